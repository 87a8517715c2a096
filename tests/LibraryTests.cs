/*
 * Builds each event provider class of the EWAYPOINTLib and UIView32 interop assemblies by
 * reflection, around a container that gives no connection points. It then calls every remove_
 * accessor with null, and the test passes when none of them throws.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace netAPRS.Tests
{
    public class LibraryTests
    {
        /// <summary>A source that no sink has been advised on.</summary>
        private class NoConnectionPoints : UCOMIConnectionPointContainer
        {
            /// <summary>
            /// Both methods hand back null, so a provider built on this container never obtains a
            /// connection point.
            /// </summary>
            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { ppEnum = null; }
            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { ppCP = null; }
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            var providers = new[]
            {
                typeof(EWAYPOINTLib.eWaypoint).Assembly.GetType("EWAYPOINTLib._IeWaypointEvents_EventProvider"),
                typeof(UIView32.clsUIV).Assembly.GetType("UIView32.__clsUIV_EventProvider"),
                typeof(UIView32.clsUIV).Assembly.GetType("UIView32.__clsUIVComPort_EventProvider"),
            };
            foreach (Type type in providers)
            {
                // NonPublic is in the flags so that a constructor which is not public is found as
                // well; the container is the only argument.
                object provider = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new NoConnectionPoints() }, null);
                foreach (MethodInfo remove in type.GetMethods().Where(m => m.Name.StartsWith("remove_")))
                    remove.Invoke(provider, new object[] { null });
            }
        }
    }
}
