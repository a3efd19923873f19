/*
 * Serializable set of descriptive properties for a versioned object, such as its owner, access,
 * status and extra property groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.AccessControl;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public class TcGatewayObjectProperties : ITcGatewayObjectProperties
    {
        #region Properties

        public VersionedObjectType Type { get; set; }

        public string OwningUser { get; set; }

        public TcReadWriteAccess ReadWriteAccess { get; set; }

        public string LastModified { get; set; }

        public string Status { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Starts as true, so a new instance counts as a dataset until IsDataset is set otherwise.
        /// </summary>
        private bool m_IsDataset = true;

        public bool IsDataset
        {
            get { return m_IsDataset; }
            set { m_IsDataset = value; }
        }
        
        public List<ITcAdditionalProperties> AdditionalProperties { get; set; }

        public string DisplayName { get; set; }
        #endregion
    }
}
