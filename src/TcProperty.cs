/*
 * Serializable mapped attribute: its name, value, type, read-only and required flags, bounds,
 * maximum length and an optional list of values.
 */
using System;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public sealed class TcProperty : ITcProperty, ICloneable
    {
        #region Properties

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object Value { get; set; }

        public string ItemType { get; set; }
        public bool IsRequired { get; set; }
        public TcMappedAttributeType PropertyType { get; set; }
        public ITcPropertyListOfValues LovAttributeValue { get; set; }
        public bool IsReadOnly { get; set; }
        public Object LowerBound { get; set; }
        public Object UpperBound { get; set; }
        public int MaxFieldLength { get; set; }
        public bool IsCompoundProperty { get; set; }

        #endregion

        #region ICloneable implementation

        /// <summary>
        /// Makes a shallow copy, so Value, the bounds and LovAttributeValue are shared references
        /// between the clone and the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
