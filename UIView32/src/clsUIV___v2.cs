/*
 * Declares a COM interface through which managed code calls an existing server object; nothing
 * here implements behaviour, so each member forwards to the server through the vtable slot given
 * by its position. Nearly every argument is passed by reference with In and Out marshalling, so
 * callers must pass assignable variables and may find them overwritten. Strings cross as BSTR,
 * object references as interface pointers, System.Array as a SAFEARRAY and object returns as
 * VARIANT.
 */
namespace UIView32 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// FHidden keeps it out of object browsers. The DispIds must match the server's type library
    /// exactly, and managed calls use the vtable slots in declaration order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("625BF2CA-F622-11D4-89E0-0010B50B6265")]
    [ComImport()]
    [ComConversionLoss()]
    public interface clsUIV___v2 {

        /// <summary>
        /// The callsign goes in by reference, so whatever the server writes back replaces the
        /// caller's string; copy it first if the original text is still needed.
        /// </summary>
        [DispId(0x6003000a)]
        bool AddToNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x6003000b)]
        bool blnInNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x6003000c)]
        void ClearNotifyList();

        /// <summary>
        /// Results come back only through dblDistance and dblBearing, which the server writes; the
        /// four coordinate arguments are inputs even though they are also by reference. When
        /// blnMetric is omitted, true is passed.
        /// </summary>
        [DispId(0x6003000d)]
        void DistanceAndBearing(
            [In, Out] ref double dblLat1, 
            [In, Out] ref double dblLong1, 
            [In, Out] ref double dblLat2, 
            [In, Out] ref double dblLong2, 
            [In, Out] ref double dblDistance, 
            [In, Out] ref double dblBearing, 
            [Optional, DefaultParameterValue(true), In, Out] ref bool blnMetric);

        /// <summary>
        /// Because the info object is passed by reference, the server may fill it or hand back a
        /// different instance, so read the variable after the call.
        /// </summary>
        [DispId(0x6003000e)]
        void GetMapInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In, Out] ref short intIndex);

        [DispId(0x68030009)]
        string GetNotifyList {
            [DispId(0x68030009)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6003000f)]
        bool GetStationInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);

        [DispId(0x68030008)]
        short intMapsCount {
            [DispId(0x68030008)]
            get;
        }

        [DispId(0x60030010)]
        bool GetAprsIcon([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFname, [Optional, In, Out] ref int hdc);

        [DispId(0x60030011)]
        void RedrawSymbols();

        [DispId(0x60030012)]
        void RemoveFromNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x68030007)]
        string strAPRSData {
            [DispId(0x68030007)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030006)]
        clsUIVMap cUIVMap {
            [DispId(0x68030006)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x68030005)]
        short intMessageWindowCount {
            [DispId(0x68030005)]
            get;
        }

        /// <summary>
        /// SpecialName marks this as a property getter: the server property takes an index
        /// argument, which a C# property declaration cannot express, so callers call
        /// get_strMessageWindowData directly with a short index variable.
        /// </summary>
        [SpecialName()]
        [DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData([In, Out] ref short intIndex);

        [DispId(0x68030003)]
        string strMonitorText {
            [DispId(0x68030003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030002)]
        short intStationCount {
            [DispId(0x68030002)]
            get;
        }

        /// <summary>
        /// Same indexed-getter pattern as the message window data; the index is a 16-bit short, so
        /// only values from -32768 to 32767 can be requested.
        /// </summary>
        [SpecialName()]
        [DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList([In, Out] ref short intIndex);

        [DispId(0x68030000)]
        string strTerminalText {
            [DispId(0x68030000)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Because the array is passed by reference as a SAFEARRAY, the server can replace it with
        /// one of a different size, so use the returned array's bounds rather than those of the
        /// array passed in.
        /// </summary>
        [DispId(0x60030013)]
        void GetObjects([In, Out] ref Array strObjects);

        [DispId(0x60030014)]
        short CreateObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);

        [DispId(0x60030015)]
        short DeleteObject([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In, Out] ref bool blnNotify);

        [DispId(0x60030016)]
        short GetMyObjects([In, Out] ref Array cObj);

        /// <summary>
        /// Only strText is passed by value with In marshalling; changes the server makes to it are
        /// not copied back, unlike the four reference arguments before it.
        /// </summary>
        [DispId(0x60030017)]
        void SendAMessage(
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, 
            [In, Out] ref short intPort, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, 
            [In, MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// Write-only property exposed as its setter method, since no getter is declared; the flag
        /// is sent by reference like the other arguments.
        /// </summary>
        [SpecialName()]
        [DispId(0x68030018)]
        void set_blnWantBeaconData([In, Out] ref bool value);

        [DispId(0x60030019)]
        bool GetUIVStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);

        [DispId(0x6003001a)]
        bool GetFrameInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);

        [DispId(0x6003001b)]
        bool GetWxData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In, Out, MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);

        [DispId(0x6003001c)]
        void ZoomMap(
            [In, Out] ref double dblLonLeft, 
            [In, Out] ref double dblLatTop, 
            [In, Out] ref double dblLonRight, 
            [In, Out] ref double dblLatBottom, 
            [In, Out] ref bool blnCancelTrack, 
            [In, Out] ref bool blnAddToStack);

        [DispId(0x6003001d)]
        void ReloadMap();

        [DispId(0x6803001f)]
        string strAppExeName {
            [DispId(0x6803001f)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6803001e)]
        string strAppPath {
            [DispId(0x6803001e)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60030022)]
        bool AddAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In, Out] ref bool blnUseAliasCallsign);

        [DispId(0x60030023)]
        void RemoveAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Placeholder for one vtable slot that managed code does not call, matching the DispId
        /// 0x60030024 absent between RemoveAlias and SpeakCallsign; deleting or moving it shifts
        /// every later member one slot, so calls reach the wrong server method.
        /// </summary>
        void _VtblGap1_1();

        [DispId(0x60030025)]
        void SpeakCallsign([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x68030021)]
        string strCallsign {
            [DispId(0x68030021)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030020)]
        string strWxCallsign {
            [DispId(0x68030020)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60030026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx(
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFrom, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, 
            [In, Out] ref short intPort, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, 
            [In, MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// The VARIANT result arrives as object whose runtime type depends on what the server
        /// stores in it, while strCallsigns may be replaced by a new SAFEARRAY.
        /// </summary>
        [DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType(
            [In, Out] ref short intDisplayType, 
            [In, Out] ref Array strCallsigns, 
            [In, Out] ref bool blnStationsOnly);

        [DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In, Out] ref short intSource, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);

        [DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In, Out] ref short intType, [In, Out] ref Array strCallsigns);

        [DispId(0x6003002a)]
        void GetMyInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);

        [DispId(0x6003002b)]
        bool GetStationsBySource([In, Out] ref short intSource, [In, Out] ref Array intIndexes);

        [DispId(0x6003002c)]
        bool GetStationsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array intIndexes);

        [DispId(0x6003002d)]
        bool GetStationsByType([In, Out] ref short intType, [In, Out] ref Array intIndexes);
        /// <summary>
        /// Second placeholder slot, covering the absent DispId 0x6003002E, so GetStationInfoByIndex
        /// keeps its position.
        /// </summary>
        void _VtblGap2_1();

        /// <summary>
        /// Last vtable slot; any member added here has to come after it and follow the server's own
        /// order.
        /// </summary>
        [DispId(0x6003002f)]
        bool GetStationInfoByIndex([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In, Out] ref short intIndex);
    }
}
