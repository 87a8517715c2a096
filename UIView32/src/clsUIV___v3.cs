/*
 * Declares a hidden COM-imported interface whose members forward managed calls to a server object,
 * dispatched through vtable slots in declaration order and identified to IDispatch by their
 * DispIds, both of which must match the server's type library. Nearly all parameters are In/Out
 * references, so the server can rewrite caller variables and literals cannot be passed. Strings
 * travel as BSTR, arrays as SAFEARRAY, and VARIANT results surface as object. Two placeholder
 * members reserve slots that managed code does not call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32
{
    /// <summary>
    /// The Guid is the interface identifier used when a COM object is cast to this type, so the
    /// cast succeeds only if the server object answers QueryInterface for exactly this value.
    /// </summary>
    [ComImport]
    [Guid("4A37E7F1-6C92-11D5-89E4-0010B50B6265")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComConversionLoss]
    public interface clsUIV___v3
    {
        /// <summary>
        /// The callsign is marshalled back after the call, so the caller's string variable may hold
        /// whatever the server left in it.
        /// </summary>
        [DispId(0x6003000A)]
        bool AddToNotifyList([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x6003000B)]
        bool blnInNotifyList([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x6003000C)]
        void ClearNotifyList();

        /// <summary>
        /// dblDistance and dblBearing are outputs written by the server; pass variables and read
        /// them after the call. Omitting blnMetric sends true.
        /// </summary>
        [DispId(0x6003000D)]
        void DistanceAndBearing([In][Out] ref double dblLat1, [In][Out] ref double dblLong1, [In][Out] ref double dblLat2, [In][Out] ref double dblLong2, [In][Out] ref double dblDistance, [In][Out] ref double dblBearing, [Optional][DefaultParameterValue(true)][In][Out] ref bool blnMetric);

        [DispId(0x6003000E)]
        void GetMapInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In][Out] ref short intIndex);

        [DispId(0x68030009)]
        string GetNotifyList
        {
            [DispId(0x68030009)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6003000F)]
        bool GetStationInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);

        [DispId(0x68030008)]
        short intMapsCount
        {
            [DispId(0x68030008)]
            get;
        }

        /// <summary>
        /// strFname and hdc are optional, so callers may pass only the table and symbol characters;
        /// hdc is carried as a plain 32-bit integer.
        /// </summary>
        [DispId(0x60030010)]
        bool GetAprsIcon([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)] ref string strFname, [Optional][In][Out] ref int hdc);

        [DispId(0x60030011)]
        void RedrawSymbols();

        [DispId(0x60030012)]
        void RemoveFromNotifyList([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x68030007)]
        string strAPRSData
        {
            [DispId(0x68030007)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030006)]
        clsUIVMap cUIVMap
        {
            [DispId(0x68030006)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x68030005)]
        short intMessageWindowCount
        {
            [DispId(0x68030005)]
            get;
        }

        /// <summary>
        /// The server property needs an index argument, which C# properties cannot declare, so
        /// SpecialName marks this method as the getter and callers invoke it directly with a short
        /// variable.
        /// </summary>
        [DispId(0x68030004)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData([In][Out] ref short intIndex);

        [DispId(0x68030003)]
        string strMonitorText
        {
            [DispId(0x68030003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030002)]
        short intStationCount
        {
            [DispId(0x68030002)]
            get;
        }

        [DispId(0x68030001)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string get_strStationList([In][Out] ref short intIndex);

        [DispId(0x68030000)]
        string strTerminalText
        {
            [DispId(0x68030000)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The SAFEARRAY goes both ways by reference, so the server may return a new array of
        /// another length; take the bounds from the array after the call.
        /// </summary>
        [DispId(0x60030013)]
        void GetObjects([In][Out] ref Array strObjects);

        [DispId(0x60030014)]
        short CreateObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);

        [DispId(0x60030015)]
        short DeleteObject([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In][Out] ref bool blnNotify);

        [DispId(0x60030016)]
        short GetMyObjects([In][Out] ref Array cObj);

        /// <summary>
        /// strText is the only argument passed by value with In marshalling, so edits the server
        /// makes to it never reach the caller.
        /// </summary>
        [DispId(0x60030017)]
        void SendAMessage([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strTo, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In][Out] ref short intPort, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strType, [In][MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// No getter exists for this flag, so it is write-only and set by calling this method with
        /// a bool variable.
        /// </summary>
        [DispId(0x68030018)]
        [SpecialName]
        void set_blnWantBeaconData([In][Out] ref bool value);

        [DispId(0x60030019)]
        bool GetUIVStats([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);

        [DispId(0x6003001A)]
        bool GetFrameInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);

        [DispId(0x6003001B)]
        bool GetWxData([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In][Out][MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);

        [DispId(0x6003001C)]
        void ZoomMap([In][Out] ref double dblLonLeft, [In][Out] ref double dblLatTop, [In][Out] ref double dblLonRight, [In][Out] ref double dblLatBottom, [In][Out] ref bool blnCancelTrack, [In][Out] ref bool blnAddToStack);

        [DispId(0x6003001D)]
        void ReloadMap();

        [DispId(0x6803001F)]
        string strAppExeName
        {
            [DispId(0x6803001F)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6803001E)]
        string strAppPath
        {
            [DispId(0x6803001E)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60030022)]
        bool AddAlias([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In][Out] ref bool blnUseAliasCallsign);

        [DispId(0x60030023)]
        void RemoveAlias([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Holds one vtable slot between RemoveAlias and SpeakCallsign, where DispId 0x60030024 is
        /// absent; removing it moves SpeakCallsign and every later member to the wrong slot on the
        /// server.
        /// </summary>
        void _VtblGap1_1();

        [DispId(0x60030025)]
        void SpeakCallsign([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x68030021)]
        string strCallsign
        {
            [DispId(0x68030021)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030020)]
        string strWxCallsign
        {
            [DispId(0x68030020)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns a BSTR string and adds a sender argument; strText again travels by value and is
        /// not written back.
        /// </summary>
        [DispId(0x60030026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strTo, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strFrom, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In][Out] ref short intPort, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strType, [In][MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// The result is a VARIANT surfaced as object, so check its runtime type before casting;
        /// strCallsigns may come back as a different SAFEARRAY.
        /// </summary>
        [DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType([In][Out] ref short intDisplayType, [In][Out] ref Array strCallsigns, [In][Out] ref bool blnStationsOnly);

        [DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In][Out] ref short intSource, [In][Out] ref Array strCallsigns, [In][Out] ref bool blnStationsOnly);

        [DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In][Out] ref short intType, [In][Out] ref Array strCallsigns);

        [DispId(0x6003002A)]
        void GetMyInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);

        [DispId(0x6003002B)]
        bool GetStationsBySource([In][Out] ref short intSource, [In][Out] ref Array intIndexes);

        [DispId(0x6003002C)]
        bool GetStationsByDisplayType([In][Out] ref short intDisplayType, [In][Out] ref Array intIndexes);

        [DispId(0x6003002D)]
        bool GetStationsByType([In][Out] ref short intType, [In][Out] ref Array intIndexes);
        /// <summary>
        /// Reserves the slot for the absent DispId 0x6003002E so the next member lines up with the
        /// server.
        /// </summary>
        void _VtblGap2_1();

        /// <summary>
        /// Final slot in the table; new members belong after it, in the server's order.
        /// </summary>
        [DispId(0x6003002F)]
        bool GetStationInfoByIndex([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In][Out] ref short intIndex);
    }
}
