namespace Siemens.Automation.TcGateway.Basic
{
        /// <summary>
        /// TcPropertyMappingLevel specifies the business object level of the mapped property.
        /// </summary>
        [Siemens.Automation.ComponentContracts.InternalUse]
        public enum TcPropertyMappingLevel
        {
            /// <summary>
            /// Members take implicit values 0 to 3 in declaration order, so inserting or reordering
            /// changes every later number.
            /// </summary>
            Item,
            ItemMaster,
            ItemRevision,
            ItemRevisionMaster
        }
}
