/*
 * Receives the waypoint control's event callbacks through _IeWaypointEvents and forwards each to
 * the owning AxeWaypoint. Each callback wraps its argument in an event object and passes it, with
 * the parent as sender, to the parent's matching Raise method.
 */
namespace AxEWAYPOINTLib {
    
    
    /// <summary>
    /// Provides access to AxEWAYPOINTLib.AxeWaypoint's events.
    /// </summary>
    public  class AxeWaypointEventMulticaster : EWAYPOINTLib._IeWaypointEvents {
        
        /// <summary>
        /// Set once by the constructor and read by every callback, so a null parent throws on the
        /// first event.
        /// </summary>
        private AxeWaypoint parent;
        
        public AxeWaypointEventMulticaster(AxeWaypoint parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The count passes through unchanged: a callback with 5 raises the downloaded event
        /// carrying 5.
        /// </summary>
        public virtual void WaypointsDownloaded(int cnt) {
            _IeWaypointEvents_WaypointsDownloadedEvent e = new _IeWaypointEvents_WaypointsDownloadedEvent(cnt);
            parent.RaiseOnWaypointsDownloaded(parent, e);
        }
        
        public virtual void WaypointsUploaded(int cnt) {
            _IeWaypointEvents_WaypointsUploadedEvent e = new _IeWaypointEvents_WaypointsUploadedEvent(cnt);
            parent.RaiseOnWaypointsUploaded(parent, e);
        }
        
        public virtual void WaypointStatus(string status) {
            _IeWaypointEvents_WaypointStatusEvent e = new _IeWaypointEvents_WaypointStatusEvent(status);
            parent.RaiseOnWaypointStatus(parent, e);
        }
    }
}
