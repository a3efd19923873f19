namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.ObjectModel;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to access the gateway meta information.
    /// </summary>
    [InternalUse]
    public interface ITcGatewayMetaInfo
    {
        /// <summary>
        /// Gets the TC Gateway Adapter DLC configuration collection
        /// </summary>
        ReadOnlyCollection<IGatewayAdapterDlcConfigMetaInfo> TcGatewayAdapterDlcConfigCollection { get; }
    }
}
