using System;
using System.IO;
using System.Reflection;

namespace Lorlemex.Kernel.Windows.Libraries.Lxi
{
    /// <summary>Provides routines for handling volumes.</summary>
    /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
    /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
    public static class Vol
    {
        /// <summary>Retrieves the volume on which a path is resident in the form "d:"</summary>
        /// <returns>The function returns the volume, or a null string if an error occurs.</returns>
        /// <exception cref="System.Exception"><para>The runtime specifies that Vol.GetVolume has detected an error.</para><para>Vol::NonFixedVolume - Only supports volume on hard drive</para></exception>
        /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
        /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
        public static string GetVolume()
        {
            // The volume comes from the executing assembly's location, not from the working
            // directory.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            if (string.IsNullOrWhiteSpace(dir))
            {
                throw new Exception("Failed to retrieve directory of executable");
            }

            var vol = "";
            // Copies everything up to and including the first colon, so "C:\app" gives "C:". A UNC
            // directory has no colon, so it is returned whole.
            foreach (var ch in dir)
            {
                if (ch == ':')
                {
                    vol += ":";
                    break;
                }

                vol += ch;
            }

            return vol;
        }
    }
}
