namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using System.Security;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Adapter Handler that has the BL layer specific connection related aspects
    /// </summary>
    [InternalUse]
    public interface IBusinessLogicConnectionHandler
    {
        /// <summary>
        /// Connects to the Gateway.
        /// </summary>
        /// <param name="connectionParameters">Connection parameter</param>
        /// <param name="securePassword">Secure password</param>
        /// <returns>Returns true if connection to the given gateway succeeds otherwise false</returns>
        bool Connect(Dictionary<string, string> connectionParameters, SecureString securePassword);

        /// <summary>
        /// Gets a value indicating whether or not the connection to the
        /// handled target system is established.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Disconnects from the Gateway.
        /// </summary>
        /// <returns>false if not disconnect.</returns>
        bool Disconnect();

        /// <summary>
        /// Gets connection credentials saved when connect.
        /// </summary>
        Dictionary<string, string> ConnectionCredentials { get; }

        /// <summary>
        /// Checks if TC server is UTF8 enabled
        /// </summary>
        /// <returns>True if TC server is UTF8 enabled, false otherwise</returns>
        bool IsTcServerUTF8Enabled();
    }
}
