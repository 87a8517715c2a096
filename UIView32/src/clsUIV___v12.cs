/*
 * Declares a COM interface that managed code uses to call into an existing COM object, covering a
 * callsign notify list, maps, stations, objects, messages, weather data, aliases and application
 * paths. Every member other than two placeholders carries MethodImpl InternalCall, so calls pass
 * through the runtime's COM interop to the object rather than to managed bodies. Most parameters
 * are [In][Out] by reference, so values the COM side writes come back into the caller's variables,
 * and strings cross the boundary as BSTRs. Member order fixes vtable slots, which is why the
 * placeholders hold positions and why members must never be reordered.
 */
namespace UIView32 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the COM interface of that
    /// identifier, so casting a COM object to it succeeds only if the object answers QueryInterface
    /// for this Guid; FHidden marks it hidden in type library browsers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComConversionLoss]
    [Guid("E9F99688-9F1B-11D7-89ED-0010B50B6265")]
    public interface clsUIV___v12 {
        
        /// <summary>
        /// strCallsign is a ref BSTR, so the COM side may rewrite it; a caller passing a field
        /// should expect that field could change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        bool AddToNotifyList([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool blnInNotifyList([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        void ClearNotifyList();
        
        /// <summary>
        /// All six doubles are ref, so callers must supply variables for the outputs as well as the
        /// inputs; a C# caller that omits blnMetric passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        void DistanceAndBearing([In] [Out] ref double dblLat1, [In] [Out] ref double dblLong1, [In] [Out] ref double dblLat2, [In] [Out] ref double dblLong2, [In] [Out] ref double dblDistance, [In] [Out] ref double dblBearing, [In] [Out] [Optional] [DefaultParameterValue(true)] ref bool blnMetric);
        
        /// <summary>
        /// intIndex is a 16-bit short, so the largest index it can carry is 32767; cMapInfo travels
        /// as an interface pointer the callee may fill or replace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        void GetMapInfo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In] [Out] ref short intIndex);
        
        [DispId(1745027081)]
        string GetNotifyList {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        bool GetStationInfo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);
        
        [DispId(1745027080)]
        short intMapsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            get;
        }
        
        /// <summary>
        /// hdc is a 32-bit int, so any handle passed here must fit in 32 bits; strFname and hdc are
        /// optional and may be left out by C# callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        bool GetAprsIcon([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string strFname, [In] [Out] [Optional] ref int hdc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        void RedrawSymbols();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void RemoveFromNotifyList([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [DispId(1745027079)]
        string strAPRSData {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027078)]
        clsUIVMap cUIVMap {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1745027077)]
        short intMessageWindowCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            get;
        }
        
        /// <summary>
        /// SpecialName, the get_ prefix and a DispId in the same range as the properties mark this
        /// as the getter of an indexed property, which C# cannot declare, so callers invoke it as a
        /// method with the index held in a short variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData([In] [Out] ref short intIndex);
        
        [DispId(1745027075)]
        string strMonitorText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027074)]
        short intStationCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
        }
        
        /// <summary>
        /// Same indexed-getter pattern as get_strMessageWindowData, again with a 16-bit index
        /// passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList([In] [Out] ref short intIndex);
        
        [DispId(1745027072)]
        string strTerminalText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A ref Array marshals as a SAFEARRAY and the COM side may hand back a different array, so
        /// read the variable after the call instead of a reference taken before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        void GetObjects([In] [Out] ref Array strObjects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        short CreateObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        short DeleteObject([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In] [Out] ref bool blnNotify);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        short GetMyObjects([In] [Out] ref Array cObj);
        
        /// <summary>
        /// strText alone is by value and [In] only, so anything the COM side does to it never
        /// reaches the caller, unlike the other four arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void SendAMessage([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strTo, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In] [Out] ref short intPort, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strType, [In] [MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// There is no matching getter, so the property is write-only through this interface;
        /// SpecialName exposes the setter as a method, and even the value goes by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027096)]
        void set_blnWantBeaconData([In] [Out] ref bool value);
        
        /// <summary>
        /// The bool result and the ref interface argument both come from the COM side; cStats may
        /// be filled or replaced by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        bool GetUIVStats([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        bool GetFrameInfo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        bool GetWxData([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);
        
        /// <summary>
        /// All four bounds and both flags are ref, so literals cannot be passed and each must sit
        /// in a local variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        void ZoomMap([In] [Out] ref double dblLonLeft, [In] [Out] ref double dblLatTop, [In] [Out] ref double dblLonRight, [In] [Out] ref double dblLatBottom, [In] [Out] ref bool blnCancelTrack, [In] [Out] ref bool blnAddToStack);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        void ReloadMap();
        
        [DispId(1745027103)]
        string strAppExeName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027102)]
        string strAppPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027102)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Both arguments are ref, so strAlias and blnUseAliasCallsign may hold different values
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        bool AddAlias([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In] [Out] ref bool blnUseAliasCallsign);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        void RemoveAlias([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Placeholder with no DispId or InternalCall that holds one vtable slot between
        /// RemoveAlias and SpeakCallsign; deleting it shifts every later member onto the wrong slot
        /// of the COM object.
        /// </summary>
        void _VtblGap1_1();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        void SpeakCallsign([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [DispId(1745027105)]
        string strCallsign {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027105)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027104)]
        string strWxCallsign {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027104)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Unlike SendAMessage, this takes strFrom and returns a BSTR converted to a managed
        /// string, while strText is again passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strTo, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strFrom, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In] [Out] ref short intPort, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strType, [In] [MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// MarshalAs Struct returns a VARIANT surfaced as object, whose runtime type depends on
        /// what the COM side stores in it; the callsigns arrive through the ref Array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType([In] [Out] ref short intDisplayType, [In] [Out] ref Array strCallsigns, [In] [Out] ref bool blnStationsOnly);
        
        /// <summary>
        /// Same shape as GetCallsignsByDisplayType, with intSource as a 16-bit selector and a
        /// VARIANT result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In] [Out] ref short intSource, [In] [Out] ref Array strCallsigns, [In] [Out] ref bool blnStationsOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In] [Out] ref short intType, [In] [Out] ref Array strCallsigns);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        void GetMyInfo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        
        /// <summary>
        /// The station indexes come back through the ref SAFEARRAY, so callers read intIndexes
        /// after the call and use the bool result to decide whether to trust it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809387)]
        bool GetStationsBySource([In] [Out] ref short intSource, [In] [Out] ref Array intIndexes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809388)]
        bool GetStationsByDisplayType([In] [Out] ref short intDisplayType, [In] [Out] ref Array intIndexes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809389)]
        bool GetStationsByType([In] [Out] ref short intType, [In] [Out] ref Array intIndexes);
        /// <summary>
        /// Second placeholder holding the vtable slot between GetStationsByType and
        /// GetStationInfoByIndex, keeping the last member aligned with the COM object's layout.
        /// </summary>
        void _VtblGap2_1();
        
        /// <summary>
        /// intIndex is a short like the index of get_strStationList, and cInfo is passed by
        /// reference so the callee can fill or replace the object handed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809391)]
        bool GetStationInfoByIndex([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In] [Out] ref short intIndex);
    }
}
