/*
 * Declares the managed view of a COM waypoint component: a dual interface for adding and removing
 * waypoints and calling Go, a dispatch-only event interface with three callbacks, matching
 * delegate types, and a sink object that forwards each incoming callback to a delegate. The class
 * binds to the COM object by GUID and leaves every method body to the runtime.
 */
#pragma warning disable CS1591

namespace EWAYPOINTLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The component calls into this sink; each callback runs its delegate only when one is
    /// assigned, so events with no handler are dropped without error.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IeWaypointEvents_SinkHelper : _IeWaypointEvents
    {
        
        public _IeWaypointEvents_WaypointsDownloadedEventHandler m_WaypointsDownloadedDelegate;
        
        public _IeWaypointEvents_WaypointsUploadedEventHandler m_WaypointsUploadedDelegate;
        
        public _IeWaypointEvents_WaypointStatusEventHandler m_WaypointStatusDelegate;
        
        /// <summary>
        /// Starts at zero in the constructor.
        /// </summary>
        public int m_dwCookie;
        
        public void WaypointsDownloaded(int cnt)
        {
            if ((this.m_WaypointsDownloadedDelegate != null))
            {
                this.m_WaypointsDownloadedDelegate(cnt);
            }
        }
        
        public void WaypointsUploaded(int cnt)
        {
            if ((this.m_WaypointsUploadedDelegate != null))
            {
                this.m_WaypointsUploadedDelegate(cnt);
            }
        }
        
        public void WaypointStatus(string status)
        {
            if ((this.m_WaypointStatusDelegate != null))
            {
                this.m_WaypointStatusDelegate(status);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly can create it; all delegates start null, making every
        /// callback a no-op until a handler is assigned.
        /// </summary>
        internal _IeWaypointEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WaypointsDownloadedDelegate = null;
            this.m_WaypointsUploadedDelegate = null;
            this.m_WaypointStatusDelegate = null;
        }
    }
    
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("7F8BCE53-532B-484E-9A44-99DE6B94A56D")]
    public interface IeWaypoint
    {
        
        /// <summary>
        /// Dispatch ids must match the component's own, since late-bound calls are routed by
        /// number; the string crosses as a BSTR.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddWaypoint([MarshalAs(UnmanagedType.BStr)] string waypoint);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveWaypoint([MarshalAs(UnmanagedType.BStr)] string waypoint);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Go();
    }
    
    /// <summary>
    /// Events arrive only through IDispatch, so the sink's methods are matched by dispatch id, not
    /// by declaration order, which differs from the sink helper.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("23EB1A70-612D-4711-B542-EC6805CCE0C4")]
    public interface _IeWaypointEvents
    {
        
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WaypointStatus([MarshalAs(UnmanagedType.BStr)] string status);
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WaypointsUploaded(int cnt);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WaypointsDownloaded(int cnt);
    }
    
    /// <summary>
    /// Hidden from COM; these delegate types exist only for managed subscribers.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IeWaypointEvents_WaypointStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string status);
    
    [ComVisibleAttribute(false)]
    public delegate void _IeWaypointEvents_WaypointsDownloadedEventHandler(int cnt);
    
    [ComVisibleAttribute(false)]
    public delegate void _IeWaypointEvents_WaypointsUploadedEventHandler(int cnt);
    
    [ComImportAttribute()]
    [GuidAttribute("2769D684-C713-4B96-BF8A-8E8282AB083D")]
    [ComSourceInterfacesAttribute("EWAYPOINTLib._IeWaypointEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public partial class eWaypointClass : EWAYPOINTLib.IeWaypoint, EWAYPOINTLib.eWaypoint, _IeWaypointEvents_Event
    {
        
        /// <summary>
        /// Extern with InternalCall: the runtime supplies the body and forwards the call to the
        /// underlying COM object.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddWaypoint([MarshalAs(UnmanagedType.BStr)] string waypoint);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveWaypoint([MarshalAs(UnmanagedType.BStr)] string waypoint);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Go();
    }
}
