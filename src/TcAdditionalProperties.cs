/*
 * Serializable mapping group that holds a name, a display name, a mapping level and a list of
 * mapped properties.
 */
using System;
using System.Collections.Generic;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public sealed class TcAdditionalProperties : ITcAdditionalProperties, ICloneable
    {
        public List<ITcProperty> MappedPropertiesList { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public TcPropertyMappingLevel PropertyMappingLevel { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy, so the clone and the original share the same MappedPropertiesList
        /// instance.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
