/*
 * Serializable list-of-values definition: the values, their descriptions and display texts, how
 * the list is used, and lower and upper limits.
 */
using System;
using System.Collections.Generic;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public sealed class TcPropertyListOfValues : ITcPropertyListOfValues, ICloneable
    {
        #region Properties

        public List<object> ListOfValues { get; set; }

        public List<string> ListOfDescriptions { get; set; }

        public ListofValuesUsage LOVUsage { get; set; }

        public Object LowerLimit { get; set; }

        public Object UpperLimit { get; set; }

        public List<string> ListOfDisplayValues { get; set; }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy, so all three lists are shared between the clone and the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
