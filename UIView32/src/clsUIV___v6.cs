/*
 * Declares the managed view of a COM object's interface, identified by its GUID, through which a
 * host reads station lists, notify lists, map, weather and statistics data, sends messages and
 * manages objects. Nothing runs in this code: each call is forwarded to the COM object. Member
 * order and signatures must therefore match the object's vtable slot by slot, and each DispId must
 * match the object for late-bound callers. Most arguments pass by reference, so the callee can
 * write values back into the caller's variables.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32
{
    /// <summary>
    /// A ComImport interface with no InterfaceType attribute is treated as dual, so both vtable
    /// position and DispId matter. Reordering members breaks early-bound calls even though the
    /// names still match.
    /// </summary>
    [ComImport]
    [Guid("A6605668-E5B4-11D5-89E7-0010B50B6265")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComConversionLoss]
    public interface clsUIV___v6
    {
        [DispId(0x6003000A)]
        bool AddToNotifyList(ref string strCallsign);

        [DispId(0x6003000B)]
        bool blnInNotifyList(ref string strCallsign);

        [DispId(0x6003000C)]
        void ClearNotifyList();

        /// <summary>
        /// The void return means any result reaches the caller only through the ref arguments. The
        /// trailing optional flag is true when the caller omits it.
        /// </summary>
        [DispId(0x6003000D)]
        void DistanceAndBearing(ref double dblLat1, ref double dblLong1, ref double dblLat2, ref double dblLong2, ref double dblDistance, ref double dblBearing, [Optional, DefaultParameterValue(true)] ref bool blnMetric);

        /// <summary>
        /// The callee receives the address of the caller's interface variable, so it may fill the
        /// object or replace the reference itself; pass an assigned variable.
        /// </summary>
        [DispId(0x6003000E)]
        void GetMapInfo([MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, ref short intIndex);

        [DispId(0x68030009)]
        string GetNotifyList
        {
            [DispId(0x68030009)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6003000F)]
        bool GetStationInfo([MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);

        [DispId(0x68030008)]
        short intMapsCount
        {
            [DispId(0x68030008)] get;
        }

        /// <summary>
        /// The two trailing parameters are optional, so callers may leave them out.
        /// </summary>
        [DispId(0x60030010)]
        bool GetAprsIcon(ref string strTableChar, ref string strSymbolChar, [Optional] ref string strFname, [Optional] ref int hdc);

        [DispId(0x60030011)]
        void RedrawSymbols();

        [DispId(0x60030012)]
        void RemoveFromNotifyList(ref string strCallsign);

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
            [DispId(0x68030005)] get;
        }

        /// <summary>
        /// An indexed property cannot be declared as a C# property, so its getter appears as a
        /// plain method marked SpecialName. Call it with the index in a short variable passed by
        /// ref.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData(ref short intIndex);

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
            [DispId(0x68030002)] get;
        }

        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList(ref short intIndex);

        [DispId(0x68030000)]
        string strTerminalText
        {
            [DispId(0x68030000)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Array by ref travels as a SAFEARRAY pointer, so the callee can fill or reallocate the
        /// caller's array. Read the variable again after the call instead of keeping an earlier
        /// reference.
        /// </summary>
        [DispId(0x60030013)]
        void GetObjects(ref Array strObjects);

        [DispId(0x60030014)]
        short CreateObject(ref clsObject cObj);

        [DispId(0x60030015)]
        short DeleteObject([MarshalAs(UnmanagedType.BStr)] ref string strIdent, ref bool blnNotify);

        [DispId(0x60030016)]
        short GetMyObjects(ref Array cObj);

        /// <summary>
        /// Only the message text is passed in by value; every other argument goes by reference and
        /// may be written back.
        /// </summary>
        [DispId(0x60030017)]
        void SendAMessage([MarshalAs(UnmanagedType.BStr)] ref string strTo, [MarshalAs(UnmanagedType.BStr)] ref string strDigi, ref short intPort, [MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// A write-only property appears as a bare setter method, and no getter exists for it.
        /// </summary>
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_blnWantBeaconData(ref bool blnWantBeaconData);

        [DispId(0x60030019)]
        bool GetUIVStats([MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);

        [DispId(0x6003001A)]
        bool GetFrameInfo([MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);

        [DispId(0x6003001B)]
        bool GetWxData([MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);

        [DispId(0x6003001C)]
        void ZoomMap(ref double dblLonLeft, ref double dblLatTop, ref double dblLonRight, ref double dblLatBottom, ref bool blnCancelTrack, ref bool blnAddToStack);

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
        bool AddAlias([MarshalAs(UnmanagedType.BStr)] ref string strAlias, ref bool blnUseAliasCallsign);

        [DispId(0x60030023)]
        void RemoveAlias([MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// This member fills one vtable slot so that later members keep their positions. Removing
        /// it would shift every following method onto the wrong slot.
        /// </summary>
        void _VtblGap1_1();

        [DispId(0x60030025)]
        void SpeakCallsign([MarshalAs(UnmanagedType.BStr)] ref string strCallsign);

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
        /// Like SendAMessage, but it takes an extra sender argument and returns a BSTR.
        /// </summary>
        [DispId(0x60030026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([MarshalAs(UnmanagedType.BStr)] ref string strTo, [MarshalAs(UnmanagedType.BStr)] ref string strFrom, [MarshalAs(UnmanagedType.BStr)] ref string strDigi, ref short intPort, [MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// The VARIANT result is surfaced as object, and its runtime type is not fixed by this
        /// signature, so check it before casting.
        /// </summary>
        [DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType(ref short intDisplayType, ref Array strCallsigns, ref bool blnStationsOnly);

        [DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource(ref short intSource, ref Array strCallsigns, ref bool blnStationsOnly);

        [DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType(ref short intType, ref Array strCallsigns);

        [DispId(0x6003002A)]
        void GetMyInfo([MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);

        [DispId(0x6003002B)]
        bool GetStationsBySource(ref short intSource, ref Array intIndexes);

        [DispId(0x6003002C)]
        bool GetStationsByDisplayType(ref short intDisplayType, ref Array intIndexes);

        [DispId(0x6003002D)]
        bool GetStationsByType(ref short intType, ref Array intIndexes);
        /// <summary>
        /// This member also holds one vtable slot so that GetStationInfoByIndex lines up with its
        /// slot on the COM object.
        /// </summary>
        void _VtblGap2_1();

        [DispId(0x6003002F)]
        bool GetStationInfoByIndex([MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, ref short intIndex);
    }
}
