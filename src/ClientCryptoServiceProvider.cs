/*
 * Holds one AES instance for its lifetime and uses its key and IV for two jobs.
 * GetEncryptedSymmetricKey packs the IV and then the key into a single buffer and RSA-encrypts it
 * with a caller-supplied public key, so the holder of the private key can recover both.
 * EncryptSecureString encrypts a length-prefixed UTF-16 dump of a SecureString with that same AES
 * instance. Both outputs therefore belong together only when they come from the same instance.
 * Dispose releases the AES instance and ends all further use.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Siemens.Automation.ComponentContracts;
using System.IO;
using System.Text;


namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    public class ClientCryptoServiceProvider : IClientCryptoServiceProvider, IDisposable
    {
        private AesCryptoServiceProvider m_ClientAesCryptoServiceProvider;

        public ClientCryptoServiceProvider()
        {
            m_ClientAesCryptoServiceProvider = new AesCryptoServiceProvider();
        }

        public byte[] GetEncryptedSymmetricKey(byte[] publicKey)
        {
            // The layout is IV first, then key. For example, with a 16-byte IV and a 32-byte key
            // the buffer is 48 bytes and the key starts at offset 16; the receiver must split it
            // the same way.
            var unsecuredBytes = new byte[m_ClientAesCryptoServiceProvider.IV.Length + m_ClientAesCryptoServiceProvider.Key.Length];
            Buffer.BlockCopy(m_ClientAesCryptoServiceProvider.IV, 0, unsecuredBytes, 0, m_ClientAesCryptoServiceProvider.IV.Length);
            Buffer.BlockCopy(m_ClientAesCryptoServiceProvider.Key, 0, unsecuredBytes, m_ClientAesCryptoServiceProvider.IV.Length, m_ClientAesCryptoServiceProvider.Key.Length);
            // This is a static setting, so it switches every RSACryptoServiceProvider in the
            // process to the user key store, not just this one.
            RSACryptoServiceProvider.UseMachineKeyStore = false;
            byte[] encryptedSymmetricKey;
            using (var rsa = new RSACryptoServiceProvider())
            {
                // Keeps the temporary key container from being persisted once the provider is
                // disposed.
                rsa.PersistKeyInCsp = false;
                // publicKey must be a CSP key blob; the encryption below uses PKCS#1 v1.5 padding
                // because the OAEP flag is false.
                rsa.ImportCspBlob(publicKey);
                encryptedSymmetricKey = rsa.Encrypt(unsecuredBytes, false);
            }
            return encryptedSymmetricKey;
        }

        public byte[] EncryptSecureString(SecureString secureString)
        {
            byte[] encryptedSecuredStringByteArray;
            // ToArray is read only after the BinaryWriter has been disposed. Disposing it closes
            // the CryptoStream, which writes the final padded block; reading any earlier would
            // lose that block. A MemoryStream still allows ToArray after it is closed.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, m_ClientAesCryptoServiceProvider.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    using (BinaryWriter binaryWriter = new BinaryWriter(cryptoStream, Encoding.Unicode))
                    {
                        WriteSecureString(binaryWriter, secureString);
                    }
                    encryptedSecuredStringByteArray = memoryStream.ToArray();
                }
            }
            return encryptedSecuredStringByteArray;
        }

        /// <summary>
        /// Writes an Int32 character count and then length*2 raw UTF-16 bytes copied from an
        /// unmanaged BSTR. For example, a two-character string becomes 4 bytes holding 2, followed
        /// by 4 text bytes, before encryption. A null secureString throws on the Length access
        /// before anything is written.
        /// </summary>
        private void WriteSecureString(BinaryWriter binaryWriter, SecureString secureString)
        {
            int length = secureString.Length;
            binaryWriter.Write(secureString.Length);
            var ptr = Marshal.SecureStringToBSTR(secureString);

            try
            {
                for (var i = 0; i < length*2; i++)
                {
                    var readValue = Marshal.ReadByte(ptr, i);
                    binaryWriter.Write(readValue);
                }
            }
            finally
            {
                // The BSTR is zeroed and freed even if a write fails, so no plaintext copy is left
                // in unmanaged memory.
                if (ptr != IntPtr.Zero)
                {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Setting the field to null makes any later call to the encrypt methods throw
        /// NullReferenceException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_ClientAesCryptoServiceProvider != null)
                {
                    m_ClientAesCryptoServiceProvider.Dispose();
                }
                m_ClientAesCryptoServiceProvider = null;
            }
        }
    }
}
