namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Class for creating and reading the VersionInfo.xml
    /// This needs to handle platform concurrency in case of one client progressing to read
    /// while the other client is overwriting the version info xml.
    /// VersionInfo.xml will be placed in the same folder location of the starter file, with entries for DatasetVersionId and IsModified.
    /// IsModified can have values - N for Not Modified, L for Locally Modified and P for Push Modified (that is synced to TC).
    /// DatasetVersionId will hold the value from TC document containing the starter file.
    /// </summary>
    [InternalUse]
    public interface IVersionInfoManager
    {
        /// <summary>
        /// Creates an file instance and stores in placeholder pointed by file path specified if the file doesn't exist
        /// If file exists, reads the value of the element provided from file path
        /// </summary>
        /// <param name="filePath">complete path to which the VersionInfo.xml needs to be placed.</param>
        /// <param name="dataSetVersionId">unique version ID of the TC dataset object that will be mapped to starter file</param>      
        /// <param name="isModified">this indicates the sync status of available cache with TC 
        /// ('N' - new, 'L' - Local Modification, 'P' - Push Modification)
        /// </param>
        void Create(string filePath, string dataSetVersionId, string isModified);

        /// <summary>
        /// Read the value of the element from the VersionInfo.xml specified in the file Path.
        /// </summary>
        /// <param name="filePath">complete path to which the VersionInfo.xml is placed (TC cache)</param>
        /// <param name="element">the element of which the value needs to be read</param>
        /// <returns>the value of the element</returns>
        string ReadFromElement(string filePath, string element);

        /// <summary>
        /// Updates the value of the element having the value. called internally if file doesn't exists
        /// </summary>
        /// <param name="filePath">complete path of the VersionInfo.xml</param>
        /// <param name="element">the element of which the value needs to be set</param>
        /// <param name="value">the value to be set</param>
        void WriteToElement(string filePath, string element, string value);
    }
}
