namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Security;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for Client Crypto Service Provider operations
    /// </summary>
    [InternalUse]
    public interface IClientCryptoServiceProvider : IDisposable
    {
        /// <summary>
        /// Generates an encrypted symmetric key using given server public key
        /// </summary>
        /// <param name="publicKey">Public key supplied by Gateway Service</param> 
        /// <returns> Encrypted Symmetric key </returns>
        byte[] GetEncryptedSymmetricKey(byte[] publicKey);

        /// <summary>
        /// Encrypts the given secure string using AES encryption algorithm
        /// </summary>
        /// <param name="secureString"> secure string that needs to be encrypted</param>
        /// <returns>Encrypted string containing initialization vector and the encrypted string</returns>
        byte[] EncryptSecureString(SecureString secureString);
    }
}
