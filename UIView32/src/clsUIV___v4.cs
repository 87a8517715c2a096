/*
 * Declares the managed view of a hidden COM interface through which another program reads from and
 * drives the running application: notify-list callsigns, stations, maps, objects, messages,
 * aliases, weather and statistics. Most calls pass their arguments by reference, so the
 * application can write results back into the caller's variables. Several Get methods fill a
 * caller-supplied class instance or array rather than returning the data. Counts are exposed as
 * short properties, and per-index text is exposed through index-taking getters.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden COM interface (FHidden); late-bound calls are routed by DispId and managed calls by
    /// vtable order, so changing any DispId or reordering members breaks calls into the running
    /// application.
    /// </summary>
    [ComImport, Guid("CB96E033-B442-11D5-89E4-0010B50B6265"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface clsUIV___v4
    {
        /// <summary>
        /// The callsign is passed by reference in both directions, so the callee may change the
        /// caller's variable. Pass a variable, not a value you need kept. The bool return reports
        /// the outcome, whereas RemoveFromNotifyList returns nothing.
        /// </summary>
        [DispId(0x6003000A)]
        bool AddToNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x6003000B)]
        bool blnInNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x6003000C)]
        void ClearNotifyList();
        /// <summary>
        /// Results come back only through dblDistance and dblBearing, so read those variables after
        /// the call. If blnMetric is omitted, true is passed.
        /// </summary>
        [DispId(0x6003000D)]
        void DistanceAndBearing([In, Out] ref double dblLat1, [In, Out] ref double dblLong1, [In, Out] ref double dblLat2, [In, Out] ref double dblLong2, [In, Out] ref double dblDistance, [In, Out] ref double dblBearing, [In, Out, Optional, DefaultParameterValue(true)] ref bool blnMetric);
        [DispId(0x6003000E)]
        void GetMapInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In, Out] ref short intIndex);
        [DispId(0x68030009)]
        string GetNotifyList { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030009)] get; }
        /// <summary>
        /// The info object is passed by reference, so the call may fill it or replace it. Read the
        /// results from the same variable after the call returns.
        /// </summary>
        [DispId(0x6003000F)]
        bool GetStationInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);
        [DispId(0x68030008)]
        short intMapsCount { [DispId(0x68030008)] get; }
        /// <summary>
        /// strFname and hdc are optional. Leaving them out sends their default values, which lets a
        /// caller look up an icon without supplying a device context.
        /// </summary>
        [DispId(0x60030010)]
        bool GetAprsIcon([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string strFname, [In, Out, Optional] ref int hdc);
        [DispId(0x60030011)]
        void RedrawSymbols();
        [DispId(0x60030012)]
        void RemoveFromNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x68030007)]
        string strAPRSData { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030007)] get; }
        [DispId(0x68030006)]
        UIView32.clsUIVMap cUIVMap { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x68030006)] get; }
        [DispId(0x68030005)]
        short intMessageWindowCount { [DispId(0x68030005)] get; }
        /// <summary>
        /// This is a parameterized property getter written as a SpecialName method, because C#
        /// cannot declare a named property that takes an index. Call it as a method and pass the
        /// index in a short variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData([In, Out] ref short intIndex);
        [DispId(0x68030003)]
        string strMonitorText { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030003)] get; }
        [DispId(0x68030002)]
        short intStationCount { [DispId(0x68030002)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList([In, Out] ref short intIndex);
        [DispId(0x68030000)]
        string strTerminalText { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030000)] get; }
        [DispId(0x60030013)]
        void GetObjects([In, Out] ref Array strObjects);
        [DispId(0x60030014)]
        short CreateObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);
        [DispId(0x60030015)]
        short DeleteObject([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In, Out] ref bool blnNotify);
        [DispId(0x60030016)]
        short GetMyObjects([In, Out] ref Array cObj);
        /// <summary>
        /// strText is the only parameter passed by value with In only, so the message text is never
        /// written back. The other arguments may come back changed.
        /// </summary>
        [DispId(0x60030017)]
        void SendAMessage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In, Out] ref short intPort, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// Write-only property exposed as a setter method; there is no matching getter, so callers
        /// can set the flag but never read it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030018)]
        void set_blnWantBeaconData([In, Out] ref bool value);
        /// <summary>
        /// Like the other Get methods taking a class instance, the result lands in the referenced
        /// object. The bool return reports whether data was supplied.
        /// </summary>
        [DispId(0x60030019)]
        bool GetUIVStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);
        [DispId(0x6003001A)]
        bool GetFrameInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);
        [DispId(0x6003001B)]
        bool GetWxData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In, Out, MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);
        [DispId(0x6003001C)]
        void ZoomMap([In, Out] ref double dblLonLeft, [In, Out] ref double dblLatTop, [In, Out] ref double dblLonRight, [In, Out] ref double dblLatBottom, [In, Out] ref bool blnCancelTrack, [In, Out] ref bool blnAddToStack);
        [DispId(0x6003001D)]
        void ReloadMap();
        [DispId(0x6803001F)]
        string strAppExeName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6803001F)] get; }
        [DispId(0x6803001E)]
        string strAppPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6803001E)] get; }
        [DispId(0x60030022)]
        bool AddAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In, Out] ref bool blnUseAliasCallsign);
        [DispId(0x60030023)]
        void RemoveAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// This placeholder occupies one vtable slot so that the members after it stay at their
        /// positions. It carries no DispId, so late-bound callers cannot reach it.
        /// </summary>
        void _VtblGap1_1();
        [DispId(0x60030025)]
        void SpeakCallsign([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x68030021)]
        string strCallsign { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030021)] get; }
        [DispId(0x68030020)]
        string strWxCallsign { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030020)] get; }
        /// <summary>
        /// Differs from SendAMessage by taking strFrom and returning a BSTR. strText again travels
        /// by value only.
        /// </summary>
        [DispId(0x60030026)] [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFrom, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In, Out] ref short intPort, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// The return comes back as a VARIANT and surfaces as object; callers must test its runtime
        /// type rather than assume one.
        /// </summary>
        [DispId(0x60030027)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);
        /// <summary>
        /// The matching callsigns come back through the strCallsigns array. The object return
        /// follows the same VARIANT rule as GetCallsignsByDisplayType.
        /// </summary>
        [DispId(0x60030028)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In, Out] ref short intSource, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);
        [DispId(0x60030029)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In, Out] ref short intType, [In, Out] ref Array strCallsigns);
        [DispId(0x6003002A)]
        void GetMyInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        /// <summary>
        /// The station indexes come back through intIndexes, and the bool return reports the
        /// outcome.
        /// </summary>
        [DispId(0x6003002B)]
        bool GetStationsBySource([In, Out] ref short intSource, [In, Out] ref Array intIndexes);
        [DispId(0x6003002C)]
        bool GetStationsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array intIndexes);
        [DispId(0x6003002D)]
        bool GetStationsByType([In, Out] ref short intType, [In, Out] ref Array intIndexes);
        /// <summary>
        /// A second reserved slot that keeps GetStationInfoByIndex at its vtable position. Removing
        /// it would shift every call after it.
        /// </summary>
        void _VtblGap2_1();
        /// <summary>
        /// Both the info object and the index are passed by reference, so either may be updated by
        /// the call.
        /// </summary>
        [DispId(0x6003002F)]
        bool GetStationInfoByIndex([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In, Out] ref short intIndex);
    }
}
