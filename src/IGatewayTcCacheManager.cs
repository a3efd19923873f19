namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.Basics;
    using Siemens.Automation.ObjectFrame;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Class to provide the operations that are related to the TC cache.
    /// </summary>
    [InternalUse]
    public interface IGatewayTcCacheManager
    {
        /// <summary>
        /// Gets the path of the cache folder.
        /// </summary>
        string TcCache { get; }

        /// <summary>
        /// Sets the Tc cache.
        /// </summary>
        /// <param name="localPath">The local path.</param>
        /// <returns>true or false</returns>
        bool SetTcCache(string localPath);

        /// <summary>
        /// Gets the full cache path for the object
        /// </summary>
        /// <param name="tcGatewayObject">The versioning core object.</param>
        /// <returns>full path of the object</returns>
        string GetTcCacheFullPathForVersionedObject(ITcGatewayObject tcGatewayObject);

        /// <summary>
        /// Gets the full cache path for the object.
        /// </summary>
        /// <param name="versioningObjectProperties">The versioning name object collection.</param>
        /// <param name="projectOrLibraryCoreObject">The project core object.</param>
        /// <returns>full path of the object</returns>
        string GetTcCacheFullPathForVersionedObject(NameObjectCollection versioningObjectProperties, ICoreObject projectOrLibraryCoreObject);

        /// <summary>
        /// Determines whether the Data set version of the object is synced in cache or not.
        /// </summary>
        /// <param name="tcGatewayObject">versioned core object.</param>
        /// <param name="versionInfoFilePath">The path of version info file.</param>
        /// <returns>True or false</returns>
        bool IsCacheDatasetVersionStale(ITcGatewayObject tcGatewayObject, string versionInfoFilePath);

        /// <summary>
        /// Checks the length of the project path to be created in TC cache
        /// and displays a message if it turns out to be longer than the max permitted length by Windows OS
        /// </summary>
        /// <param name="tcCacheStarterFilePath">Path of the starter file containing the starter file name as well</param>
        void ValidateCachePathLength(string tcCacheStarterFilePath);
    }
}
