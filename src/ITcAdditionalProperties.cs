namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to hold additional properties
    /// </summary>
    [InternalUse]
    public interface ITcAdditionalProperties : ICloneable
    {
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name of the property.</value>
        string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the level to which the property is mapped.
        /// </summary>
        /// <value>The first value suggests property is mapped to item,
        /// the second value suggests that property is mapped to revision and dataset,
        /// and the third value is a mix where few revision and dataset properties are mapped,
        /// by default the value is none.</value>
        TcPropertyMappingLevel PropertyMappingLevel { get; set; }

        /// <summary>
        /// Gets or sets the mapped properties list.
        /// </summary>
        /// <value>The properties for which value is to be set.</value>
        List<ITcProperty> MappedPropertiesList { get; set; }
    }
}
