/*
 * Hosts an ActiveX control in a Windows Forms AxHost, passes three method calls through to its
 * IeWaypoint interface and relays its three COM events to .NET subscribers. Once the control
 * exists, AxHost calls AttachInterfaces, which caches the interface in ocx. CreateSink then
 * advises the control's connection point with an event multicaster, and DetachSink disconnects
 * that connection through the saved cookie. Every public method throws
 * InvalidActiveXStateException while ocx is null. The internal Raise methods are the entry points
 * for event data and fire an event only when it has subscribers.
 */
namespace AxEWAYPOINTLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    ///A ActiveX control wrapper for EWAYPOINTLib.eWaypoint
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{2769d684-c713-4b96-bf8a-8e8282ab083d}")]
    [DesignTimeVisible(true)]
    public class AxeWaypoint : AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces and null until then, or for good if the cast there fails;
        /// each public method checks it before the call.
        /// </summary>
        private EWAYPOINTLib.IeWaypoint ocx;

        /// <summary>
        /// Receives the control's callbacks once advised; it is constructed with this host.
        /// </summary>
        private AxeWaypointEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the advise cookie that DetachSink disconnects; it stays null if CreateSink failed,
        /// and the resulting NullReferenceException is caught there.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The string matches the ClsidAttribute, so the base class creates that control.
        /// </summary>
        public AxeWaypoint() :
            base("2769d684-c713-4b96-bf8a-8e8282ab083d")
        {
        }

        public event _IeWaypointEvents_WaypointStatusEventHandler WaypointStatus;

        public event _IeWaypointEvents_WaypointsUploadedEventHandler WaypointsUploaded;

        public event _IeWaypointEvents_WaypointsDownloadedEventHandler WaypointsDownloaded;

        /// <summary>
        /// The string reaches the control unchanged; no check is made on it here.
        /// </summary>
        public virtual void AddWaypoint(string waypoint)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWaypoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddWaypoint(waypoint);
        }

        public virtual void RemoveWaypoint(string waypoint)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveWaypoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveWaypoint(waypoint);
        }

        /// <summary>
        /// Takes no arguments and has the same null guard as the other two methods.
        /// </summary>
        public virtual void Go()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Go", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Go();
        }

        /// <summary>
        /// Any exception, including one from a null ocx or a control that has no _IeWaypointEvents
        /// connection point, is swallowed, so the host still loads and simply never raises events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxeWaypointEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(EWAYPOINTLib._IeWaypointEvents));
            }
            catch (System.Exception )
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// If GetOcx does not return an IeWaypoint the cast fails silently, ocx stays null and
        /// later method calls throw InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((EWAYPOINTLib.IeWaypoint)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// The null check keeps an event with no subscribers from throwing NullReferenceException;
        /// sender and args are passed through as received.
        /// </summary>
        internal void RaiseOnWaypointStatus(object sender, _IeWaypointEvents_WaypointStatusEvent e)
        {
            if ((this.WaypointStatus != null))
            {
                this.WaypointStatus(sender, e);
            }
        }

        internal void RaiseOnWaypointsUploaded(object sender, _IeWaypointEvents_WaypointsUploadedEvent e)
        {
            if ((this.WaypointsUploaded != null))
            {
                this.WaypointsUploaded(sender, e);
            }
        }

        internal void RaiseOnWaypointsDownloaded(object sender, _IeWaypointEvents_WaypointsDownloadedEvent e)
        {
            if ((this.WaypointsDownloaded != null))
            {
                this.WaypointsDownloaded(sender, e);
            }
        }
    }

    public delegate void _IeWaypointEvents_WaypointStatusEventHandler(object sender, _IeWaypointEvents_WaypointStatusEvent e);

    /// <summary>
    /// Carries the status text as a public field set once by the constructor.
    /// </summary>
    public class _IeWaypointEvents_WaypointStatusEvent
    {
        public string status;

        public _IeWaypointEvents_WaypointStatusEvent(string status)
        {
            this.status = status;
        }
    }

    public delegate void _IeWaypointEvents_WaypointsUploadedEventHandler(object sender, _IeWaypointEvents_WaypointsUploadedEvent e);

    /// <summary>
    /// cnt holds the count given to the constructor, with no range check.
    /// </summary>
    public class _IeWaypointEvents_WaypointsUploadedEvent
    {
        public int cnt;

        public _IeWaypointEvents_WaypointsUploadedEvent(int cnt)
        {
            this.cnt = cnt;
        }
    }

    public delegate void _IeWaypointEvents_WaypointsDownloadedEventHandler(object sender, _IeWaypointEvents_WaypointsDownloadedEvent e);

    public class _IeWaypointEvents_WaypointsDownloadedEvent
    {
        public int cnt;

        public _IeWaypointEvents_WaypointsDownloadedEvent(int cnt)
        {
            this.cnt = cnt;
        }
    }
}
