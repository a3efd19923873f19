namespace Siemens.Automation.TcGateway.Basic
{
    /// <summary>
    /// Flag indicates the access mode
    /// </summary>
    [Siemens.Automation.ComponentContracts.InternalUse]
    public enum TcReadWriteAccess
    {
        /// <summary>
        /// Write is explicitly zero, so an unassigned or default access value means Write, not
        /// Read.
        /// </summary>
        Write = 0,
        Read = 1
    }
}
