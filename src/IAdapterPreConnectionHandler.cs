namespace Siemens.Automation.TcGateway.Basic
{
    /// <summary>
    /// Interface to check if there is any error to the current connection with TC before getting the connection string and connecting.
    /// </summary>
    public interface IAdapterPreConnectionHandler
    {
        /// <summary>
        /// Checks if the teamcenter is already reacheable through any other client.
        /// Throws exception if it is not avilable.
        /// </summary>
        void PreConnectionCheck();
    }
}
