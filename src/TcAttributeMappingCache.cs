/*
 * Serializable holder for three dictionaries, reachable only through the ITcAttributeMappingCache
 * interface because its members are implemented explicitly.
 */
using System;
using System.Collections.Generic;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    internal class TcAttributeMappingCache : ITcAttributeMappingCache, ICloneable
    {
        Dictionary<string, List<ITcAdditionalProperties>> ITcAttributeMappingCache.MappedAttributes { get; set; }

        Dictionary<string, string> ITcAttributeMappingCache.LibraryTypeAndSubtypes { get; set; }

        Dictionary<string, string> ITcAttributeMappingCache.ProjectTypeAndSubtypes { get; set; }

        #region ICloneable members

        /// <summary>
        /// Makes a shallow copy, so all three dictionaries are shared between the clone and the
        /// original.
        /// </summary>
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
