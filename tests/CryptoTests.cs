/*
 * Checks that the client's password encryption can be undone by a peer that holds only the private
 * RSA key, and that the string converter round-trips plain and secure strings. The first test
 * plays the peer: it hands the client its public key, unwraps the symmetric key material with RSA,
 * then decrypts the password stream with AES.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void PeerHoldingThePrivateKeyGetsThePasswordBack()
        {
            var converter = new SecureStringConverter();
            using (var peer = new RSACryptoServiceProvider(2048))
            using (IClientCryptoServiceProvider client = new ClientCryptoServiceProvider())
            {
                // ExportCspBlob(false) exports only the public key, so only the peer can unwrap
                // the result; the false passed to Decrypt selects PKCS#1 v1.5 padding rather than
                // OAEP.
                byte[] ivAndKey = peer.Decrypt(client.GetEncryptedSymmetricKey(peer.ExportCspBlob(false)), false);
                byte[] encryptedPassword = client.EncryptSecureString(converter.ConvertToSecureString("Pässwort 1"));

                Assert.Equal(48, ivAndKey.Length);
                using (var aes = Aes.Create())
                {
                    // The 48 bytes split as a 16-byte IV followed by a 32-byte AES key.
                    aes.IV = ivAndKey.Take(16).ToArray();
                    aes.Key = ivAndKey.Skip(16).ToArray();
                    var cryptoStream = new CryptoStream(new MemoryStream(encryptedPassword), aes.CreateDecryptor(), CryptoStreamMode.Read);
                    using (var reader = new BinaryReader(cryptoStream, Encoding.Unicode))
                    {
                        // The payload is a 32-bit character count followed by UTF-16 bytes; for
                        // "Pässwort 1" the count is 10, so 20 bytes are read.
                        int length = reader.ReadInt32();
                        Assert.Equal("Pässwort 1", Encoding.Unicode.GetString(reader.ReadBytes(length * 2)));
                    }
                }
            }
        }

        [Fact]
        public void PlainAndSecureStringsConvertBothWaysAndNullIsRefused()
        {
            var converter = new SecureStringConverter();

            Assert.Equal("Pässwort 1", converter.ConvertToString(converter.ConvertToSecureString("Pässwort 1")));
            Assert.Equal(0, converter.ConvertToSecureString(string.Empty).Length);
            Assert.Throws<ArgumentNullException>(() => converter.ConvertToSecureString(null));
        }
    }
}
