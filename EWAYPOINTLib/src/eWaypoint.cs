/*
 * Declares the interop types that make the eWaypoint COM events available as .NET events. The
 * coclass interface joins IeWaypoint with the event interface, and ComEventInterface maps that
 * event interface to the provider class. The provider implements each event explicitly by
 * forwarding to an add_ or remove_ method. Cleanup unadvises every sink under a lock and releases
 * the connection point, and the finalizer runs it for providers that were never disposed.
 */
#pragma warning disable CS1591

namespace EWAYPOINTLib
{
    using System.Runtime.InteropServices;

    /// <summary>Coclass interface: IeWaypoint with the events of _IeWaypointEvents.</summary>
    [ComImport, Guid("7F8BCE53-532B-484E-9A44-99DE6B94A56D"), CoClass(typeof(eWaypointClass))]
    public interface eWaypoint : IeWaypoint, _IeWaypointEvents_Event { }

    /// <summary>
    /// ComEventInterface ties the source interface _IeWaypointEvents to this provider type, so
    /// subscribing through _IeWaypointEvents_Event goes to the provider.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IeWaypointEvents), typeof(_IeWaypointEvents_EventProvider))]
    public interface _IeWaypointEvents_Event
    {
        event _IeWaypointEvents_WaypointStatusEventHandler WaypointStatus;
        event _IeWaypointEvents_WaypointsUploadedEventHandler WaypointsUploaded;
        event _IeWaypointEvents_WaypointsDownloadedEventHandler WaypointsDownloaded;
    }

    public partial class eWaypointClass
    {
        public virtual extern event _IeWaypointEvents_WaypointStatusEventHandler WaypointStatus;
        public virtual extern event _IeWaypointEvents_WaypointsUploadedEventHandler WaypointsUploaded;
        public virtual extern event _IeWaypointEvents_WaypointsDownloadedEventHandler WaypointsDownloaded;
    }

    /// <summary>The events that the add_/remove_ pairs serve, and the cleanup that Dispose runs.</summary>
    internal sealed partial class _IeWaypointEvents_EventProvider
    {
        /// <summary>
        /// Each accessor only forwards the delegate to the matching add_ or remove_ method of the
        /// same partial class.
        /// </summary>
        event _IeWaypointEvents_WaypointStatusEventHandler _IeWaypointEvents_Event.WaypointStatus { add { add_WaypointStatus(value); } remove { remove_WaypointStatus(value); } }
        event _IeWaypointEvents_WaypointsUploadedEventHandler _IeWaypointEvents_Event.WaypointsUploaded { add { add_WaypointsUploaded(value); } remove { remove_WaypointsUploaded(value); } }
        event _IeWaypointEvents_WaypointsDownloadedEventHandler _IeWaypointEvents_Event.WaypointsDownloaded { add { add_WaypointsDownloaded(value); } remove { remove_WaypointsDownloaded(value); } }

        /// <summary>Unadvises every sink still connected and releases the connection point.</summary>
        void Cleanup()
        {
            // Locks the provider instance; the finally releases it on every path, including the
            // early return.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means cleanup already ran or nothing was connected, so a
                // second call does nothing.
                if (m_ConnectionPoint == null) return;
                // Every helper still in the list is unadvised by the cookie it was registered
                // with.
                foreach (_IeWaypointEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                m_aEventSinkHelpers.Clear();
                // Releasing the connection point and then nulling it makes any later Cleanup
                // return at the null check.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            catch (System.Exception) { }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Exceptions are caught inside Cleanup because one escaping a finalizer would end the
        /// process.
        /// </summary>
        ~_IeWaypointEvents_EventProvider()
        {
            Cleanup();
        }
    }
}
