namespace Licensing.ApiClient.Models.Requests
{
    /// <summary>
    /// This class is internal and used only by CreateInstanceAsync. The lorlemexHome argument is
    /// sent as LorlemexPath.
    /// </summary>
    internal class RegisterInstanceRequestModel
    {
        public string DomainName { get; }
        public string ServerName { get; }
        public string LorlemexPath { get; }

        public RegisterInstanceRequestModel(string domainName, string serverName, string lorlemexPath)
        {
            DomainName = domainName;
            ServerName = serverName;
            LorlemexPath = lorlemexPath;
        }
    }
}
