/*
 * Declares the managed view of a COM interface through which .NET code drives a running UIView32
 * object: notify-list and alias edits, station, weather, frame and map queries, object creation
 * and deletion, message sending, and map zoom and redraw. Because the interface is marked
 * ComImport it has no managed implementation, and early-bound calls go straight into the COM
 * object's vtable, so the member order here must match the object's slot order exactly. Most
 * arguments are passed by reference, so the COM side can read and overwrite the caller's
 * variables, and strings cross the boundary as BSTRs.
 */
namespace UIView32
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport together with the Guid makes the runtime cast a COM object to this type by
    /// querying for that interface ID, so the GUID must match the one the object answers to;
    /// FHidden only hides the interface from type browsers and does not change how calls work.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("33CFA0BC-2826-11D4-82E8-00C0DF464FC9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface clsUIV___v0
    {
        
        /// <summary>
        /// InternalCall on each member tells the runtime that the call is dispatched by the COM
        /// interop layer rather than to IL; the DispId values must stay as they are so late-bound
        /// IDispatch callers reach the same members as vtable callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        bool AddToNotifyList(ref string strCallsign);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        bool blnInNotifyList(ref string strCallsign);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void ClearNotifyList();
        
        /// <summary>
        /// The two points arrive as four doubles, and dblDistance and dblBearing are ref so the COM
        /// side can write into the caller's variables; blnMetric is marked optional with a default
        /// of true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void DistanceAndBearing(ref double dblLat1, ref double dblLong1, ref double dblLat2, ref double dblLong2, ref double dblDistance, ref double dblBearing, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] [System.Runtime.InteropServices.OptionalAttribute()] ref bool blnMetric);
        
        /// <summary>
        /// intIndex selects which map cMapInfo is filled from; intMapsCount below reports how many
        /// maps there are, as a short, so at most 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void GetMapInfo(ref UIView32.clsMapInfo cMapInfo, ref short intIndex);

        /// <summary>
        /// Read-only property whose getter repeats the property's DispId; the whole notify list
        /// comes back as one BSTR rather than as an array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        string GetNotifyList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        bool GetStationInfo(ref UIView32.clsStationInfo cInfo);

        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        short intMapsCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;
        }
        
        /// <summary>
        /// strFname and hdc are optional; hdc is carried as a 32-bit int, so a handle wider than
        /// that cannot be passed through this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        bool GetAprsIcon(ref string strTableChar, ref string strSymbolChar, [System.Runtime.InteropServices.OptionalAttribute()] ref string strFname, [System.Runtime.InteropServices.OptionalAttribute()] ref int hdc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        void RedrawSymbols();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void RemoveFromNotifyList(ref string strCallsign);

        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        string strAPRSData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The getter returns an interface pointer that the runtime wraps as a clsUIVMap object, so
        /// map calls made on it go to the same COM side as this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        UIView32.clsUIVMap cUIVMap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        short intMessageWindowCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            get;
        }

        /// <summary>
        /// SpecialName plus the get_ prefix mark this as the getter of an indexed property; C# has
        /// no named indexed properties, so it appears as a method taking intIndex, which pairs with
        /// intMessageWindowCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData(ref short intIndex);

        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        string strMonitorText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        short intStationCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            get;
        }

        /// <summary>
        /// Indexed-property getter like get_strMessageWindowData, returning one station entry per
        /// intIndex; intStationCount gives the number of entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList(ref short intIndex);

        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        string strTerminalText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The Array is a SAFEARRAY passed by reference, so the COM side can allocate a new array
        /// and replace whatever the caller's variable held.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        void GetObjects(ref Array strObjects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        short CreateObject(ref UIView32.clsObject cObj);
        
        /// <summary>
        /// Both strIdent and blnNotify are ref, so the caller must pass variables, not literals,
        /// and may see them changed after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        short DeleteObject(ref string strIdent, ref bool blnNotify);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        short GetMyObjects(ref Array cObj);
        
        /// <summary>
        /// strText is the only by-value parameter here, so any change the COM side makes to it is
        /// not seen by the caller, unlike strTo, strDigi, intPort and strType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        void SendAMessage(ref string strTo, ref string strDigi, ref short intPort, ref string strType, string strText);

        /// <summary>
        /// Setter of a write-only property exposed as a method; no matching getter is declared, so
        /// the current value cannot be read back through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        void set_blnWantBeaconData(ref bool value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        bool GetUIVStats(ref UIView32.clsUIVStats cStats);
        
        /// <summary>
        /// The bool results of these Get methods come back from the COM call; what a false return
        /// means is decided by the COM object, so check it before trusting the filled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        bool GetFrameInfo(ref UIView32.clsFrameInfo clsF);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        bool GetWxData(ref string strCallsign, ref UIView32.clsWxData clsW);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        void ZoomMap(ref double dblLonLeft, ref double dblLatTop, ref double dblLonRight, ref double dblLatBottom, ref bool blnCancelTrack, ref bool blnAddToStack);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        void ReloadMap();

        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        string strAppExeName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        string strAppPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        bool AddAlias(ref string strAlias, ref bool blnUseAliasCallsign);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        void RemoveAlias(ref string strAlias);
        /// <summary>
        /// Placeholder that occupies one vtable slot so the methods after it keep the slot
        /// positions the COM object expects; removing it would shift every later call onto the
        /// wrong method.
        /// </summary>
        void _VtblGap1_1();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        void SpeakCallsign(ref string strCallsign);

        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        string strCallsign
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        string strWxCallsign
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Same inputs as SendAMessage plus strFrom, and the result comes back as a BSTR; strText
        /// is again passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx(ref string strTo, ref string strFrom, ref string strDigi, ref short intPort, ref string strType, string strText);
        
        /// <summary>
        /// The return value is marshaled as a VARIANT, so it arrives as a boxed object whose type
        /// depends on what the COM side puts in it, while the callsigns themselves come back
        /// through the ref SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType(ref short intDisplayType, ref Array strCallsigns, ref bool blnStationsOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource(ref short intSource, ref Array strCallsigns, ref bool blnStationsOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType(ref short intType, ref Array strCallsigns);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        void GetMyInfo(ref UIView32.clsMyInfo cMyInfo);
        
        /// <summary>
        /// Fills intIndexes with station indexes; each index can be passed to
        /// GetStationInfoByIndex, which takes it as a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        bool GetStationsBySource(ref short intSource, ref Array intIndexes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        bool GetStationsByDisplayType(ref short intDisplayType, ref Array intIndexes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        bool GetStationsByType(ref short intType, ref Array intIndexes);
        /// <summary>
        /// Second single-slot placeholder that keeps GetStationInfoByIndex at the vtable position
        /// the COM object expects.
        /// </summary>
        void _VtblGap2_1();
        
        /// <summary>
        /// Indexed form of GetStationInfo; intIndex is a short, matching intStationCount and the
        /// index arrays filled by the GetStationsBy methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        bool GetStationInfoByIndex(ref UIView32.clsStationInfo cInfo, ref short intIndex);
    }
}
