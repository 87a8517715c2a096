/*
 * Declares a second COM-imported interface with the same members as clsUIV___v7 but a different
 * GUID. Its DispIds are written in hexadecimal and equal that interface's decimal ones: for
 * example, 0x6003000A is 1610809354. The member order matches up to GetStationInfoByIndex. After
 * that, strTerminalText, the message-window and monitor members, intStationCount and
 * get_strStationList are declared last, so their vtable slots differ. As in clsUIV___v7, count
 * properties bound the short indexes, and ref In/Out parameters let the callee write results back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32 {
    /// <summary>
    /// FHidden keeps this interface out of object browsers. Managed calls use the vtable slots in
    /// declaration order and late-bound ones the DispIds, so neither may change.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("0F7B1142-4B7D-48E7-B98C-B75FC4FE82B9")]
    [ComConversionLoss]
    [ComImport]
    public interface clsUIV___v9 {
        /// <summary>
        /// The callsign is a ref BStr, so the callee may replace the caller's string as well as
        /// return a flag.
        /// </summary>
        [DispId(0x6003000A)]
        bool AddToNotifyList([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x6003000B)]
        bool blnInNotifyList([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x6003000C)]
        void ClearNotifyList();

        /// <summary>
        /// The results come back through the ref parameters dblDistance and dblBearing. blnMetric
        /// is optional, with a default of true for callers that can omit it.
        /// </summary>
        [DispId(0x6003000D)]
        void DistanceAndBearing([In][Out] ref double dblLat1, [In][Out] ref double dblLong1, 
                                [In][Out] ref double dblLat2, [In][Out] ref double dblLong2, 
                                [In][Out] ref double dblDistance, [In][Out] ref double dblBearing, 
                                [In][Out][Optional][DefaultParameterValue(true)] ref bool blnMetric);

        /// <summary>
        /// intIndex is a short, and intMapsCount bounds it.
        /// </summary>
        [DispId(0x6003000E)]
        void GetMapInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In][Out] ref short intIndex);

        /// <summary>
        /// Property DispIds use the 0x6803 prefix, and method DispIds here use 0x6003. A property
        /// getter and setter must share one number, as sngBaro does in clsWxDataClass.
        /// </summary>
        [DispId(0x68030009)]
        string GetNotifyList {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(0x6003000F)]
        bool GetStationInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);
        [DispId(0x68030008)]
        short intMapsCount {get;
        }

        /// <summary>
        /// The last two parameters are optional. hdc is a 32-bit int passed by reference.
        /// </summary>
        [DispId(0x60030010)]
        bool GetAprsIcon([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strTableChar, 
        [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar,
        [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string strFname, 
        [In][Out][Optional] ref int hdc);

        [DispId(0x60030011)]
        void RedrawSymbols();

        [DispId(0x60030012)]
        void RemoveFromNotifyList([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x68030007)]
        string strAPRSData {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(0x68030006)]
        clsUIVMap cUIVMap {
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        /// <summary>
        /// Bounds the index for get_strMessageWindowData, which is declared near the end of this
        /// interface rather than after this count.
        /// </summary>
        [DispId(0x68030005)]
        short intMessageWindowCount {get;}
        
        /// <summary>
        /// The Array is marshalled as a SAFEARRAY by reference, so the callee can hand back a
        /// different array from the one passed in.
        /// </summary>
        [DispId(0x60030013)]
        void GetObjects([In][Out] ref Array strObjects);

        [DispId(0x60030014)]
        short CreateObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);

        [DispId(0x60030015)]
        short DeleteObject([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strIdent, 
                           [In][Out] ref bool blnNotify);

        [DispId(0x60030016)]
        short GetMyObjects([In][Out] ref Array cObj);

        /// <summary>
        /// strText is the only by-value parameter, so changes the callee makes to it never reach
        /// the caller. The other four are ref and can come back altered.
        /// </summary>
        [DispId(0x60030017)]
        void SendAMessage([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strTo,
                          [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strDigi,
                          [In][Out] ref short intPort,
                          [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strType,
                          [In][MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// This setter is written as an explicit method with no matching getter, so the property is
        /// write-only from .NET.
        /// </summary>
        [DispId(0x68030018)]
        [SpecialName]
        void set_blnWantBeaconData([In][Out] ref bool p0);

        [DispId(0x60030019)]
        bool GetUIVStats([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);

        [DispId(0x6003001A)]
        bool GetFrameInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);

        [DispId(0x6003001B)]
        bool GetWxData([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign,
                        [In][Out][MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);

        [DispId(0x6003001C)]
        void ZoomMap([In][Out] ref double dblLonLeft, [In][Out] ref double dblLatTop,
                      [In][Out] ref double dblLonRight,
                      [In][Out] ref double dblLatBottom, [In][Out] ref bool blnCancelTrack,
                      [In][Out] ref bool blnAddToStack);

        [DispId(0x6003001D)]
        void ReloadMap();

        [DispId(0x6803001F)]
        string strAppExeName {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(0x6803001E)]
        string strAppPath {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(0x60030022)]
        bool AddAlias([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strAlias,
                      [In][Out] ref bool blnUseAliasCallsign);

        [DispId(0x60030023)]
        void RemoveAlias([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Fills one vtable slot with no DispId. RemoveAlias is 0x60030023 and SpeakCallsign is
        /// 0x60030025, so no member here has 0x60030024. Removing this line shifts every later
        /// member down one slot.
        /// </summary>
        void _VtblGap1_1();

        [DispId(0x60030025)]
        void SpeakCallsign([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

        [DispId(0x68030021)]
        string strCallsign {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(0x68030020)]
        string strWxCallsign {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// Takes the same arguments as SendAMessage plus strFrom, and returns a BStr string instead
        /// of void.
        /// </summary>
        [DispId(0x60030026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([In][Out][MarshalAs(UnmanagedType.BStr)] ref string strTo,
                                [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strFrom,
                                [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strDigi,
                                [In][Out] ref short intPort,
                                [In][Out][MarshalAs(UnmanagedType.BStr)] ref string strType,
                                [In][MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a VARIANT, so the runtime type of the
        /// result depends on what the callee stores. The callsigns come back through the ref Array.
        /// </summary>
        [DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType([In][Out] ref short intDisplayType,
                                          [In][Out] ref Array strCallsigns,
                                          [In][Out] ref bool blnStationsOnly);

        [DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In][Out] ref short intSource, [In][Out] ref Array strCallsigns,
                                     [In][Out] ref bool blnStationsOnly);

        [DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In][Out] ref short intType, [In][Out] ref Array strCallsigns);

        [DispId(0x6003002A)]
        void GetMyInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);

        [DispId(0x6003002B)]
        bool GetStationsBySource([In][Out] ref short intSource,
                                [In][Out] ref Array intIndexes);

        [DispId(0x6003002C)]
        bool GetStationsByDisplayType([In][Out] ref short intDisplayType,
                                        [In][Out] ref Array intIndexes);

        [DispId(0x6003002D)]
        bool GetStationsByType([In][Out] ref short intType, [In][Out] ref Array intIndexes);
        /// <summary>
        /// A second one-slot gap: GetStationsByType is 0x6003002D and GetStationInfoByIndex is
        /// 0x6003002F, so 0x6003002E is skipped.
        /// </summary>
        void _VtblGap2_1();

        /// <summary>
        /// intIndex is a short, and intStationCount bounds it.
        /// </summary>
        [DispId(0x6003002F)]
        bool GetStationInfoByIndex([In][Out][MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, 
                                    [In][Out] ref short intIndex);
        /// <summary>
        /// The members from here on sit after both gaps. An early-bound call therefore reaches a
        /// different slot than the same name on clsUIV___v7, although the DispIds still match that
        /// interface: 0x68030000 is 1745027072.
        /// </summary>
        [DispId(0x68030000)]
        string strTerminalText {[return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// This is an indexed property getter exposed as a method, because C# interfaces cannot
        /// declare named parameterized properties. intIndex selects the message window.
        /// </summary>
        [DispId(0x68030004)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData([In][Out] ref short intIndex);

        [DispId(0x68030003)]
        string strMonitorText {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// Bounds the short index passed to get_strStationList and GetStationInfoByIndex.
        /// </summary>
        [DispId(0x68030002)]
        short intStationCount {get;}

        /// <summary>
        /// Like get_strMessageWindowData, this is an indexed getter. intIndex is a short, so only
        /// indices up to 32767 can be reached.
        /// </summary>
        [DispId(0x68030001)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList([In][Out] ref short intIndex);
    }
}
