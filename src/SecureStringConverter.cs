/*
 * Converts between plain strings and SecureString, copying characters one at a time in one
 * direction and going through zeroed unmanaged memory in the other.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    public class SecureStringConverter
    {
        /// <summary>
        /// A null input throws ArgumentNullException, and an empty string yields an empty
        /// SecureString. The result is not made read-only.
        /// </summary>
        public SecureString ConvertToSecureString(string unsecureString)
        {
            if (unsecureString == null)
            {
                throw new ArgumentNullException("unsecureString");
            }

            SecureString secureString = new SecureString();
            foreach (char c in unsecureString.ToCharArray())
            {
                secureString.AppendChar(c);
            }

            return secureString;
        }

        /// <summary>
        /// The unmanaged copy is zeroed and freed in finally, but the returned managed string still
        /// holds the plaintext.
        /// </summary>
        public string ConvertToString(SecureString secureString)
        {
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToGlobalAllocUnicode(secureString);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
