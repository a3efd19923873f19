namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to provide check in, check out and cancel check out operation on the gateway.
    /// </summary>
    [InternalUse]
    public interface IGatewayLockManager
    {
        /// <summary>
        /// Checks out the selected object.
        /// </summary>
        /// <param name="selectedObjectToBeCheckedOut">Object to be checked out.</param>
        /// <returns>Checked out object</returns>
        ITcGatewayObject CheckOut(ITcGatewayObject selectedObjectToBeCheckedOut);

        /// <summary>
        /// Checks in the selected object.
        /// </summary>
        /// <param name="selectedObjectToBeCheckedIn">Object to be checked in.</param>
        /// <returns>Checked in object</returns>
        ITcGatewayObject CheckIn(ITcGatewayObject selectedObjectToBeCheckedIn);

        /// <summary>
        /// Cancels the check out of the selected object.
        /// </summary>
        /// <param name="selectedObjectToBeCancelCheckOut">Object whose check out is cancelled.</param>
        /// <returns>Object after cancelling the check out</returns>
        ITcGatewayObject CancelCheckOut(ITcGatewayObject selectedObjectToBeCancelCheckOut);

        /// <summary>
        /// Determines whether the passed object is check out by the current logged in user.
        /// </summary>
        /// <param name="tcGatewayObject">The object.</param>
        /// <returns>true if checked out by the current user</returns>
        bool IsCheckOutByCurrentLoggedInUser(ITcGatewayObject tcGatewayObject);

        /// <summary>
        /// Determines whether the passed object is check out by a different user.
        /// </summary>
        /// <param name="tcGatewayObject">The object.</param>
        /// <returns>true if checked out by a different user</returns>
        bool IsCheckOutByDifferentUser(ITcGatewayObject tcGatewayObject);
    }
}
