namespace Siemens.Automation.TcGateway.Basic
{
	/// <summary>
	///Indicates the checkout status of the associated dataset 
	/// </summary>
	[Siemens.Automation.ComponentContracts.InternalUse]
public enum TeamcenterStatus
		{		
			/// <summary>
			/// NoCheckOut is zero, so it is the default status; values follow declaration order.
			/// </summary>
			NoCheckOut,
			CheckedOutByCurrentUser,
			CheckedOutByOtherUser,
			TcmReleased,
		}
}
