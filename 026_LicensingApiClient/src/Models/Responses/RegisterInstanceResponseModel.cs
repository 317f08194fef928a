/*
 * Reply to CreateInstanceAsync: the new instance's id and creation time, plus an ApiKey typed as a
 * Guid and a SecretKey typed as a string.
 */
using System;

namespace Licensing.ApiClient.Models.Responses
{
    public class RegisterInstanceResponseModel
    {
        public Guid Id { get; }
        public DateTime Created { get; }
        public Guid ApiKey { get; }
        public string SecretKey { get; }

        public RegisterInstanceResponseModel(Guid id, DateTime created, Guid apiKey, string secretKey)
        {
            Id = id;
            Created = created;
            ApiKey = apiKey;
            SecretKey = secretKey;
        }
    }
}
