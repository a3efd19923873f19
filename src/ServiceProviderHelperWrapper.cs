namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.Basics;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// ServiceProviderHelper Wrapper that is instantiable
    /// </summary>
    [InternalUse]
    public class ServiceProviderHelperWrapper : IServiceProviderHelperWrapper
    {
        /// <summary>
        /// Wrapper to service provider helper instance
        /// </summary>
        /// <typeparam name="T">generic type to access</typeparam>
        /// <param name="item">item argument to access</param>
        /// <returns>instance</returns>
        public T AccessService<T>(object item) where T : class
        {
            // An instance wrapper over the static helper, so callers can depend on
            // IServiceProviderHelperWrapper and swap in another implementation.
            return ServiceProviderHelper.AccessService<T>(item);
        }

        /// <summary>
        /// Wrapper to check whether any of the services is accessible
        /// </summary>
        /// <typeparam name="T1">generic type to access</typeparam>
        /// <typeparam name="T2">generic type to access</typeparam>
        /// <param name="item">item argument to access</param>
        /// <returns>bool value</returns>
        public bool IsAnyServiceAccessible<T1, T2>(object item)
            where T1 : class
            where T2 : class
        {
            // The result comes straight from the static helper, with no checks of its own on the
            // item or the types.
            return ServiceProviderHelper.IsAnyServiceAccessible<T1, T2>(item);
        }

        /// <summary>
        /// AccessService wrapper
        /// </summary>
        /// <param name="item">object argument to access</param>
        /// <param name="serviceType">type argument to access</param>
        /// <returns>object is accessed</returns>
        public object AccessService(object item, System.Type serviceType)
        {
            // The non-generic overload serves callers that know the service type only at run time;
            // the caller must cast the returned object.
            return ServiceProviderHelper.AccessService(item, serviceType);
        }
    }
}
