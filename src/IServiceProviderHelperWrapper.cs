namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Wrapper class to new ServiceProviderHelper as it has only static methods
    /// </summary>
    [InternalUse]
    public interface IServiceProviderHelperWrapper
    {
        /// <summary>
        /// Service provider helper generic type method declaration
        /// </summary>
        /// <typeparam name="T">generic type</typeparam>
        /// <param name="item">item to be passed</param>
        /// <returns>instance of the object accessed</returns>
        T AccessService<T>(object item) where T : class;

        /// <summary>
        /// Access service method declaration
        /// </summary>
        /// <typeparam name="T1">generic type 1 to be passed</typeparam>
        /// <typeparam name="T2">generic type 2 to be passed</typeparam>
        /// <param name="item">object type item to be passed</param>
        /// <returns>bool value</returns>
        bool IsAnyServiceAccessible<T1, T2>(object item)
            where T1 : class
            where T2 : class;

        /// <summary>
        /// Access service method declaration
        /// </summary>
        /// <param name="item">item parameter</param>
        /// <param name="serviceType">service type parameter</param>
        /// <returns>object </returns>
        object AccessService(object item, System.Type serviceType);
    }
}
