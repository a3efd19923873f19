namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Enum for Archiving Compressed Mode
    /// </summary>
    [InternalUse]
    public enum ArchivingCompressedMode
    {
        /// <summary>
        /// Archive is created compressed.
        /// </summary>
        Compressed,

        /// <summary>
        /// PortableArchive is created in minimized form (compacted).
        /// </summary>
        Minimized
    }
}
