namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using System.Security;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to wrap the UI behavior for the connection string update.
    /// </summary>
    [InternalUse]
    public interface IGatewayAdapterUi
    {
        /// <summary>
        /// Get the connection string to the server.
        /// </summary>
        /// <param name="securePassword">securePassword out</param>
        /// <returns>connection string that needs to be used to connect to server</returns>
        Dictionary<string, string> GetConnectionString(out SecureString securePassword);

        /// <summary>
        /// Persists the Successful connection string.
        /// </summary>
        void PersistSuccessfulConnectionString();
    }
}
