namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using Siemens.Automation.Basics;
    using Siemens.Automation.Basics.Browsing;
    using Siemens.Automation.ComponentContracts;
    using Siemens.Automation.ObjectFrame;

    /// <summary>
    /// Interface for Core object and expando related utility functions
    /// </summary>
    [InternalUse]
    public interface ICoreObjectUtil
    {
        /// <summary>
        /// Gets the Tia Type for a Tia core object.
        /// </summary>
        /// <param name="coreObject">Core object instance.</param>
        /// <returns>Tia type</returns>
        string GetTiaType(ICoreObject coreObject);

        /// <summary>
        /// Set the versioning details like DatasetImanId and ItemImanId to the core object expando
        /// </summary>
        /// <param name="coreObject">core object passed to set values to the expando</param>
        /// <param name="versionInformation">version details that need to be set to the expando</param>
        /// <param name="externalSystemObject">external sytem object</param>
        void SetVersionInformationToExpando(ICoreObject coreObject, IVersionInformation versionInformation, ICoreObject externalSystemObject);

        /// <summary>
        /// Removes the External Identification Data
        /// </summary>
        /// <param name="coreObject">core relevant for removing the data</param>
        void RemoveExternalIdentificationData(ICoreObject coreObject);

        /// <summary>
        /// Gets the display name of a browsable.
        /// </summary>
        /// <param name="browsable">Browsable object.</param>
        /// <returns>Display name</returns>
        string GetDisplayName(IBrowsable browsable);

        /// <summary>
        /// Saves the project or Library.
        /// </summary>
        /// <param name="projectOrLibraryContext">Working context of the project/Library that needs to be saved</param>
        void SaveProjectOrLibrary(IWorkingContext projectOrLibraryContext);

        /// <summary>
        /// Check whether the passed coreObject is create from a versioned project/library/master
        /// </summary>
        /// <param name="coreObject">core object instance which needs to be checked</param>
        /// <returns>true if it is versioned then else false</returns>
        bool IsVersioned(ICoreObject coreObject);

        /// <summary>
        /// Gets the value of the expando attribute.
        /// </summary>
        /// <param name="coreObject">Core object.</param>
        /// <param name="attributeName">Attribute name.</param>
        /// <returns>The value of the expando attribute.</returns>
        string GetExpandoAttributeValue(ICoreObject coreObject, string attributeName);

        /// <summary>
        /// Get VersionInfo.xml path for the passed src object and its attributes
        /// </summary>
        /// <param name="projectOrLibraryObject">project core object which contains the VersionInfo.xml path</param>
        /// <returns>fully qualified path to VersionInfo.xml file</returns>
        string GetVersionInfoXmlPath(ICoreObject projectOrLibraryObject);

        /// <summary>
        /// Gets the version information xml path.
        /// </summary>
        /// <param name="projectDirectoryPath">The project directory path.</param>
        /// <returns>VersionInfo.xml path</returns>
        string GetVersionInfoXmlPath(string projectDirectoryPath);

        /// <summary>
        /// Gets the full cache path for the object.
        /// </summary>
        /// <param name="projectOrLibraryObject">The project core object.</param>
        /// <param name="revisionId">The revision ID.</param>
        /// <returns>full path of the object</returns>
        string GetTcCacheObjectFullPath(ICoreObject projectOrLibraryObject, string revisionId);

        /// <summary>
        /// Gets the revision folder path in TC cache.
        /// </summary>
        /// <param name="projectOrLibraryObject">The project core object.</param>
        /// <param name="revisionId">The revision ID.</param>
        /// <returns>Revision folder path</returns>
        string GetTcCacheObjectRevisionFolderPath(ICoreObject projectOrLibraryObject, string revisionId);

        /// <summary>
        /// Get the current loaded project/Library versioned type
        /// </summary>
        /// <param name="coreObject">core object containing the project Information</param>
        /// <returns>current opened project type</returns>
        VersionedObjectType CurrentVersionedObjectType(ICoreObject coreObject);

        /// <summary>
        /// Gets the projectORLibrary core object from a given command object parameter. 
        /// </summary> 
        /// <param name="commandObject">Command object parameter</param> 
        /// <returns><see cref="ICoreObject"/></returns> 
        ICoreObject GetCoreObject(object commandObject);

        /// <summary>
        /// Create versioning name object collection (only when project/Library is opened from versioning)
        /// </summary>
        /// <param name="projectOrLibraryObject">project core object containing the versioning properties</param>
        /// <returns>versioning properties</returns>
        NameObjectCollection CreateVersioningNameObjCollection(ICoreObject projectOrLibraryObject);

        /// <summary>
        /// Checks whether the working context is that of a primary project.
        /// </summary>
        /// <param name="workingContext">Working context</param>
        /// <returns>Boolean.</returns>
        bool IsPrimaryProjectOpenedAsReferenceProject(IWorkingContext workingContext);
    }
}
