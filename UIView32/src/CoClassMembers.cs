/*
 * Partial class parts that add members to the runtime-implemented coclass types. clsUIVClass gets
 * vtable gap placeholders, read-only properties and accessor methods called by DispId, and the
 * events of its source interface; clsUIVComPortClass and clsUIVMapClass get their events. Every
 * member is extern, so COM interop supplies the call into the server and there is no managed body.
 * The two event providers implement their _Event interfaces by forwarding to add_/remove_ methods
 * and unadvise all sinks in Cleanup, which the finalizer runs.
 */
#pragma warning disable 1591

namespace UIView32
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>The members of clsUIV___v12 that _clsUIV lacks, the interfaces' slots of members
    /// the type library does not show, and the source interface's events.</summary>
    public partial class clsUIVClass
    {
        /// <summary>
        /// The runtime treats a method named _VtblGapN_M as M reserved vtable slots, so the members
        /// after it keep their native slot positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _VtblGap1_1();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _VtblGap2_1();

        /// <summary>
        /// The property and its getter carry the same DispId, because the server finds the member
        /// by that number.
        /// </summary>
        [DispId(1745027081)]
        public virtual extern string GetNotifyList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027081)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027080)]
        public virtual extern short intMapsCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027080)] get; }

        [DispId(1745027079)]
        public virtual extern string strAPRSData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027079)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the server's map object as a COM interface pointer wrapped as clsUIVMap.
        /// </summary>
        [DispId(1745027078)]
        public virtual extern clsUIVMap cUIVMap { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027078)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1745027077)]
        public virtual extern short intMessageWindowCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027077)] get; }

        [DispId(1745027075)]
        public virtual extern string strMonitorText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027075)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027074)]
        public virtual extern short intStationCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)] get; }

        [DispId(1745027072)]
        public virtual extern string strTerminalText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027103)]
        public virtual extern string strAppExeName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027103)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027102)]
        public virtual extern string strAppPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027102)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027105)]
        public virtual extern string strCallsign { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027105)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027104)]
        public virtual extern string strWxCallsign { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027104)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// An indexed property accessor is declared as a method; intIndex is passed by reference in
        /// both directions, so the server can write back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_strMessageWindowData([In, Out] ref short intIndex);

        /// <summary>
        /// A setter without a matching getter, declared as a method so the bool passes by reference
        /// as the server expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(1745027096)]
        public virtual extern void set_blnWantBeaconData([In, Out] ref bool value);

        /// <summary>
        /// Extern events: the runtime routes add and remove to the source interface's event
        /// provider.
        /// </summary>
        public virtual extern event __clsUIV_NotifyMessageEventHandler NotifyMessage;
        public virtual extern event __clsUIV_NotifyAckEventHandler NotifyAck;
        public virtual extern event __clsUIV_NotifyDeleteAllStationsEventHandler NotifyDeleteAllStations;
        public virtual extern event __clsUIV_NotifyDeleteEventHandler NotifyDelete;
        public virtual extern event __clsUIV_NotifyBeaconDataEventHandler NotifyBeaconData;
        public virtual extern event __clsUIV_NotifyTelemetryEventHandler NotifyTelemetry;
        public virtual extern event __clsUIV_NotifyRemoteCommandEventHandler NotifyRemoteCommand;
        public virtual extern event __clsUIV_NotifyDXSpotEventHandler NotifyDXSpot;
        public virtual extern event __clsUIV_UIView32IsClosingEventHandler UIView32IsClosing;
        public virtual extern event __clsUIV_NotifyBeaconEventHandler NotifyBeacon;
        public virtual extern event __clsUIV_DataAvailableEventHandler DataAvailable;
    }

    public partial class clsUIVComPortClass
    {
        public virtual extern event __clsUIVComPort_ReceivedDataEventHandler ReceivedData;
        public virtual extern event __clsUIVComPort_UIView32IsClosingEventHandler UIView32IsClosing;
    }

    public partial class clsUIVMapClass
    {
        public virtual extern event __clsUIVMap_MapHasChangedEventHandler MapHasChanged;
        public virtual extern event __clsUIVMap_MapRedrawnEventHandler MapRedrawn;
    }

    /// <summary>The events that the add_/remove_ pairs serve, and the cleanup that Dispose runs.</summary>
    internal sealed partial class __clsUIV_EventProvider
    {
        /// <summary>
        /// Each accessor only forwards the handler to the add_ or remove_ method of the same name.
        /// </summary>
        event __clsUIV_NotifyMessageEventHandler __clsUIV_Event.NotifyMessage { add { add_NotifyMessage(value); } remove { remove_NotifyMessage(value); } }
        event __clsUIV_NotifyAckEventHandler __clsUIV_Event.NotifyAck { add { add_NotifyAck(value); } remove { remove_NotifyAck(value); } }
        event __clsUIV_NotifyDeleteAllStationsEventHandler __clsUIV_Event.NotifyDeleteAllStations { add { add_NotifyDeleteAllStations(value); } remove { remove_NotifyDeleteAllStations(value); } }
        event __clsUIV_NotifyDeleteEventHandler __clsUIV_Event.NotifyDelete { add { add_NotifyDelete(value); } remove { remove_NotifyDelete(value); } }
        event __clsUIV_NotifyBeaconDataEventHandler __clsUIV_Event.NotifyBeaconData { add { add_NotifyBeaconData(value); } remove { remove_NotifyBeaconData(value); } }
        event __clsUIV_NotifyTelemetryEventHandler __clsUIV_Event.NotifyTelemetry { add { add_NotifyTelemetry(value); } remove { remove_NotifyTelemetry(value); } }
        event __clsUIV_NotifyRemoteCommandEventHandler __clsUIV_Event.NotifyRemoteCommand { add { add_NotifyRemoteCommand(value); } remove { remove_NotifyRemoteCommand(value); } }
        event __clsUIV_NotifyDXSpotEventHandler __clsUIV_Event.NotifyDXSpot { add { add_NotifyDXSpot(value); } remove { remove_NotifyDXSpot(value); } }
        event __clsUIV_UIView32IsClosingEventHandler __clsUIV_Event.UIView32IsClosing { add { add_UIView32IsClosing(value); } remove { remove_UIView32IsClosing(value); } }
        event __clsUIV_NotifyBeaconEventHandler __clsUIV_Event.NotifyBeacon { add { add_NotifyBeacon(value); } remove { remove_NotifyBeacon(value); } }
        event __clsUIV_DataAvailableEventHandler __clsUIV_Event.DataAvailable { add { add_DataAvailable(value); } remove { remove_DataAvailable(value); } }

        /// <summary>Unadvises every sink still connected and releases the connection point.</summary>
        void Cleanup()
        {
            // Holds the lock on this provider until the finally, including on the early return.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Returns when already cleaned up or never connected, so running Cleanup twice is
                // harmless.
                if (m_ConnectionPoint == null) return;
                // Unadvises each remaining helper by its own cookie before the list is cleared.
                foreach (__clsUIV_SinkHelper pHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                m_aEventSinkHelpers.Clear();
                // Releases the connection point and then nulls it, so a later call stops at the
                // null check.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            catch (System.Exception) { }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The finalizer runs Cleanup because an exception escaping a finalizer would end the
        /// process; Cleanup catches them all.
        /// </summary>
        ~__clsUIV_EventProvider()
        {
            Cleanup();
        }
    }

    internal sealed partial class __clsUIVComPort_EventProvider
    {
        /// <summary>
        /// Forwards the two clsUIVComPort events to their add_/remove_ methods.
        /// </summary>
        event __clsUIVComPort_ReceivedDataEventHandler __clsUIVComPort_Event.ReceivedData { add { add_ReceivedData(value); } remove { remove_ReceivedData(value); } }
        event __clsUIVComPort_UIView32IsClosingEventHandler __clsUIVComPort_Event.UIView32IsClosing { add { add_UIView32IsClosing(value); } remove { remove_UIView32IsClosing(value); } }

        /// <summary>Unadvises every sink still connected and releases the connection point.</summary>
        void Cleanup()
        {
            // Same lock, unadvise and release sequence as in __clsUIV_EventProvider, over
            // __clsUIVComPort_SinkHelper cookies.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) return;
                foreach (__clsUIVComPort_SinkHelper pHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                m_aEventSinkHelpers.Clear();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            catch (System.Exception) { }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Releases the connection if the provider was never disposed.
        /// </summary>
        ~__clsUIVComPort_EventProvider()
        {
            Cleanup();
        }
    }
}

#pragma warning restore 1591
