// ReSharper disable CheckNamespace
// disable "access to modified closure" since we are using interop
// ReSharper disable AccessToModifiedClosure
// disable "Hides inherited member. Use keyword if hiding is intended."
// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable ArrangeThisQualifier
// ReSharper disable ArrangeObjectCreationWhenTypeEvident
#pragma warning disable 108,109,1591

namespace UIView32
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


  /// <summary>
  /// Without an InterfaceType attribute a ComImport interface is dual: early-bound calls use the
  /// vtable slot given by each member's position here, while late-bound IDispatch callers use the
  /// DispIds.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [Guid("EDDC44CC-A6A0-11D4-89DF-0010B50B6265")]
  [ComImport()]
  [ComConversionLoss()]
  public interface clsUIV___v1
  {

    /// <summary>
    /// The bool return and strCallsign are converted by the COM marshaler; C# allows ref omission
    /// on ComImport interfaces, so a literal may be passed without ref, though any value written
    /// back is then discarded.
    /// </summary>
    [DispId(0x6003000A)]
    bool AddToNotifyList ([In, Out, MarshalAs(UnmanagedType.BStr)] ref  string strCallsign) ;

    [DispId(0x6003000B)]
    bool blnInNotifyList ([In, Out, MarshalAs(UnmanagedType.BStr)] ref  string strCallsign) ;

    [DispId(0x6003000C)]
    void ClearNotifyList () ;

    /// <summary>
    /// The return is void, so any result reaches the caller only through the by-reference doubles;
    /// blnMetric is optional, and a C# call that leaves it out passes true.
    /// </summary>
    [DispId(0x6003000D)]
    void DistanceAndBearing ([In, Out]  ref  double dblLat1, [In, Out]  ref  double dblLong1, [In, Out]  ref  double dblLat2, [In, Out]  ref  double dblLong2, [In, Out]  ref  double dblDistance, [In, Out]  ref  double dblBearing, [In, Out, Optional, DefaultParameterValue(true)]  ref  bool blnMetric) ;

    [DispId(0x6003000E)]
    void GetMapInfo ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsMapInfo cMapInfo, [In, Out]  ref  System.Int16 intIndex) ;

    /// <summary>
    /// Read-only BSTR property; each read is a new COM call that returns a new managed string.
    /// </summary>
    [DispId(0x68030009)]
    string GetNotifyList { [DispId(0x68030009)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x6003000F)]
    bool GetStationInfo ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsStationInfo cInfo) ;

    [DispId(0x68030008)]
    System.Int16 intMapsCount { [DispId(0x68030008)]  get ; }

    [DispId(0x60030010)]
    bool GetAprsIcon ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strTableChar, [In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strSymbolChar, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)]  ref  string strFname, [In, Out, Optional]  ref  System.Int32 hdc) ;

    [DispId(0x60030011)]
    void RedrawSymbols () ;

    [DispId(0x60030012)]
    void RemoveFromNotifyList ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strCallsign) ;

    [DispId(0x68030007)]
    string strAPRSData { [DispId(0x68030007)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x68030006)]
    clsUIVMap cUIVMap { [DispId(0x68030006)][return: MarshalAs(UnmanagedType.Interface)]  get ; }

    [DispId(0x68030005)]
    System.Int16 intMessageWindowCount { [DispId(0x68030005)]  get ; }

    /// <summary>
    /// SpecialName with the get_ prefix marks the getter of an indexed property; C# cannot declare
    /// named indexed properties, so callers invoke it as a method, passing intIndex by reference.
    /// </summary>
    [DispId(0x68030004)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    string get_strMessageWindowData ([In, Out]  ref  System.Int16 intIndex) ;

    [DispId(0x68030003)]
    string strMonitorText { [DispId(0x68030003)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x68030002)]
    System.Int16 intStationCount { [DispId(0x68030002)]  get ; }

    [DispId(0x68030001)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    string get_strStationList ([In, Out]  ref  System.Int16 intIndex) ;

    [DispId(0x68030000)]
    string strTerminalText { [DispId(0x68030000)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    /// <summary>
    /// The Array crosses as a SAFEARRAY in both directions and may be replaced by the component, so
    /// read the variable after the call and use its own bounds, which need not start at zero.
    /// </summary>
    [DispId(0x60030013)]
    void GetObjects ([In, Out]  ref  Array strObjects) ;

    [DispId(0x60030014)]
    System.Int16 CreateObject ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsObject cObj) ;

    [DispId(0x60030015)]
    System.Int16 DeleteObject ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strIdent, [In, Out]  ref  bool blnNotify) ;

    [DispId(0x60030016)]
    System.Int16 GetMyObjects ([In, Out]  ref  Array cObj) ;

    /// <summary>
    /// strText alone is passed by value with In, so it is never copied back; the other four
    /// arguments may be rewritten by the component.
    /// </summary>
    [DispId(0x60030017)]
    void SendAMessage ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strDigi, [In, Out]  ref  System.Int16 intPort, [In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText) ;

    /// <summary>
    /// Only a setter is declared, so the value cannot be read back through this interface.
    /// </summary>
    [DispId(0x68030018)]
    [SpecialName]
    void set_blnWantBeaconData ([In, Out]  ref  bool value) ;

    [DispId(0x60030019)]
    bool GetUIVStats ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsUIVStats cStats) ;

    [DispId(0x6003001A)]
    bool GetFrameInfo ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsFrameInfo clsF) ;

    [DispId(0x6003001B)]
    bool GetWxData ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strCallsign, [In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsWxData clsW) ;

    [DispId(0x6003001C)]
    void ZoomMap ([In, Out]  ref  double dblLonLeft, [In, Out]  ref  double dblLatTop, [In, Out]  ref  double dblLonRight, [In, Out]  ref  double dblLatBottom, [In, Out]  ref  bool blnCancelTrack, [In, Out]  ref  bool blnAddToStack) ;

    [DispId(0x6003001D)]
    void ReloadMap () ;

    [DispId(0x6803001F)]
    string strAppExeName { [DispId(0x6803001F)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x6803001E)]
    string strAppPath { [DispId(0x6803001E)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x60030022)]
    bool AddAlias ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strAlias, [In, Out]  ref  bool blnUseAliasCallsign) ;

    [DispId(0x60030023)]
    void RemoveAlias ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strAlias) ;
    /// <summary>
    /// The _VtblGap1_1 name makes the runtime skip one vtable slot, the one between DispIds
    /// 0x60030023 and 0x60030025, so the members below keep their COM positions; removing it would
    /// shift every later call onto the wrong slot.
    /// </summary>
    void _VtblGap1_1();

    [DispId(0x60030025)]
    void SpeakCallsign ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strCallsign) ;

    /// <summary>
    /// strCallsign is declared before strWxCallsign although its DispId is higher; that is harmless
    /// because vtable calls bind by position and late-bound calls by DispId.
    /// </summary>
    [DispId(0x68030021)]
    string strCallsign { [DispId(0x68030021)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x68030020)]
    string strWxCallsign { [DispId(0x68030020)][return: MarshalAs(UnmanagedType.BStr)]  get ; }

    [DispId(0x60030026)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string SendAMessageEx ([In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strTo, [In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strFrom, [In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strDigi, [In, Out]  ref  System.Int16 intPort, [In, Out, MarshalAs(UnmanagedType.BStr)]  ref  string strType, [In, MarshalAs(UnmanagedType.BStr)] string strText) ;

    /// <summary>
    /// UnmanagedType.Struct on an object return means a VARIANT, so the result may hold any boxed
    /// type or null, and callers must check its run-time type before casting.
    /// </summary>
    [DispId(0x60030027)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCallsignsByDisplayType ([In, Out]  ref  System.Int16 intDisplayType, [In, Out]  ref  Array strCallsigns, [In, Out]  ref  bool blnStationsOnly) ;

    [DispId(0x60030028)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCallsignsBySource ([In, Out]  ref  System.Int16 intSource, [In, Out]  ref  Array strCallsigns, [In, Out]  ref  bool blnStationsOnly) ;

    [DispId(0x60030029)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetCallsignsByType ([In, Out]  ref  System.Int16 intType, [In, Out]  ref  Array strCallsigns) ;

    [DispId(0x6003002A)]
    void GetMyInfo ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsMyInfo cMyInfo) ;

    /// <summary>
    /// Each GetStationsBy method fills intIndexes by reference; the signature does not fix the
    /// element type, so it must be checked on the returned array.
    /// </summary>
    [DispId(0x6003002B)]
    bool GetStationsBySource ([In, Out]  ref  System.Int16 intSource, [In, Out]  ref  Array intIndexes) ;

    [DispId(0x6003002C)]
    bool GetStationsByDisplayType ([In, Out]  ref  System.Int16 intDisplayType, [In, Out]  ref  Array intIndexes) ;

    [DispId(0x6003002D)]
    bool GetStationsByType ([In, Out]  ref  System.Int16 intType, [In, Out]  ref  Array intIndexes) ;
    /// <summary>
    /// Skips the single slot between 0x6003002D and 0x6003002F, keeping GetStationInfoByIndex at
    /// its COM position.
    /// </summary>
    void _VtblGap2_1();

    /// <summary>
    /// intIndex is an Int16, so only indexes from -32768 to 32767 can be passed.
    /// </summary>
    [DispId(0x6003002F)]
    bool GetStationInfoByIndex ([In, Out, MarshalAs(UnmanagedType.Interface)]  ref  clsStationInfo cInfo, [In, Out]  ref  System.Int16 intIndex) ;
  }


}

#pragma warning restore 108,109,1591
