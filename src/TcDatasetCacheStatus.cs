namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Teamcenter dataset cache status
    /// </summary>
    [InternalUse]
    public enum TcDatasetCacheStatus
    {
        /// <summary>
        /// Cache is not available
        /// </summary>
        NotAvailable,

        /// <summary>
        /// Cache is in sync with server
        /// </summary>
        InSync,

        /// <summary>
        /// Cache is locally modified
        /// </summary>
        LocallyModified,

        /// <summary>
        /// Cache is stale
        /// </summary>
        Stale
    }
}
