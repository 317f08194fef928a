/*
 * Stores a logged-in user id in small named shared-memory blocks, where other processes that open
 * the same names can see it, and reads it back. There is one 20-byte block for each IPv4 address
 * of the server and one for the server's host name, and every name also carries the share and
 * group id. PersistUsername writes the same bytes to every block. GetPersistedUsername reads the
 * first IP block that already existed and falls back to the host-name block. Both paths create the
 * blocks lazily through InitialiseSharedMemoryObjects, so no mapping exists until one of them is
 * called.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Lorlemex.Startup.Windows.Login
{
    public class LoggedInUserPersister : ILoggedInUserPersister
    {
        /// <summary>
        /// One mapping for each entry of Addresses, in the same order; null until first use.
        /// </summary>
        private List<ISharedMemoryMapping> _ipAddressSharedMemoryMappings;

        private ISharedMemoryMapping _hostnameSharedMemoryMapping;

        private readonly string _persistedUsername;

        /// <summary>
        /// IPv4 addresses as unsigned integers from the resolver, fixed at construction; each one
        /// yields one mapping name.
        /// </summary>
        protected List<uint> Addresses { get; set; }
        protected string Share { get; set; }
        protected string ServerName { get; set; }
        protected string Gid { get; set; }

        /// <summary>
        /// Captures the addresses, share, server name and group id once, and every mapping name is
        /// later built from these captured values.
        /// </summary>
        internal LoggedInUserPersister(
            ILoginPersisterIpAddressResolver ipAddressResolver,
            IKernelConfigurationCached kernelConfiguration,
            ServerContext serverContext,
            CompanyContext companyContext)
        {
            Addresses = ipAddressResolver.ResolveIpAddresses();
            Share = kernelConfiguration.Share;
            ServerName = serverContext.RealServer;
            Gid = companyContext.LoadedCompanyGroup.GroupId;
            _persistedUsername = null;
        }

        /// <summary>
        /// Builds every IP mapping before opening any of them, then the host-name mapping. Each
        /// group has its own null check, so repeated calls reuse the same objects.
        /// OpenExistingOrCreateNew records in OpenedExisting whether the block was already there,
        /// and GetPersistedUsername relies on that.
        /// </summary>
        private void InitialiseSharedMemoryObjects()
        {
            if (_ipAddressSharedMemoryMappings == null)
            {
                _ipAddressSharedMemoryMappings = new List<ISharedMemoryMapping>();
                foreach (var address in Addresses)
                {
                    _ipAddressSharedMemoryMappings.Add(MakeSharedMemoryMapping(MakeIpAddressSharedMemoryName(address, Share, Gid)));
                }

                foreach (var sharedMemoryMapping in _ipAddressSharedMemoryMappings)
                {
                    sharedMemoryMapping.OpenExistingOrCreateNew();
                }
            }

            if (_hostnameSharedMemoryMapping == null)
            {
                _hostnameSharedMemoryMapping = MakeSharedMemoryMapping(MakeHostnameSharedMemoryName(ServerName, Share, Gid));
                _hostnameSharedMemoryMapping.OpenExistingOrCreateNew();
            }
        }

        public bool HasPersistedUsername()
        {
            return !string.IsNullOrEmpty(_persistedUsername);
        }

        public void PersistUsername(string username)
        {
            // Whitespace-only names are rejected along with null and empty ones, all with
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(username))
            {
                throw new System.ArgumentNullException(nameof(username));
            }

            // Encodes as ASCII into a fixed 20-byte buffer to match the mapping size. A
            // 25-character name keeps its first 20 bytes; a 5-character name fills bytes 0 to 4
            // and leaves the rest as Text.Blank set them.
            var bytes = Encoding.ASCII.GetBytes(username);
            var finalBytes = new byte[20];
            Text.Blank(finalBytes);
            System.Array.Copy(bytes, 0, finalBytes, 0, System.Math.Min(20, bytes.Length));

            InitialiseSharedMemoryObjects();

            // Writes the identical buffer to every IP block and then to the host-name block, so a
            // reader using either kind of name sees the same value.
            foreach (var sharedMemoryMapping in _ipAddressSharedMemoryMappings)
            {
                sharedMemoryMapping.Write(finalBytes);
            }

            _hostnameSharedMemoryMapping.Write(finalBytes);
        }

        public string GetPersistedUsername()
        {
            if (HasPersistedUsername())
            {
                return _persistedUsername;
            }

            InitialiseSharedMemoryObjects();

            string persistedUsername = null;
            // Only the first IP block that already existed is read, and the loop stops there even
            // if that block holds nothing. Blocks this call has just created are skipped.
            foreach (var sharedMemoryMapping in _ipAddressSharedMemoryMappings)
            {
                if (sharedMemoryMapping.OpenedExisting)
                {
                    persistedUsername = ReadUsernameFromSharedMemory(sharedMemoryMapping);
                    break;
                }
            }

            // Falls back to the host-name block only when no IP block gave a usable name and that
            // block also existed beforehand; otherwise the result is null.
            if (string.IsNullOrWhiteSpace(persistedUsername) && _hostnameSharedMemoryMapping.OpenedExisting)
            {
                persistedUsername = ReadUsernameFromSharedMemory(_hostnameSharedMemoryMapping);
            }

            return persistedUsername;
        }

        private string ReadUsernameFromSharedMemory(ISharedMemoryMapping sharedMemoryMapping)
        {
            var rawBytes = sharedMemoryMapping.Read();

            // A missing, empty or all-zero block means nothing was stored. A non-empty result is a
            // decode of every byte read, so it can carry trailing padding.
            if (rawBytes == null || !rawBytes.Any() || rawBytes.All(b => b == 0))
            {
                return null;
            }

            var persistedUsername = Encoding.ASCII.GetString(rawBytes);

            return persistedUsername;
        }

        /// <summary>
        /// Each mapping is 20 bytes, matching the buffer PersistUsername builds; a subclass can
        /// override this to supply other mapping objects.
        /// </summary>
        protected virtual ISharedMemoryMapping MakeSharedMemoryMapping(string name)
        {
            return new SharedMemoryMapping(name, 20);
        }

        private string MakeIpAddressSharedMemoryName(uint ipAddress, string share, string gid)
        {
            // Example: address 0xC0A8010A, share "Data" and gid "ab" give
            // Local\axlgn||C0A8010A|dataAB. The Local\ prefix puts the name in the Windows
            // per-session namespace.
            return $"Local\\axlgn||{ipAddress:X8}|{share.ToLower()}{gid.ToUpper()}";
        }

        private string MakeHostnameSharedMemoryName(string server, string share, string gid)
        {
            // Lowercases the server name and share but, unlike the IP form, keeps gid's case, so
            // server "SRV1", share "Data" and gid "ab" give Local\axlgn||srv1|dataab.
            return $"Local\\axlgn||{server.ToLower()}|{share.ToLower()}{gid}";
        }
    }
}
