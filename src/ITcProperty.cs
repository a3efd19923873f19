namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for TC property mapping attributes
    /// </summary>
    [InternalUse]
    public interface ITcProperty : ICloneable
    {
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the display name of the property.
        /// </summary>
        /// <value>The display name of the property.</value>
        string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute.
        /// </summary>
        /// <value>The value of the attribute.</value>
        object Value { get; set; }

        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        /// <value>The type of the item.</value>
        string ItemType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is required; otherwise, <c>false</c>. The default value is true.
        /// </value>
        bool IsRequired { get; set; }

        /// <summary>
        /// Gets or sets the type of TC property.
        /// </summary>
        /// <value>The type of the TC property.</value>
        TcMappedAttributeType PropertyType { get; set; }

        /// <summary>
        /// Gets or sets the LOV attribute value.
        /// </summary>
        /// <value>The LOV attribute value.</value>
        ITcPropertyListOfValues LovAttributeValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this property is read only or not. The default value is false.
        /// </summary>
        bool IsReadOnly { get; set; }

        /// <summary>
        /// Gets or sets the lower bound of the property value, applicable to Integer, double and Date types.
        /// </summary>
        /// <value>The lower bound.</value>
        object LowerBound { get; set; }

        /// <summary>
        /// Gets or sets the upper bound of the property value.
        /// </summary>
        /// <value>The upper bound.</value>
        object UpperBound { get; set; }

        /// <summary>
        /// Gets or sets the length of the maximum field.
        /// </summary>
        /// <value>The length of the maximum field applicable only for string type.</value>
        int MaxFieldLength { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is compound property.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is compound property; otherwise, <c>false</c>.
        /// </value>
        bool IsCompoundProperty { get; set; }
    }
}
