/*
 * Declares a COM interface that .NET code uses to call into a component through the runtime's
 * interop layer, so no method body runs in managed code. Strings cross as BSTRs, System.Array
 * arguments as SAFEARRAYs and the object results as VARIANTs. Most arguments are [In, Out] by ref,
 * so the component may overwrite them and the runtime copies the new values back into the caller's
 * variables. Member order, including the two gap slots, fixes each method's vtable slot, while the
 * DispId numbers serve late-bound callers.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID used when a COM object is cast to this type, and ComImport
    /// means managed code never implements it. With no InterfaceType attribute the interface is
    /// treated as dual, so vtable order matters as well as DispIds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("E3382747-7A60-497B-9CE0-E35E6CD54FFF")]
    [ComConversionLoss()]
    [ComImport()]
    public interface clsUIV___v11
    {
        
        /// <summary>
        /// The callsign is passed by ref, so the component may rewrite the caller's string; the
        /// bool result crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddToNotifyList([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool blnInNotifyList([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearNotifyList();
        
        /// <summary>
        /// With a void return, any result can reach the caller only through the ref parameters,
        /// which are copied back after the call; blnMetric carries a type library default of true.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DistanceAndBearing([In(), Out()] ref double dblLat1, [In(), Out()] ref double dblLong1, [In(), Out()] ref double dblLat2, [In(), Out()] ref double dblLong2, [In(), Out()] ref double dblDistance, [In(), Out()] ref double dblBearing, [In(), Out(), Optional(), DefaultParameterValue(true)] ref bool blnMetric);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMapInfo([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In(), Out()] ref short intIndex);
        
        /// <summary>
        /// The property and its getter share one DispId, and with no setter declared, assigning to
        /// it fails at compile time.
        /// </summary>
        [DispId(1745027081)]
        string GetNotifyList
        {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStationInfo([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);
        
        [DispId(1745027080)]
        short intMapsCount
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// strFname and hdc are marked Optional but record no default value, unlike blnMetric
        /// above.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAprsIcon([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [Optional(), In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strFname, [Optional(), In(), Out()] ref int hdc);
        
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedrawSymbols();
        
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFromNotifyList([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [DispId(1745027079)]
        string strAPRSData
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027078)]
        clsUIVMap cUIVMap
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1745027077)]
        short intMessageWindowCount
        {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// C# cannot declare a property getter that takes an argument, so this getter appears as a
        /// get_ method; its DispId lies in the same 1745027xxx range as the property getters around
        /// it.
        /// </summary>
        [DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_strMessageWindowData([In(), Out()] ref short intIndex);
        
        [DispId(1745027075)]
        string strMonitorText
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027074)]
        short intStationCount
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same indexed-getter form as get_strMessageWindowData, with the index passed by ref as a
        /// 16-bit short.
        /// </summary>
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_strStationList([In(), Out()] ref short intIndex);
        
        [DispId(1745027072)]
        string strTerminalText
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The array is passed by ref, so the component can replace it with a SAFEARRAY of its own
        /// and the caller sees the new array after the call.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjects([In(), Out()] ref System.Array strObjects);
        
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short CreateObject([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);
        
        /// <summary>
        /// blnNotify is passed by ref like the identifier, so its value may also change during the
        /// call.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short DeleteObject([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In(), Out()] ref bool blnNotify);
        
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetMyObjects([In(), Out()] ref System.Array cObj);
        
        /// <summary>
        /// strText is the only by-value, [In]-only argument here, so changes the component makes to
        /// it never return to the caller.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendAMessage([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strTo, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In(), Out()] ref short intPort, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strType, [In(), MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// A set_ method taking a single value, with a DispId in the property range; the value
        /// still goes by ref, so the caller's variable may come back changed.
        /// </summary>
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_blnWantBeaconData([In(), Out()] ref bool value);
        
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetUIVStats([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);
        
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFrameInfo([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);
        
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetWxData([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);
        
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomMap([In(), Out()] ref double dblLonLeft, [In(), Out()] ref double dblLatTop, [In(), Out()] ref double dblLonRight, [In(), Out()] ref double dblLatBottom, [In(), Out()] ref bool blnCancelTrack, [In(), Out()] ref bool blnAddToStack);
        
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReloadMap();
        
        [DispId(1745027103)]
        string strAppExeName
        {
            [DispId(1745027103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027102)]
        string strAppPath
        {
            [DispId(1745027102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddAlias([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In(), Out()] ref bool blnUseAliasCallsign);
        
        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAlias([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Placeholder holding one vtable slot between RemoveAlias and SpeakCallsign, matching the
        /// skipped DispId 1610809380; removing or moving it shifts every later member by one slot,
        /// so each call would reach the wrong native method.
        /// </summary>
        void _VtblGap1_1();
        
        [DispId(1610809381)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SpeakCallsign([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        
        [DispId(1745027105)]
        string strCallsign
        {
            [DispId(1745027105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027104)]
        string strWxCallsign
        {
            [DispId(1745027104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Adds strFrom to the SendAMessage arguments and returns a BSTR; strText again goes in
        /// only.
        /// </summary>
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string SendAMessageEx([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strTo, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strFrom, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In(), Out()] ref short intPort, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strType, [In(), MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The object result marshals as a VARIANT, so the caller gets whatever boxed type the
        /// component returns and must check it before casting.
        /// </summary>
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetCallsignsByDisplayType([In(), Out()] ref short intDisplayType, [In(), Out()] ref System.Array strCallsigns, [In(), Out()] ref bool blnStationsOnly);
        
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetCallsignsBySource([In(), Out()] ref short intSource, [In(), Out()] ref System.Array strCallsigns, [In(), Out()] ref bool blnStationsOnly);
        
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetCallsignsByType([In(), Out()] ref short intType, [In(), Out()] ref System.Array strCallsigns);
        
        /// <summary>
        /// The clsMyInfo reference is [In, Out], so the component may fill the object passed in or
        /// hand back a different one.
        /// </summary>
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMyInfo([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        
        /// <summary>
        /// Returns a bool and passes the index array by ref; the three GetStationsBy methods share
        /// this shape and differ only in the filter argument.
        /// </summary>
        [DispId(1610809387)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStationsBySource([In(), Out()] ref short intSource, [In(), Out()] ref System.Array intIndexes);
        
        [DispId(1610809388)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStationsByDisplayType([In(), Out()] ref short intDisplayType, [In(), Out()] ref System.Array intIndexes);
        
        [DispId(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStationsByType([In(), Out()] ref short intType, [In(), Out()] ref System.Array intIndexes);
        /// <summary>
        /// Second placeholder slot, between DispIds 1610809389 and 1610809391; like the first, it
        /// must stay in place so GetStationInfoByIndex keeps its vtable position.
        /// </summary>
        void _VtblGap2_1();
        
        /// <summary>
        /// Pairs the clsStationInfo reference from GetStationInfo with a 16-bit index, so index
        /// values are limited to the short range of -32768 to 32767.
        /// </summary>
        [DispId(1610809391)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStationInfoByIndex([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In(), Out()] ref short intIndex);
    }
}
