using System;

namespace Lorlemex.Kernel.ServiceLink
{
    /// <summary>
    /// Names a service request a record type answers: the verb (see SvcConst), the function that
    /// serves it and the metadata type that describes it. Metadata only; a record type may carry
    /// several.
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class, AllowMultiple = true)]
    public class ServiceAttribute : Attribute
    {
        public string Verb { get; }
        public string Function { get; }
        public Type Metadata { get; }
        public string Name { get; set; }

        public ServiceAttribute(string verb, string function, Type metadata)
        {
            Verb = verb;
            Function = function;
            Metadata = metadata;
        }
    }

    /// <summary>
    /// The service request verbs.
    /// </summary>
    public static class SvcConst
    {
        public const string Get = "GET";
        public const string GetNext = "GETNEXT";
        public const string Put = "PUT";
        public const string Set = "SET";
        public const string Remove = "REMOVE";
    }

    /// <summary>
    /// The record functions a service request is served by; named through nameof.
    /// </summary>
    public static class XaFunctions
    {
        public const string XM_RRN = nameof(XM_RRN);
        public const string XM_NXT = nameof(XM_NXT);
        public const string XM_KEY_GT = nameof(XM_KEY_GT);
        public const string XM_KEY_EQ = nameof(XM_KEY_EQ);
        public const string XM_PUT = nameof(XM_PUT);
        public const string XM_PUT_KEY = nameof(XM_PUT_KEY);
    }

    /// <summary>
    /// The metadata type the record services name.
    /// </summary>
    public class XaMetadata
    {
    }
}
