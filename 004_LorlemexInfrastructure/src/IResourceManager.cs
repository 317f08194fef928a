/*
 * Declares one operation that adds a resource dictionary from a Uri.
 */
using System;

namespace Lorlemex.Infrastructure
{
    public interface IResourceManager
    {
        void AddResourceDictionary(Uri source);
    }
}
