namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for TC asnd Library typewise hold exposed tiatype and its mapped attributes
    /// </summary>
    [InternalUse]
    public interface ITcAttributeMappingCache : ICloneable
    {
        /// <summary>
        /// Gets or sets the mapped attributes that are exposed in rules to Tia.
        /// </summary>
        /// <value>Attributes list</value>
        Dictionary<string, List<ITcAdditionalProperties>> MappedAttributes { get; set; }

        /// <summary>
        /// Gets or sets the TC Project types and sub types
        /// </summary>
        /// <value>dictionary type of Type name and the show in tia flag</value>
        Dictionary<string, string> ProjectTypeAndSubtypes { get; set; }

        /// <summary>
        /// Gets or sets the TC Library types and sub types
        /// </summary>
        /// <value>dictionary type of Type name and the show in tia flag</value>
        Dictionary<string, string> LibraryTypeAndSubtypes { get; set; }
    }
}
