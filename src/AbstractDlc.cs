/*
 * Base class for components that implement IDlc and move through an attach/detach lifecycle.
 * Attach stores the working context and calls DoAttach, PostAttach calls DoPostAttach, PreDetach
 * marks the instance as detaching and calls DoPreDetach, and Detach calls DoDetach before clearing
 * the context. Subclasses override the Do hooks and call the Ensure guards at the start of their
 * own members so that use after PreDetach or Detach throws. The shared state is the context and
 * the lifecycle value, and callers are expected to follow the order Attach, PostAttach, PreDetach,
 * Detach.
 */
#region using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Siemens.Automation.Basics;
using Siemens.Automation.ComponentContracts;

#endregion

namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    [SuppressMessage("Microsoft.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Example")]
    public abstract class AbstractDlc : IDlc
    {
        /// <summary>
        /// Format for the lifecycle guard errors, where {0} is the runtime type's full name and {1}
        /// is the lifecycle call that has already run.
        /// </summary>
        private const string DLCDETACHMESSAGE = "You try to access Dlc {0} after {1} was called.";
        /// <summary>
        /// Initializing is the first member, so it is the default value and is what an instance
        /// reports before Attach runs; nothing here assigns it explicitly.
        /// </summary>
        private enum State
        {
            Initializing,
            Working,
            Detaching,
            Detached
        }
        /// <summary>
        /// Set by Attach and cleared by Detach, so it is non-null only while the instance is
        /// attached.
        /// </summary>
        private IWorkingContext m_WorkingContext;
        private State m_State;

        protected IWorkingContext WorkingContext
        {
            get
            {
                return m_WorkingContext;
            }
        }

        /// <summary>
        /// True only between PreDetach and Detach; Detach moves the state on to Detached.
        /// </summary>
        protected bool IsDetaching
        {
            get
            {
                return State.Detaching == m_State;
            }
        }
        Siemens.Automation.Basics.IWorkingContext IDlc.WorkingContext => WorkingContext;

        /// <summary>
        /// A null context throws before any field changes. The state becomes Working before
        /// DoAttach runs, so an override already sees the context and passes the guards, and the
        /// hook's result becomes Attach's result.
        /// </summary>
        bool IDlc.Attach(Siemens.Automation.Basics.IWorkingContext workingContext)
        {
            if (workingContext == null)
            {
                throw new ArgumentNullException("workingContext");
            }
            m_WorkingContext = workingContext;
            m_State = State.Working;
            return DoAttach();
        }
        void IDlc.PostAttach()
        {
            DoPostAttach();
        }

        /// <summary>
        /// The state is set before the hook runs, so any Ensure guard called from inside
        /// DoPreDetach already throws.
        /// </summary>
        void IDlc.PreDetach()
        {
            m_State = State.Detaching;
            DoPreDetach();
        }

        PreDetachResults IDlc.CanUnload
        {
            get
            {
                return PreDetachResults.Detachable;
            }
        }

        /// <summary>
        /// DoDetach runs while the context is still set, so overrides can still use WorkingContext;
        /// the context is cleared only afterwards.
        /// </summary>
        void IDlc.Detach()
        {
            DoDetach();
            m_WorkingContext = null;
            m_State = State.Detached;
        }

        /// <summary>
        /// Makes no copy and always returns null.
        /// </summary>
        IDlc IDlc.Clone(IWorkingContext workingContext)
        {
            return null;
        }

        string IDlc.ClassName => GetClassName();

        protected virtual bool DoAttach()
        {
            return true;
        }

        protected virtual void DoPostAttach()
        {
        }

        protected virtual void DoPreDetach()
        {
        }

        protected virtual void DoDetach()
        {
        }

        /// <summary>
        /// Detaching is checked first, so a call made during PreDetach reports PreDetach in its
        /// message.
        /// </summary>
        protected void EnsureNotDetachingOrDetached()
        {
            EnsureNotDetaching();
            EnsureNotDetached();
        }

        protected void EnsureNotDetached()
        {
            if (State.Detached == m_State)
            {
                throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        DLCDETACHMESSAGE,
                        GetClassName(),
                        "Detach"));
            }
        }

        protected void EnsureNotDetaching()
        {
            if (State.Detaching == m_State)
            {
                throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        DLCDETACHMESSAGE,
                        GetClassName(),
                        "PreDetach"));
            }
        }

        /// <summary>
        /// Uses the runtime type, so the messages name the concrete subclass and not this base
        /// class.
        /// </summary>
        private string GetClassName()
        {
            return GetType().FullName;
        }
    }
}
