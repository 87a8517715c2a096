/*
 * Declares the coclass interfaces, source interfaces, event delegates and event interfaces of the
 * UIView32 automation library. An interface marked ComImport and CoClass can be created with new,
 * which makes the named class; joining it with an _Event interface also exposes that class's
 * events. __clsUIV is the dispatch interface that the server calls back through, by DispId.
 * __clsUIV_Event is the .NET view of those callbacks, and ComEventInterface maps it to
 * __clsUIV_EventProvider. Every delegate matches its callback parameter for parameter, ref
 * included.
 */
#pragma warning disable 1591

namespace UIView32
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each joins the interface that its class implements (for clsUIV, the
    /// newest version of the automation interface) with the class's source interface, so that
    /// `new clsXxx()` makes the coclass named by CoClass.
    /// </summary>
    [ComImport, Guid("E9F99688-9F1B-11D7-89ED-0010B50B6265"), CoClass(typeof(clsUIVClass))]
    public interface clsUIV : clsUIV___v12, __clsUIV_Event { }

    /// <summary>
    /// Joins _clsUIVComPort with its events in the same way as clsUIV.
    /// </summary>
    [ComImport, Guid("847D2956-5453-11D4-82ED-00C0DF464FC9"), CoClass(typeof(clsUIVComPortClass))]
    public interface clsUIVComPort : _clsUIVComPort, __clsUIVComPort_Event { }

    [ComImport, Guid("33CFA044-2826-11D4-82E8-00C0DF464FC9"), CoClass(typeof(clsUIVMapClass))]
    public interface clsUIVMap : _clsUIVMap, __clsUIVMap_Event { }

    /// <summary>
    /// This interface has no CoClass, so new clsStationInfo() does not compile; instances come from
    /// the server, as with the NotifyBeaconData argument.
    /// </summary>
    [ComImport, Guid("E7B483C1-2DD8-4B9D-801F-FA31C04735B6")]
    public interface clsStationInfo : clsStationInfo___v5 { }

    /// <summary>
    /// No event interface is joined here, so this coclass exposes methods and properties only.
    /// </summary>
    [ComImport, Guid("D5ACFB54-2D3B-49C7-9414-C9C1FAAA55F3"), CoClass(typeof(clsWxDataClass))]
    public interface clsWxData : _clsWxData { }

    [ComImport, Guid("2ad3de7d-7abe-11d5-89e4-0010b50b6265"), CoClass(typeof(clsObjectClass))]
    public interface clsObject : _clsObject { }

    [ComImport, Guid("774a23c4-3649-4575-a4bf-88076c832b17"), CoClass(typeof(clsMyInfoClass))]
    public interface clsMyInfo : _clsMyInfo { }

    [ComImport, Guid("ea3d8898-4167-48a7-81fd-9ca60167427a"), CoClass(typeof(clsFrameInfoClass))]
    public interface clsFrameInfo : _clsFrameInfo { }

    [ComImport, Guid("F93D9E8E-3FC1-11D5-89E3-0010B50B6265"), CoClass(typeof(clsUrlsClass))]
    public interface clsUrls : _clsUrls { }

    [ComImport, Guid("c2ca3b72-cf9c-445c-9090-5395069be7ff"), CoClass(typeof(clsFavouriteViewClass))]
    public interface clsFavouriteView : _clsFavouriteView { }

    [ComImport, Guid("0CBAE3AD-C53D-4BB5-8815-2C8A6B719DF2"), CoClass(typeof(clsAuxPortsClass))]
    public interface clsAuxPorts : _clsAuxPorts { }

    /// <summary>Map and statistics records: no member of theirs is called, so they hold none.</summary>
    public interface clsMapInfo { }

    /// <summary>
    /// Neither this nor clsMapInfo is ComImport or has a Guid, so both are plain .NET interfaces.
    /// </summary>
    public interface clsUIVStats { }

    /// <summary>Source interface of clsUIV: the callbacks that __clsUIV_SinkHelper relays.</summary>
    [ComImport, Guid("209E1020-55A8-48D5-82E3-A6F487D2B3E7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __clsUIV
    {
        /// <summary>
        /// The server calls these members by DispId 1 to 11, so each DispId must stay with its
        /// signature; each ref matches a by-reference parameter of the callback.
        /// </summary>
        [DispId(1)] void NotifyMessage(ref string Callsign, ref string Origin, ref string Destination, ref short AX25Path, ref string MyPath, ref string Message, ref string DateTime);
        [DispId(2)] void NotifyAck(ref string Origin, ref string Destination, ref string Ack, ref string DateTime);
        [DispId(3)] void NotifyDeleteAllStations();
        [DispId(4)] void NotifyDelete(ref string keyCallsign);
        /// <summary>
        /// The station record arrives as a COM interface pointer wrapped as clsStationInfo.
        /// </summary>
        [DispId(5)] void NotifyBeaconData([MarshalAs(UnmanagedType.Interface)] ref clsStationInfo StationInfo);
        /// <summary>
        /// Source carries a FRAME_SOURCE value: 0 for radio, 1 for internet, 2 for local network.
        /// </summary>
        [DispId(6)] void NotifyTelemetry(ref string Callsign, ref string SequenceNum, ref string DateTime, ref string Telemetry, ref FRAME_SOURCE Source, ref string Origin);
        [DispId(7)] void NotifyRemoteCommand(ref string Callsign, ref string MyPath, ref string Message, ref short AX25Path, ref string DateTime, ref string Origin, ref bool PacketThru);
        [DispId(8)] void NotifyDXSpot(ref string SpottingStation, ref string DXStation, ref string Comments, ref short YYYY, ref short MM, ref short DD, ref short Time);
        [DispId(9)] void UIView32IsClosing();
        [DispId(10)] void NotifyBeacon(ref string BeaconFrom, ref float Frequency, ref float MarkerFreq);
        [DispId(11)] void DataAvailable();
    }

    /// <summary>
    /// These delegates are ComVisible(false) and are not exported to COM; each one gives a .NET
    /// handler the exact shape of one callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyMessageEventHandler(ref string Callsign, ref string Origin, ref string Destination, ref short AX25Path, ref string MyPath, ref string Message, ref string DateTime);
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyAckEventHandler(ref string Origin, ref string Destination, ref string Ack, ref string DateTime);
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyDeleteEventHandler(ref string keyCallsign);
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyBeaconDataEventHandler(ref clsStationInfo StationInfo);
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyTelemetryEventHandler(ref string Callsign, ref string SequenceNum, ref string DateTime, ref string Telemetry, ref FRAME_SOURCE Source, ref string Origin);
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyRemoteCommandEventHandler(ref string Callsign, ref string MyPath, ref string Message, ref short AX25Path, ref string DateTime, ref string Origin, ref bool PacketThru);
    [ComVisible(false)]
    public delegate void __clsUIV_NotifyDXSpotEventHandler(ref string SpottingStation, ref string DXStation, ref string Comments, ref short YYYY, ref short MM, ref short DD, ref short Time);
    [ComVisible(false)]
    public delegate void __clsUIVComPort_ReceivedDataEventHandler(ref string strData);

    /// <summary>
    /// Subscribing to any of these events through a clsUIV goes to __clsUIV_EventProvider, which
    /// advises __clsUIV on the server.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(__clsUIV), typeof(__clsUIV_EventProvider))]
    public interface __clsUIV_Event
    {
        event __clsUIV_NotifyMessageEventHandler NotifyMessage;
        event __clsUIV_NotifyAckEventHandler NotifyAck;
        event __clsUIV_NotifyDeleteAllStationsEventHandler NotifyDeleteAllStations;
        event __clsUIV_NotifyDeleteEventHandler NotifyDelete;
        event __clsUIV_NotifyBeaconDataEventHandler NotifyBeaconData;
        event __clsUIV_NotifyTelemetryEventHandler NotifyTelemetry;
        event __clsUIV_NotifyRemoteCommandEventHandler NotifyRemoteCommand;
        event __clsUIV_NotifyDXSpotEventHandler NotifyDXSpot;
        event __clsUIV_UIView32IsClosingEventHandler UIView32IsClosing;
        event __clsUIV_NotifyBeaconEventHandler NotifyBeacon;
        event __clsUIV_DataAvailableEventHandler DataAvailable;
    }

    /// <summary>
    /// Maps the two clsUIVComPort events to __clsUIVComPort_EventProvider, in the same way as
    /// above.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(__clsUIVComPort), typeof(__clsUIVComPort_EventProvider))]
    public interface __clsUIVComPort_Event
    {
        event __clsUIVComPort_ReceivedDataEventHandler ReceivedData;
        event __clsUIVComPort_UIView32IsClosingEventHandler UIView32IsClosing;
    }

    /// <summary>
    /// Unlike the two event interfaces above, this one has no ComEventInterface attribute.
    /// </summary>
    [ComVisible(false)]
    public interface __clsUIVMap_Event
    {
        event __clsUIVMap_MapHasChangedEventHandler MapHasChanged;
        event __clsUIVMap_MapRedrawnEventHandler MapRedrawn;
    }
}

#pragma warning restore 1591
