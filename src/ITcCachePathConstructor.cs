namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Class to construct paths to the Tc cache folder.
    /// </summary>
    [InternalUse]
    public interface ITcCachePathConstructor
    {
        /// <summary>
        /// Gets Revision Folder Path.
        /// </summary>
        /// <param name="itemId">Item id of the object</param>
        /// <param name="revisionId">Revision id of the object</param>
        /// <returns>Revision Folder Path</returns>
        string GetRevisionFolderPath(string itemId, string revisionId);

        /// <summary>
        /// Gets ItemRoot Folder Path.
        /// </summary>
        /// <param name="itemId">Item id of the object</param>
        /// <returns>Item root folder path</returns>
        string GetItemRootFolderPath(string itemId);

        /// <summary>
        /// Gets a concatenated path to the starter file in cache folder.
        /// </summary>
        /// <param name="starterFileNameSourcePath">Source object path from the dataset.</param>
        /// <param name="itemId">Item Id.</param>
        /// <param name="revisionId">Revision Id</param>
        /// <returns>path of the starter file.</returns>
        string GetStarterFileCachePath(string starterFileNameSourcePath, string itemId, string revisionId);

        /// <summary>
        /// Path to TC cache
        /// </summary>
        string TcCachePath { get; }
    }
}
