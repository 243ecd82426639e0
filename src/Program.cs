/*
 * Encrypts a command-line username and password with a Power BI gateway's public key and prints
 * the result.
 */
using System;
using Microsoft.PowerBI.Api.Models;
using Microsoft.PowerBI.Api.Models.Credentials;
using Microsoft.PowerBI.Api.Extensions;
using Microsoft.Rest;
using System.Net.Http;

class Program
{
    public static void Main(string[] args)
    {

        // With fewer than four arguments nothing is printed; arguments beyond the fourth are
        // ignored.
        if (args.Length > 3)
        {
            CredentialsBase credentials = new BasicCredentials(args[2], args[3]);
            GatewayPublicKey gatewayPublicKey = new GatewayPublicKey(args[0], args[1]);
            AsymmetricKeyEncryptor encryptor = new AsymmetricKeyEncryptor(gatewayPublicKey);
            // The encryptor makes Credentials hold the encrypted form printed below.
            CredentialDetails credentialDetails = new CredentialDetails(credentials, PrivacyLevel.None, EncryptedConnection.Encrypted, encryptor, null);
            Console.WriteLine(credentialDetails.Credentials);
        }


    }

}
