/*
 * Declares the COM interface that managed code uses to call an external COM object for station,
 * map, notify-list, object, messaging and weather operations. There is no managed implementation:
 * the runtime marshals each call to the native object. Parameters passed by ref can be written
 * back by the callee. Because no InterfaceType is given, the interface is treated as dual, so
 * calls bind through the vtable in declared order, and members must not be reordered, added or
 * removed.
 */
using System;
using System.Runtime.InteropServices;

namespace UIView32
{
	/// <summary>
	/// ComImport means the runtime binds this type to the native interface with this Guid. FHidden
	/// hides it from type browsers. ComConversionLoss signals that some type information could not
	/// be represented exactly in the managed signatures.
	/// </summary>
	[ComImport, Guid("0BEEE558-0DE8-40DC-B493-E5D99C5B425F"), TypeLibType(TypeLibTypeFlags.FHidden), ComConversionLoss]
	public interface clsUIV___v8
	{
		[DispId(0x6003000A)]
		bool AddToNotifyList(ref string strCallsign);
		[DispId(0x6003000B)]
		bool blnInNotifyList(ref string strCallsign);
		[DispId(0x6003000C)]
		void ClearNotifyList();
		[DispId(0x6003000D)]
		void DistanceAndBearing(ref double dblLat1, ref double dblLong1, ref double dblLat2, ref double dblLong2, ref double dblDistance, ref double dblBearing, [Optional, DefaultParameterValue(true)] ref bool blnMetric);
		[DispId(0x6003000E)]
		void GetMapInfo(ref clsMapInfo cMapInfo, ref short intIndex);
		[DispId(0x68030009)]
		string GetNotifyList { [DispId(0x68030009)] get; }
		[DispId(0x6003000F)]
		bool GetStationInfo(ref clsStationInfo cInfo);
		[DispId(0x68030008)]
		short intMapsCount { [DispId(0x68030008)] get; }
		[DispId(0x60030010)]
		bool GetAprsIcon(ref string strTableChar, ref string strSymbolChar, [Optional] ref string strFname, [Optional] ref int hdc);
		[DispId(0x60030011)]
		void RedrawSymbols();
		[DispId(0x60030012)]
		void RemoveFromNotifyList(ref string strCallsign);
		[DispId(0x68030007)]
		string strAPRSData { [DispId(0x68030007)] get; }
		[DispId(0x68030006)]
		clsUIVMap cUIVMap { [DispId(0x68030006)] get; }
		[DispId(0x68030005)]
		short intMessageWindowCount { [DispId(0x68030005)] get; }
		/// <summary>
		/// C# interfaces cannot declare parameterized properties, so this indexed getter appears as
		/// a plain get_ method with its own DispId.
		/// </summary>
		[DispId(0x68030004)]
		string get_strMessageWindowData(ref short intIndex);
		[DispId(0x68030003)]
		string strMonitorText { [DispId(0x68030003)] get; }
		[DispId(0x68030002)]
		short intStationCount { [DispId(0x68030002)] get; }
		[DispId(0x68030001)]
		string get_strStationList(ref short intIndex);
		[DispId(0x68030000)]
		string strTerminalText { [DispId(0x68030000)] get; }
		/// <summary>
		/// Passing the Array by ref lets the callee replace it with a newly allocated array rather
		/// than only fill an existing one.
		/// </summary>
		[DispId(0x60030013)]
		void GetObjects(ref Array strObjects);
		[DispId(0x60030014)]
		short CreateObject(ref clsObject cObj);
		[DispId(0x60030015)]
		short DeleteObject(ref string strIdent, ref bool blnNotify);
		[DispId(0x60030016)]
		short GetMyObjects(ref Array cObj);
		/// <summary>
		/// strText is the only argument passed by value, so any change the callee makes to it does
		/// not reach the caller.
		/// </summary>
		[DispId(0x60030017)]
		void SendAMessage(ref string strTo, ref string strDigi, ref short intPort, ref string strType, string strText);
		/// <summary>
		/// A write-only property that surfaces as a set_ method, because it has no getter to pair
		/// with.
		/// </summary>
		[DispId(0x68030018)]
		void set_blnWantBeaconData(ref bool value);
		[DispId(0x60030019)]
		bool GetUIVStats(ref clsUIVStats cStats);
		[DispId(0x6003001A)]
		bool GetFrameInfo(ref clsFrameInfo clsF);
		[DispId(0x6003001B)]
		bool GetWxData(ref string strCallsign, ref clsWxData clsW);
		[DispId(0x6003001C)]
		void ZoomMap(ref double dblLonLeft, ref double dblLatTop, ref double dblLonRight, ref double dblLatBottom, ref bool blnCancelTrack, ref bool blnAddToStack);
		[DispId(0x6003001D)]
		void ReloadMap();
		[DispId(0x6803001F)]
		string strAppExeName { [DispId(0x6803001F)] get; }
		[DispId(0x6803001E)]
		string strAppPath { [DispId(0x6803001E)] get; }
		[DispId(0x60030022)]
		bool AddAlias(ref string strAlias, ref bool blnUseAliasCallsign);
		[DispId(0x60030023)]
		void RemoveAlias(ref string strAlias);
		/// <summary>
		/// Reserves one vtable slot so that the members after it keep their native positions;
		/// removing it would shift every later call.
		/// </summary>
		void _VtblGap1_1();
		[DispId(0x60030025)]
		void SpeakCallsign(ref string strCallsign);
		[DispId(0x68030021)]
		string strCallsign { [DispId(0x68030021)] get; }
		[DispId(0x68030020)]
		string strWxCallsign { [DispId(0x68030020)] get; }
		[DispId(0x60030026)]
		string SendAMessageEx(ref string strTo, ref string strFrom, ref string strDigi, ref short intPort, ref string strType, string strText);
		[DispId(0x60030027)]
		object GetCallsignsByDisplayType(ref short intDisplayType, ref Array strCallsigns, ref bool blnStationsOnly);
		[DispId(0x60030028)]
		object GetCallsignsBySource(ref short intSource, ref Array strCallsigns, ref bool blnStationsOnly);
		[DispId(0x60030029)]
		object GetCallsignsByType(ref short intType, ref Array strCallsigns);
		[DispId(0x6003002A)]
		void GetMyInfo(ref clsMyInfo cMyInfo);
		[DispId(0x6003002B)]
		bool GetStationsBySource(ref short intSource, ref Array intIndexes);
		[DispId(0x6003002C)]
		bool GetStationsByDisplayType(ref short intDisplayType, ref Array intIndexes);
		[DispId(0x6003002D)]
		bool GetStationsByType(ref short intType, ref Array intIndexes);
		/// <summary>
		/// Holds another single vtable slot, keeping GetStationInfoByIndex aligned with its native
		/// position.
		/// </summary>
		void _VtblGap2_1();
		[DispId(0x6003002F)]
		bool GetStationInfoByIndex(ref clsStationInfo cInfo, ref short intIndex);
	}
}
