namespace Siemens.Automation.TcGateway.Basic
{
	/// <summary>
	///Indicates the type of Versioned Container 
	/// </summary>
	[Siemens.Automation.ComponentContracts.InternalUse]
	public enum VersionedObjectType
	{		
		/// <summary>
		/// Library is zero, so a default value means Library; reordering swaps the stored numbers.
		/// </summary>
		Library,
		Project
	}
}
