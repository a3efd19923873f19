namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to access Meta model contents in Catalog xml.
    /// </summary>
    [InternalUse]
    public interface IGatewayAdapterDlcConfigMetaInfo
    {
        /// <summary>
        /// Gets TC Gateway Adapter UiDlc Configuration Collection
        /// </summary>
        string UiDlc { get; }

        /// <summary>
        /// Gets TC Gateway Adapter AdapterDlc Configuration Collection
        /// </summary>
        string AdapterDlc { get; }

        /// <summary>
        /// Gets TC Gateway Adapter Active Configuration Collection
        /// </summary>
        string Active { get; }

        /// <summary>
        /// Gets TC Gateway Adapter DisplayName Configuration Collection
        /// </summary>
        string DisplayName { get; }
    }
}
