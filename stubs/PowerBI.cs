// Stands in for Microsoft.PowerBI.Api.
using System;
using System.Security.Cryptography;

namespace Microsoft.PowerBI.Api.Models
{
    public enum PrivacyLevel { None }
    public enum EncryptedConnection { Encrypted }
    public record GatewayPublicKey(string Exponent, string Modulus);
    public record CredentialDetails(Credentials.CredentialsBase credentials, PrivacyLevel privacyLevel, EncryptedConnection encryptedConnection, Extensions.AsymmetricKeyEncryptor encryptor, object options)
    {
        /// <summary>
        /// Serializes the credentials record's own properties straight to JSON, unlike the Power BI
        /// SDK, which writes a credentialData name/value list.
        /// </summary>
        public string Credentials { get; } = encryptor.Encrypt(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes<object>(credentials));
    }
}

namespace Microsoft.PowerBI.Api.Models.Credentials
{
    public record CredentialsBase;
    public record BasicCredentials(string Username, string Password) : CredentialsBase;
}

namespace Microsoft.PowerBI.Api.Extensions
{
    public class AsymmetricKeyEncryptor(Models.GatewayPublicKey key)
    {
        public string Encrypt(byte[] data) => Convert.ToBase64String(RSA.Create(new RSAParameters { Exponent = Convert.FromBase64String(key.Exponent), Modulus = Convert.FromBase64String(key.Modulus) }).Encrypt(data, RSAEncryptionPadding.OaepSHA1));
    }
}
