/*
 * Immutable pair of API key and base64 secret key that LicensingApiClient uses to sign requests.
 */
namespace Licensing.ApiClient
{
    public class AuthorizationCredentials
    {
        public string ApiKey { get; }
        public string SecretKey { get; }

        public AuthorizationCredentials(string apiKey, string secretKey)
        {
            ApiKey = apiKey;
            SecretKey = secretKey;
        }
        
    }
}
