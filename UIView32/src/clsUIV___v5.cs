/*
 * Declares a hidden COM interface through which .NET code drives an external station-tracking
 * application, covering its notify list, station and map data, messaging, objects, weather and
 * aliases. Every call is forwarded by the runtime to the COM object, so no method has a managed
 * body. Most parameters are by-reference in/out, so callers must pass variables, and the callee
 * may overwrite them. Strings cross as BSTR, interface arguments as COM interface pointers, and
 * arrays as SAFEARRAYs.
 */
namespace UIView32
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Because the interface is ComImport with the default dual layout, declaration order fixes
    /// each member's vtable slot, so moving or inserting a member sends calls to the wrong slot
    /// even when the DispIds stay correct.
    /// </summary>
    [ComImport, ComConversionLoss, TypeLibType(TypeLibTypeFlags.FHidden), Guid("A8218D05-E5A6-11D5-89E7-0010B50B6265")]
    public interface clsUIV___v5
    {
        /// <summary>
        /// The callsign goes by reference as a BSTR although it is an input, so a string literal
        /// cannot be passed directly; the callee may also rewrite the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool AddToNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool blnInNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        void ClearNotifyList();
        /// <summary>
        /// Being void, this method can hand back results only by writing through its ref
        /// parameters, so the caller reads dblDistance and dblBearing after the call; when
        /// blnMetric is omitted the runtime supplies true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void DistanceAndBearing([In, Out] ref double dblLat1, [In, Out] ref double dblLong1, [In, Out] ref double dblLat2, [In, Out] ref double dblLong2, [In, Out] ref double dblDistance, [In, Out] ref double dblBearing, [In, Out, Optional, DefaultParameterValue(true)] ref bool blnMetric);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        void GetMapInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In, Out] ref short intIndex);
        [DispId(0x68030009)]
        string GetNotifyList { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        bool GetStationInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);
        [DispId(0x68030008)]
        short intMapsCount { [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// strFname and hdc are Optional and may be left out; hdc is a 32-bit int, so a
        /// device-context handle must fit in that width when passed from .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        bool GetAprsIcon([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string strFname, [In, Out, Optional] ref int hdc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        void RedrawSymbols();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void RemoveFromNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x68030007)]
        string strAPRSData { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030006)]
        clsUIVMap cUIVMap { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x68030005)]
        short intMessageWindowCount { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Indexed read-only property strMessageWindowData, declared as its getter method; the
        /// index is passed by reference as a 16-bit short, so callers need a local variable rather
        /// than a literal.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_strMessageWindowData([In, Out] ref short intIndex);
        [DispId(0x68030003)]
        string strMonitorText { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030002)]
        short intStationCount { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Like get_strMessageWindowData, this is a getter declared as a plain method with
        /// SpecialName, so languages that honour it see an indexed property, while C# callers
        /// invoke the method with a short variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList([In, Out] ref short intIndex);
        [DispId(0x68030000)]
        string strTerminalText { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A System.Array by ref marshals as a SAFEARRAY in both directions, so the callee can
        /// replace the caller's array with one of another length, and callers should read the
        /// variable again after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void GetObjects([In, Out] ref Array strObjects);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        short CreateObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        short DeleteObject([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In, Out] ref bool blnNotify);
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        short GetMyObjects([In, Out] ref Array cObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        void SendAMessage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In, Out] ref short intPort, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// This is a write-only property exposed as its setter method; the value travels by
        /// reference, so it needs a bool variable rather than true or false.
        /// </summary>
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_blnWantBeaconData([In, Out] ref bool value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        bool GetUIVStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFrameInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetWxData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In, Out, MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomMap([In, Out] ref double dblLonLeft, [In, Out] ref double dblLatTop, [In, Out] ref double dblLonRight, [In, Out] ref double dblLatBottom, [In, Out] ref bool blnCancelTrack, [In, Out] ref bool blnAddToStack);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001d)]
        void ReloadMap();
        [DispId(0x6803001f)]
        string strAppExeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803001e)]
        string strAppPath { [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        bool AddAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In, Out] ref bool blnUseAliasCallsign);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)]
        void RemoveAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Placeholder holding one vtable slot, matching the unused DispId 0x60030024 between
        /// RemoveAlias and SpeakCallsign, so that later members keep their slot positions; it must
        /// stay in place and is not meant to be called.
        /// </summary>
        void _VtblGap1_1();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030025)]
        void SpeakCallsign([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(0x68030021)]
        string strCallsign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030021)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030020)]
        string strWxCallsign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Unlike SendAMessage this variant adds strFrom and returns a BSTR; strText, as in
        /// SendAMessage, is in-only and by value, so a literal is fine there, though every other
        /// argument still needs a variable.
        /// </summary>
        [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFrom, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In, Out] ref short intPort, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// The return is marshalled as a VARIANT and comes back as a boxed object, so callers must
        /// cast or inspect it; the callsigns themselves come back through the strCallsigns
        /// SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In, Out] ref short intSource, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In, Out] ref short intType, [In, Out] ref Array strCallsigns);
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMyInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        /// <summary>
        /// These three GetStationsBy methods return a bool and deliver their result through the
        /// intIndexes SAFEARRAY, which the callee may reallocate.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStationsBySource([In, Out] ref short intSource, [In, Out] ref Array intIndexes);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002c)]
        bool GetStationsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array intIndexes);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002d)]
        bool GetStationsByType([In, Out] ref short intType, [In, Out] ref Array intIndexes);
        /// <summary>
        /// Second single-slot placeholder, covering DispId 0x6003002e, so that
        /// GetStationInfoByIndex lines up with its vtable position.
        /// </summary>
        void _VtblGap2_1();
        /// <summary>
        /// Unlike GetStationInfo, which takes only the info object, this overload selects the
        /// station by a short index passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002f)]
        bool GetStationInfoByIndex([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In, Out] ref short intIndex);
    }
}
