/*
 * Declares _clsUIV, the main dual COM interface of the UIView32 object, which handles notify
 * lists, station lookups, objects, messages, map control and aliases. Calls from managed code go
 * through the vtable, so members must stay in their declared order; late-bound clients use the
 * DispIds. Nearly every argument is ref with In and Out, so the callee may change it, and several
 * methods return their results by filling a ref argument rather than through the return value.
 */
namespace UIView32
{
    using System.Runtime.InteropServices;
    using System;
    
    /// <summary>
    /// ComConversionLoss marks that some type library information could not be carried into this
    /// declaration.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    [Guid("84C49058-9EE9-48B0-BE81-516BC86F6389")]
    [ComConversionLoss]
    public interface _clsUIV
    {
        [DispId(1610809354)]
        bool AddToNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(1610809355)]
        bool blnInNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(1610809356)]
        void ClearNotifyList();
        /// <summary>
        /// The distance and bearing come back through dblDistance and dblBearing. blnMetric is
        /// optional and defaults to true when a caller omits it.
        /// </summary>
        [DispId(1610809357)]
        void DistanceAndBearing([In, Out] ref double dblLat1, [In, Out] ref double dblLong1, [In, Out] ref double dblLat2, [In, Out] ref double dblLong2, [In, Out] ref double dblDistance, [In, Out] ref double dblBearing, [In, Out, Optional, DefaultParameterValue(true)] ref bool blnMetric);
        [DispId(1610809358)]
        void GetMapInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [In, Out] ref short intIndex);
        [DispId(1610809359)]
        bool GetStationInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo);
        /// <summary>
        /// strFname and hdc are both optional; hdc is passed as a 32-bit int.
        /// </summary>
        [DispId(1610809360)]
        bool GetAprsIcon([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTableChar, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strSymbolChar, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string strFname, [In, Out, Optional] ref int hdc);
        [DispId(1610809361)]
        void RedrawSymbols();
        [DispId(1610809362)]
        void RemoveFromNotifyList([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        /// <summary>
        /// An indexed property exposed as a getter method named get_strStationList, with its result
        /// marshaled from a BSTR. Its DispId lies outside the run used by the surrounding methods.
        /// </summary>
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_strStationList([In, Out] ref short intIndex);
        /// <summary>
        /// strObjects is an untyped Array marshaled as a SAFEARRAY. This declaration does not fix
        /// the element type, so callers must check it at run time.
        /// </summary>
        [DispId(1610809363)]
        void GetObjects([In, Out] ref Array strObjects);
        [DispId(1610809364)]
        short CreateObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsObject cObj);
        [DispId(1610809365)]
        short DeleteObject([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strIdent, [In, Out] ref bool blnNotify);
        [DispId(1610809366)]
        short GetMyObjects([In, Out] ref Array cObj);
        /// <summary>
        /// strText is the only argument passed by value and In only, so the callee cannot hand a
        /// changed text back. The other five arguments may be changed.
        /// </summary>
        [DispId(1610809367)]
        void SendAMessage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In, Out] ref short intPort, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(1610809369)]
        bool GetUIVStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsUIVStats cStats);
        [DispId(1610809370)]
        bool GetFrameInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsFrameInfo clsF);
        [DispId(1610809371)]
        bool GetWxData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign, [In, Out, MarshalAs(UnmanagedType.Interface)] ref clsWxData clsW);
        [DispId(1610809372)]
        void ZoomMap([In, Out] ref double dblLonLeft, [In, Out] ref double dblLatTop, [In, Out] ref double dblLonRight, [In, Out] ref double dblLatBottom, [In, Out] ref bool blnCancelTrack, [In, Out] ref bool blnAddToStack);
        [DispId(1610809373)]
        void ReloadMap();
        [DispId(1610809378)]
        bool AddAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias, [In, Out] ref bool blnUseAliasCallsign);
        [DispId(1610809379)]
        void RemoveAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// Reserves one vtable slot so that SpeakCallsign and every later member keep their native
        /// positions; the DispIds jump from 1610809379 to 1610809381 across it. It is not meant to
        /// be called.
        /// </summary>
        void _VtblGap1_1();
        [DispId(1610809381)]
        void SpeakCallsign([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strCallsign);
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAMessageEx([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFrom, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDigi, [In, Out] ref short intPort, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// The return value is a VARIANT, surfaced as object, and the callsigns come back through
        /// the ref Array.
        /// </summary>
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsBySource([In, Out] ref short intSource, [In, Out] ref Array strCallsigns, [In, Out] ref bool blnStationsOnly);
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCallsignsByType([In, Out] ref short intType, [In, Out] ref Array strCallsigns);
        [DispId(1610809386)]
        void GetMyInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        [DispId(1610809387)]
        bool GetStationsBySource([In, Out] ref short intSource, [In, Out] ref Array intIndexes);
        [DispId(1610809388)]
        bool GetStationsByDisplayType([In, Out] ref short intDisplayType, [In, Out] ref Array intIndexes);
        [DispId(1610809389)]
        bool GetStationsByType([In, Out] ref short intType, [In, Out] ref Array intIndexes);
        /// <summary>
        /// A second reserved slot; the DispIds jump from 1610809389 to 1610809391 across it.
        /// </summary>
        void _VtblGap2_1();
        /// <summary>
        /// Takes the station index by ref together with the clsStationInfo to fill, unlike
        /// GetStationInfo, which takes only the object.
        /// </summary>
        [DispId(1610809391)]
        bool GetStationInfoByIndex([In, Out, MarshalAs(UnmanagedType.Interface)] ref clsStationInfo cInfo, [In, Out] ref short intIndex);
    }
}
