namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for Crypto Service
    /// </summary>
    [InternalUse]
    public interface ICryptoService
    {
        /// <summary>
        /// Gets the public key that was generated
        /// </summary>
        /// <returns>public key</returns>
        byte[] GetPublicKey();

        /// <summary>
        /// Sets the decryption key that would be used to decrypt the passwords.
        /// </summary>
        /// <param name="encryptedSymmectricKey">Encrypted symmetric key sent by client</param>
        void SetDecryptionKey(byte[] encryptedSymmectricKey);
    }
}
