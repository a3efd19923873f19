/*
 * Serializable description of a versioned object: its item and revision ids, its folder and
 * archive locations, its project data and its extra property groups.
 */
using System;
using System.Collections.Generic;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public sealed class TcGatewayObject : ITcGatewayObject, ICloneable
    {
        #region Properties

        public string Name { get; set; }

        public VersionedObjectType Type { get; set; }

        public string FolderPath { get; set; }

        public string FolderId { get; set; }

        public string ArchiveFilePath { get; set; }

        public string ItemId { get; set; }

        public string RevisionId { get; set; }

        public Dictionary<string, string> Project { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Makes a shallow copy, so the clone shares the Project dictionary and the
        /// AdditionalProperties list with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public string ItemName { get; set; }

        public List<ITcAdditionalProperties> AdditionalProperties { get; set; }

        public string TeamcenterType { get; set; }

        public string NewRevisionId { get; set; }

        #endregion
    }
}
