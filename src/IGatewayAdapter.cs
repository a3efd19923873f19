namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface of the Gateway Adapter that the adapter plug-in implements.
    /// </summary>
    [InternalUse]
    public interface IGatewayAdapter
    {
    }
}
