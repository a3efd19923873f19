/*
 * Drives a minimal AbstractDlc subclass through the host's lifecycle via the IDlc interface and
 * checks which members the base class guards. Attach, PostAttach, PreDetach and Detach are called
 * in that order. Once PreDetach has run, calls guarded by EnsureNotDetachingOrDetached throw.
 * Detach hands the context to DoDetach before clearing it.
 */
using System;
using Siemens.Automation.Basics;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class DlcTests
    {
        private sealed class GatewayDlc : AbstractDlc
        {
            internal IWorkingContext ContextSeenByDoDetach { get; private set; }

            internal void Work()
            {
                EnsureNotDetachingOrDetached();
            }

            protected override void DoDetach()
            {
                // Recording the context here shows that the base class still holds it while
                // DoDetach runs, even though WorkingContext reads null once Detach returns.
                ContextSeenByDoDetach = WorkingContext;
            }
        }

        [Fact]
        public void HostDrivesTheLifecycleAndGuardedMembersThrowOnceDetachingOrDetached()
        {
            var gatewayDlc = new GatewayDlc();
            IDlc dlc = gatewayDlc;
            var context = new WorkingContext();

            Assert.True(dlc.Attach(context));
            dlc.PostAttach();
            Assert.Same(context, dlc.WorkingContext);
            gatewayDlc.Work();
            Assert.Equal(PreDetachResults.Detachable, dlc.CanUnload);
            Assert.Null(dlc.Clone(context));
            Assert.Equal(typeof(GatewayDlc).FullName, dlc.ClassName);

            dlc.PreDetach();
            // From PreDetach onward the guard throws, and its message names the full type name and
            // the lifecycle step that was reached.
            var exception = Assert.Throws<InvalidOperationException>(() => gatewayDlc.Work());
            Assert.Equal("You try to access Dlc " + typeof(GatewayDlc).FullName + " after PreDetach was called.", exception.Message);

            dlc.Detach();
            Assert.Same(context, gatewayDlc.ContextSeenByDoDetach);
            Assert.Null(dlc.WorkingContext);
            exception = Assert.Throws<InvalidOperationException>(() => gatewayDlc.Work());
            Assert.Contains("after Detach was called", exception.Message);
        }

        [Fact]
        public void AttachingNullThrowsAndLeavesTheDlcAsItWas()
        {
            var gatewayDlc = new GatewayDlc();
            IDlc dlc = gatewayDlc;
            var context = new WorkingContext();
            dlc.Attach(context);
            dlc.PreDetach();

            // A null context is refused before any state changes, so the earlier context and the
            // detaching state both survive.
            Assert.Throws<ArgumentNullException>(() => dlc.Attach(null));

            Assert.Same(context, dlc.WorkingContext);
            Assert.Throws<InvalidOperationException>(() => gatewayDlc.Work());
        }
    }
}
