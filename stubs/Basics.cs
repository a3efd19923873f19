// Stand-in of the host framework: not the host's code. It holds what the plug-in's build names,
// plus a working context and a DLC manager that let the plug-in's classes run outside the host.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;

namespace Siemens.Automation.Basics
{
    /// <summary>
    /// A component the host loads into a working context and later unloads.
    /// </summary>
    public interface IDlc
    {
        IWorkingContext WorkingContext { get; }

        bool Attach(IWorkingContext workingContext);

        void PostAttach();

        void PreDetach();

        PreDetachResults CanUnload { get; }

        void Detach();

        IDlc Clone(IWorkingContext workingContext);

        string ClassName { get; }
    }

    public enum PreDetachResults
    {
        Detachable
    }

    /// <summary>
    /// The context a DLC runs in.
    /// </summary>
    public interface IWorkingContext
    {
        DlcManager DlcManager { get; }
    }

    /// <summary>
    /// Hands out the DLCs and services registered under their names.
    /// </summary>
    public class DlcManager
    {
        internal readonly Dictionary<string, object> m_Dlcs = new Dictionary<string, object>();

        public void Register(string name, object dlc)
        {
            m_Dlcs[name] = dlc;
        }

        /// <summary>
        /// Returns the DLC registered under the name, or null when there is none.
        /// </summary>
        public object Load(string name)
        {
            object dlc;
            return m_Dlcs.TryGetValue(name, out dlc) ? dlc : null;
        }
    }

    /// <summary>
    /// A working context that is also a service provider over what its DLC manager holds.
    /// </summary>
    public class WorkingContext : IWorkingContext, IServiceProvider
    {
        private readonly DlcManager m_DlcManager = new DlcManager();

        public DlcManager DlcManager
        {
            get { return m_DlcManager; }
        }

        public object GetService(Type serviceType)
        {
            foreach (object dlc in m_DlcManager.m_Dlcs.Values)
            {
                if (serviceType.IsInstanceOfType(dlc))
                {
                    return dlc;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Asks an item that is a service provider for a service.
    /// </summary>
    public static class ServiceProviderHelper
    {
        public static object AccessService(object item, Type serviceType)
        {
            IServiceProvider serviceProvider = item as IServiceProvider;
            return serviceProvider == null ? null : serviceProvider.GetService(serviceType);
        }

        public static T AccessService<T>(object item) where T : class
        {
            return AccessService(item, typeof(T)) as T;
        }

        public static bool IsAnyServiceAccessible<T1, T2>(object item)
            where T1 : class
            where T2 : class
        {
            return AccessService<T1>(item) != null || AccessService<T2>(item) != null;
        }
    }

    /// <summary>
    /// String keys to objects; Add throws on a key that is already present.
    /// </summary>
    public class NameObjectCollection : Dictionary<string, object>
    {
    }

    [Serializable]
    public class MultilingualText
    {
    }

    [Serializable]
    public class RecoverableException : Exception
    {
        public RecoverableException()
        {
        }

        public RecoverableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RecoverableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class NonRecoverableException : Exception
    {
        public NonRecoverableException()
        {
        }

        public NonRecoverableException(string message)
            : base(message)
        {
        }

        public NonRecoverableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected NonRecoverableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

namespace Siemens.Automation.Basics.Browsing
{
    public interface IBrowsable
    {
    }
}

namespace Siemens.Automation.Basics.Xml
{
    /// <summary>
    /// An XmlDocument that resolves no external resources.
    /// </summary>
    public class SecureXmlDocument : XmlDocument
    {
        public SecureXmlDocument()
        {
            XmlResolver = null;
        }
    }
}
