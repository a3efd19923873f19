namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to retrive Gateway Adaper.
    /// </summary>
    [InternalUse]
    public interface IGatewayAdapterProvider
    {
        /// <summary>
        /// Get Gateway Adapter
        /// </summary>
        /// <returns>IGatewayAdapter</returns>
        IGatewayAdapter GetGatewayAdapter();
    }
}
