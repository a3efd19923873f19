namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;
    using Siemens.Automation.CommonServices;

    /// <summary>
    /// Interface to provide check in, check out and cancel check out operation.
    /// </summary>
    [InternalUse]
    public interface IBusinessLogicLockManager
    {
        /// <summary>
        /// Determines whether the passed object is check out by the current logged in user.
        /// </summary>
        /// <param name="tcGatewayObject">The object.</param>
        /// <returns>command result</returns>
        CommandResult IsCheckOutByCurrentLoggedInUser(ITcGatewayObject tcGatewayObject);
    }
}
