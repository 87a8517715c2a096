/*
 * Declares the COM-imported interface through which managed code calls an automation object for
 * callsign notify lists, maps, stations, objects, messages, weather data and aliases. Warning 1591
 * is disabled so that public members need no XML comments. Short count properties such as
 * intStationCount and intMapsCount set the upper bound for the short index passed to the matching
 * getter or info method. Nearly every parameter is ref with In and Out, so the callee may
 * overwrite strings, numbers and interface references. Only strText in the send methods travels
 * one way.
 */
#pragma warning disable 1591

namespace UIView32
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>clsUIV</summary>
    [System.Runtime.InteropServices.GuidAttribute("F031BBBD-7E6A-4CD6-99B7-D9E7622DA9F0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface clsUIV___v7
    {
        /// <summary>AddToNotifyList</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool AddToNotifyList(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strCallsign);
        
        /// <summary>blnInNotifyList</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool blnInNotifyList(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strCallsign);
        
        /// <summary>ClearNotifyList</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void ClearNotifyList();
        
        /// <summary>DistanceAndBearing</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void DistanceAndBearing(
                    [In(), Out()]
                    ref double dblLat1, 
                    [In(), Out()]
                    ref double dblLong1, 
                    [In(), Out()]
                    ref double dblLat2, 
                    [In(), Out()]
                    ref double dblLong2, 
                    [In(), Out()]
                    ref double dblDistance, 
                    [In(), Out()]
                    ref double dblBearing, 
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
                    ref bool blnMetric);
        
        /// <summary>GetMapInfo</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void GetMapInfo(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsMapInfo cMapInfo, 
                    [In(), Out()]
                    ref short intIndex);
        
        /// <summary>GetNotifyList</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        string GetNotifyList {
            // The accessor repeats the property's DispId so that late-bound callers going through
            // IDispatch and early-bound callers reach the same member. Both ids must change
            // together or neither must change.
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>GetStationInfo</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetStationInfo(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsStationInfo cInfo);
        
        /// <summary>intMapsCount</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        short intMapsCount {
            // The count comes back as a 16-bit short, so it cannot exceed 32767. GetMapInfo also
            // takes its index as a short, so any index built from this count has to stay in short
            // range.
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;
        }
        
        /// <summary>GetAprsIcon</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetAprsIcon(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strTableChar, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strSymbolChar, 
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strFname, 
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [In(), Out()]
                    ref int hdc);
        
        /// <summary>RedrawSymbols</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        void RedrawSymbols();
        
        /// <summary>RemoveFromNotifyList</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void RemoveFromNotifyList(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strCallsign);
        
        /// <summary>strAPRSData</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        string strAPRSData {
            // The BStr marshalling turns the returned COM string into a managed string and
            // releases the native buffer. A null BSTR from the server arrives here as null rather
            // than as an empty string, so callers should handle both.
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>cUIVMap</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        clsUIVMap cUIVMap {
            // Declaring the property as an Interface return hands back a runtime-callable wrapper
            // for the map object. That COM reference stays alive until the wrapper is collected or
            // explicitly released.
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>intMessageWindowCount</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        short intMessageWindowCount {
            // This count is the upper bound for the short index passed by reference to
            // get_strMessageWindowData. Because the index is a short, at most 32767 message
            // windows can be addressed through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            get;
        }
        
        /// <summary>get_strMessageWindowData</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strMessageWindowData(
                    [In(), Out()]
                    ref short intIndex);
        
        /// <summary>strMonitorText</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        string strMonitorText {
            // The monitor text is marshalled as one BStr per read. Each access makes a fresh
            // cross-process call and a new managed string, so store the value in a local instead
            // of reading it repeatedly in a loop.
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>intStationCount</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        short intStationCount {
            // The station count bounds the short index used by get_strStationList and
            // GetStationInfoByIndex. Being a short, it caps the number of stations this interface
            // can address at 32767.
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            get;
        }
        
        /// <summary>get_strStationList</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strStationList(
                    [In(), Out()]
                    ref short intIndex);
        
        /// <summary>strTerminalText</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        string strTerminalText {
            // Like the monitor text, the terminal text makes a separate cross-process call and
            // builds a new string on every read. Two reads in a row may therefore return different
            // contents.
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>GetObjects</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        void GetObjects(
                    [In(), Out()]
                    ref System.Array strObjects);
        
        /// <summary>CreateObject</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        short CreateObject(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsObject cObj);
        
        /// <summary>DeleteObject</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        short DeleteObject(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strIdent, 
                    [In(), Out()]
                    ref bool blnNotify);
        
        /// <summary>GetMyObjects</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        short GetMyObjects(
                    [In(), Out()]
                    ref System.Array cObj);
        
        /// <summary>SendAMessage</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        void SendAMessage(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strTo, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strDigi, 
                    [In(), Out()]
                    ref short intPort, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string strText);
        
        /// <summary>set_blnWantBeaconData</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        void set_blnWantBeaconData(
                    [In(), Out()]
                    ref bool value);
        
        /// <summary>GetUIVStats</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetUIVStats(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsUIVStats cStats);
        
        /// <summary>GetFrameInfo</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetFrameInfo(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsFrameInfo clsF);
        
        /// <summary>GetWxData</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetWxData(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strCallsign, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsWxData clsW);
        
        /// <summary>ZoomMap</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        void ZoomMap(
                    [In(), Out()]
                    ref double dblLonLeft, 
                    [In(), Out()]
                    ref double dblLatTop, 
                    [In(), Out()]
                    ref double dblLonRight, 
                    [In(), Out()]
                    ref double dblLatBottom, 
                    [In(), Out()]
                    ref bool blnCancelTrack, 
                    [In(), Out()]
                    ref bool blnAddToStack);
        
        /// <summary>ReloadMap</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        void ReloadMap();
        
        /// <summary>strAppExeName</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        string strAppExeName {
            // The DispId is kept on the getter to match the property. Since this interface is
            // ComImport, the order of members also fixes the vtable slots, so this property must
            // not be moved, added before, or removed.
            [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>strAppPath</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        string strAppPath {
            // The path is returned as a BStr and converted to a managed string. It comes back as
            // reported by the running program, with no normalisation done on this side.
            [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>AddAlias</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool AddAlias(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strAlias, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
                    ref bool blnUseAliasCallsign);
        
        /// <summary>RemoveAlias</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        void RemoveAlias(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strAlias);
        /// <summary>
        /// Occupies one vtable slot and has no DispId, so SpeakCallsign and every member after it
        /// keep their slot positions. The method DispIds show the skipped member: RemoveAlias is
        /// 1610809379 and SpeakCallsign is 1610809381, so no member here has 1610809380. Removing
        /// this line would move every later early-bound call one slot earlier.
        /// </summary>
        void _VtblGap1_1();

        /// <summary>SpeakCallsign</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        void SpeakCallsign(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strCallsign);
        
        /// <summary>strCallsign</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        string strCallsign {
            // A get-only property declared on a ComImport interface exposes only the getter slot.
            // Adding a setter here would shift the vtable layout and break every member that
            // follows.
            [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>strWxCallsign</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        string strWxCallsign {
            // The DispId on the getter must equal the property's DispId. A null BSTR arrives as
            // null, so a missing weather callsign needs a null check.
            [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>SendAMessageEx</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SendAMessageEx(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strTo, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strFrom, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strDigi, 
                    [In(), Out()]
                    ref short intPort, 
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string strType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string strText);
        
        /// <summary>GetCallsignsByDisplayType</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetCallsignsByDisplayType(
                    [In(), Out()]
                    ref short intDisplayType, 
                    [In(), Out()]
                    ref System.Array strCallsigns, 
                    [In(), Out()]
                    ref bool blnStationsOnly);
        
        /// <summary>GetCallsignsBySource</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetCallsignsBySource(
                    [In(), Out()]
                    ref short intSource, 
                    [In(), Out()]
                    ref System.Array strCallsigns, 
                    [In(), Out()]
                    ref bool blnStationsOnly);
        
        /// <summary>GetCallsignsByType</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetCallsignsByType(
                    [In(), Out()]
                    ref short intType, 
                    [In(), Out()]
                    ref System.Array strCallsigns);
        
        /// <summary>GetMyInfo</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        void GetMyInfo(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsMyInfo cMyInfo);
        
        /// <summary>GetStationsBySource</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetStationsBySource(
                    [In(), Out()]
                    ref short intSource, 
                    [In(), Out()]
                    ref System.Array intIndexes);
        
        /// <summary>GetStationsByDisplayType</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetStationsByDisplayType(
                    [In(), Out()]
                    ref short intDisplayType, 
                    [In(), Out()]
                    ref System.Array intIndexes);
        
        /// <summary>GetStationsByType</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetStationsByType(
                    [In(), Out()]
                    ref short intType, 
                    [In(), Out()]
                    ref System.Array intIndexes);
        /// <summary>
        /// Holds the slot between GetStationsByType (1610809389) and GetStationInfoByIndex
        /// (1610809391); no member here has 1610809390. Like the gap after RemoveAlias, it matters
        /// only for its position. Deleting it would make GetStationInfoByIndex land one slot early.
        /// </summary>
        void _VtblGap2_1();

        /// <summary>GetStationInfoByIndex</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetStationInfoByIndex(
                    [In(), Out()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref clsStationInfo cInfo, 
                    [In(), Out()]
                    ref short intIndex);
    }
}
