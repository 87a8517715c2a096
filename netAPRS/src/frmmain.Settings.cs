/*
 * Saves the setup record to the per-user Visual Basic settings store and reads it back.
 * SaveApplicationSettings first makes the passed record the form's current setup. It then writes
 * every field as text under application and section NetAPRS, using the field's name as the key.
 * getApplicationSettings builds a fresh record by reading each key, parsing it, and falling back
 * either to a literal or to the value setup holds now when the key is absent. The two methods must
 * agree on key names and text formats, and a stored value that fails to parse throws out of the
 * read.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO.Compression;
using System.Net.Sockets;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using MapPoint;
using FarPoint.Win.Spread;
using FarPoint.Win;
using netAPRS;

namespace netAPRS
{
	public partial class frmmain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The passed record becomes setup before any write. The in-memory settings therefore
		/// change even if a later SaveSetting throws and leaves the store partly written.
		/// Interaction.SaveSetting keeps each key in the current user's registry area for Visual
		/// Basic program settings.
		/// </summary>
		public void SaveApplicationSettings(frmSetup.SetupStructure mysetup)
		{
			setup = mysetup;
			
			// String fields are written as they are. getApplicationSettings reads the same key
			// names, so renaming a key here without changing the matching read makes that field
			// fall back to its default.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strStationCallsign", setup.strStationCallsign);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strLanguage", setup.strLanguage);
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strOutgoingServer", setup.strOutgoingServer);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strOutgoingServerLogin", setup.strOutgoingServerLogin);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strOutgoingServerConnectString", setup.strOutgoingServerConnectString);
			// Conversions.ToString turns a bool into the text True or False, which
			// Convert.ToBoolean and Conversions.ToBoolean both accept when reading.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolOutgoingServerAutoConnect", Conversions.ToString(setup.boolOutgoingServerAutoConnect));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingServerAutoStart", Conversions.ToString(setup.boolIncomingServerAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingServerDumpHistory", Conversions.ToString(setup.boolIncomingServerDumpHistory));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingGPRSAutoStart", Conversions.ToString(setup.boolIncomingGPRSAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingNetGPSAutoStart", Conversions.ToString(setup.boolIncomingNetGPSAutoStart));
			
			// Ints are stored as decimal text, so COM port 3 becomes "3", and Convert.ToInt32
			// parses it back. When these two keys are absent, the read falls back to "1" and
			// "9600".
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intTNCComPort", Conversions.ToString(setup.intTNCComPort));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intTNCComSpeed", Conversions.ToString(setup.intTNCComSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolTNCKissMode", Conversions.ToString(setup.boolTNCKissMode));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolTNCAutoConnect", Conversions.ToString(setup.boolTNCAutoConnect));
            Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolAGWPEAutoConnect", Conversions.ToString(setup.boolAGWPEAutoConnect));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUploadNonLive", Conversions.ToString(setup.boolUploadNonLive));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblLat", Conversions.ToString(setup.dblLat));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblLon", Conversions.ToString(setup.dblLon));
			// The callsign is also stored under the key MyCall. getApplicationSettings never reads
			// that key; it takes the callsign from strStationCallsign.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "MyCall", setup.strStationCallsign);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "MyCall", setup.strStationCallsign);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolNMEAOziAutoStart", Conversions.ToString(setup.boolNMEAOziAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolNMEAAutoStart", Conversions.ToString(setup.boolNMEAAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intNMEAComPort", Conversions.ToString(setup.intNMEAComPort));
			// This speed is what mnuServGPS_Click later gives the receiver as BaudRate.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intNMEAComSpeed", Conversions.ToString(setup.intNMEAComSpeed));
			// When the RINO service starts, devRINO receives this port number from setup.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intRINOComPort", Conversions.ToString(setup.intRINOComPort));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolRinoAutoStart", Conversions.ToString(setup.boolRinoAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolMonitorUploadOnly", Conversions.ToString(setup.boolMonitorUploadOnly));
			
			// Each of the four geo filter corners is its own key, so the write order doesn't
			// matter; each is read back by name.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolGeoFilterAutoStart", Conversions.ToString(setup.boolGeoFilterAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat1", Conversions.ToString(setup.dblGeoFilterLat1));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat2", Conversions.ToString(setup.dblGeoFilterLat2));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon2", Conversions.ToString(setup.dblGeoFilterLon2));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon1", Conversions.ToString(setup.dblGeoFilterLon1));
			
			// boolStateAutosave is already text in the record and is written as it is. The same
			// holds for boolDatabaseAutoStart, boolDebugLogAutoStart and intBCNtxrate below.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolStateAutosave", setup.boolStateAutosave);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strStateFilename", setup.strStateFilename);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolStateAutoload", Conversions.ToString(setup.boolStateAutoload));
			
			// The database and log services on the Services menu open the filenames that setup
			// holds when each service is started.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strDatabaseFilename", setup.strDatabaseFilename);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolDatabaseAutoStart", setup.boolDatabaseAutoStart);
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strDebugLogFilename", setup.strDebugLogFilename);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolDebugLogAutoStart", setup.boolDebugLogAutoStart);
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceOziStartup", Conversions.ToString(setup.boolInterfaceOziStartup));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceMapPointStartup", Conversions.ToString(setup.boolInterfaceMapPointStartup));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceUIViewStartup", Conversions.ToString(setup.boolInterfaceUIViewStartup));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceOziDecayStartup", Conversions.ToString(setup.boolInterfaceOziDecayStartup));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceOziOntop", Conversions.ToString(setup.boolInterfaceOziOntop));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceOziAutoTrailMoving", Conversions.ToString(setup.boolInterfaceOziAutoTrailMoving));
			
			// The listening ports are stored as text and read back with their own literal
			// fallbacks, not setup's values.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIncomingHubport", Conversions.ToString(setup.intIncomingHubport));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIncomingGPRSport", Conversions.ToString(setup.intIncomingGPRSport));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIncomingNetGPSport", Conversions.ToString(setup.intIncomingNetGPSport));

			// Addresses and the APN are stored as free text, and neither method checks them.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strIGPRSip_1", setup.strIGPRSip_1);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strIGPRSip_2", setup.strIGPRSip_2);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSp_1", Conversions.ToString(setup.intIGPRSp_1));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSp_2", Conversions.ToString(setup.intIGPRSp_2));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strIGPRSapn", setup.strIGPRSapn);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSrate", Conversions.ToString(setup.intIGPRSrate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSport", Conversions.ToString(setup.intIGPRSport));
			
			// Each IGate rate and RF flag is its own key. When a key is absent, the read gives
			// every rate 1 and every RF flag true.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolTNCMonitorOnly", Conversions.ToString(setup.boolTNCMonitorOnly));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGatePosRate", Conversions.ToString(setup.intIGatePosRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGateMsgRate", Conversions.ToString(setup.intIGateMsgRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGateObjRate", Conversions.ToString(setup.intIGateObjRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGateWxRate", Conversions.ToString(setup.intIGateWxRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGateRate", Conversions.ToString(setup.intIGateRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIGatePosRf", Conversions.ToString(setup.boolIGatePosRf));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "booliGateMsgRF", Conversions.ToString(setup.booliGateMsgRF));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "booliGateObjRf", Conversions.ToString(setup.booliGateObjRf));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "booliGateWxRf", Conversions.ToString(setup.booliGateWxRf));
			
			// The translation list is stored as one string. getApplicationSettings passes it to
			// LoadCallsignTranslations as soon as it is read.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strCallsignTranslations", setup.strCallsignTranslations);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolCallsignTranslate", Conversions.ToString(setup.boolCallsignTranslate));

			// There is one key per visibility flag. When a key is absent, the read yields true,
			// because the fallback text "1" converts to true.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowFile", Conversions.ToString(setup.boolShowFile));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowSetup", Conversions.ToString(setup.boolShowSetup));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowServices", Conversions.ToString(setup.boolShowServices));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowGUI", Conversions.ToString(setup.boolShowGUI));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowHelp", Conversions.ToString(setup.boolShowHelp));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowTNC", Conversions.ToString(setup.boolShowTNC));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowGPS", Conversions.ToString(setup.boolShowGPS));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowWX", Conversions.ToString(setup.boolShowWX));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowRINO", Conversions.ToString(setup.boolShowRINO));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowLOG", Conversions.ToString(setup.boolShowLOG));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowNetwork", Conversions.ToString(setup.boolShowNetwork));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowOzi", Conversions.ToString(setup.boolShowOzi));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowMapPoint", Conversions.ToString(setup.boolShowMapPoint));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowAGWPEUIVIEW", Conversions.ToString(setup.boolShowAGWPEUIVIEW));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowOziSyncClear", Conversions.ToString(setup.boolShowOziSyncClear));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowOziDecay", Conversions.ToString(setup.boolShowOziDecay));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowOziAutotrail", Conversions.ToString(setup.boolShowOziAutotrail));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowGeoFilter", Conversions.ToString(setup.boolShowGeoFilter));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowDatabase", Conversions.ToString(setup.boolShowDatabase));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowUploadMonitored", Conversions.ToString(setup.boolShowUploadMonitored));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowTranslated", Conversions.ToString(setup.boolShowTranslated));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowLogDatabase", Conversions.ToString(setup.boolShowLogDatabase));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolShowInterface", Conversions.ToString(setup.boolShowInterface));

			// The four UI filter flags follow the same pattern and also read as true when absent.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowPos", Conversions.ToString(setup.boolUIShowPos));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowWx", Conversions.ToString(setup.boolUIShowWx));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowObjs", Conversions.ToString(setup.boolUIShowObjs));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowMsgs", Conversions.ToString(setup.boolUIShowMsgs));
			
			// Both error flags read as false when absent, because their fallback text is "0".
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolErrorMsg", Conversions.ToString(setup.boolErrorMsg));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolErrorLog", Conversions.ToString(setup.boolErrorLog));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceOziGPS", Conversions.ToString(setup.boolInterfaceOziGPS));
			
			// The beacon text fields are saved raw. When one is absent, the read returns the
			// literal text "0", not an empty string.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNdigi", setup.txtBCNdigi);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNsymbol", setup.txtBCNsymbol);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNtable", setup.txtBCNtable);
			// intBCNtxrate is a string in the record, so it is written without conversion and read
			// back without parsing.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNtxrate", setup.intBCNtxrate);
			
			// The smart beaconing values are ints, except chkSmartEnable, which is a bool written
			// as True or False text.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "chkSmartEnable", Conversions.ToString(setup.chkSmartEnable));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnAngle", Conversions.ToString(setup.intBCNTurnAngle));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnAngle", Conversions.ToString(setup.intBCNTurnAngle));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnSlope", Conversions.ToString(setup.intBCNTurnSlope));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnTIme", Conversions.ToString(setup.intBCNTurnTIme));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNSlowSpeed", Conversions.ToString(setup.intBCNSlowSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNslowRate", Conversions.ToString(setup.intBCNslowRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNfastSpeed", Conversions.ToString(setup.intBCNfastSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNfastRate", Conversions.ToString(setup.intBCNfastRate));
			
			// For the Mic-E message and path numbers, the read uses Convert.ToInt32 with a
			// fallback of 0. For the flags it uses Conversions.ToBoolean with a fallback of false.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNMICE", Conversions.ToString(setup.boolBCNMICE));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNMICEPrintable", Conversions.ToString(setup.boolBCNMICEPrintable));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNMICEmessage", Conversions.ToString(setup.intBCNMICEmessage));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNmicePATH", Conversions.ToString(setup.intBCNmicePATH));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNvalid", Conversions.ToString(setup.boolBCNvalid));
			
			// The timestamp and extra-field beacon flags are stored like the other bools, and each
			// reads as false when absent.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNDHM", Conversions.ToString(setup.boolBCNDHM));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNHMS", Conversions.ToString(setup.boolBCNHMS));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNSendAlt", Conversions.ToString(setup.boolBCNSendAlt));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNSendNMEA", Conversions.ToString(setup.boolBCNSendNMEA));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNAltDigi", Conversions.ToString(setup.boolBCNAltDigi));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNStatus", setup.txtBCNStatus);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNSendEvery", Conversions.ToString(setup.intBCNSendEvery));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNSendSeperate", Conversions.ToString(setup.boolBCNSendSeperate));
			// intGPSport is written as text and read back with a fallback of 0.
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intGPSport", Conversions.ToString(setup.intGPSport));
		}

        /// <summary>
        /// Builds a new record from the store without assigning setup. An absent key takes either a
        /// literal or the value setup holds at call time, so on a first run part of the result
        /// depends on what setup already contains. Nothing is caught: one bad stored value throws
        /// out of the method, and no record is returned.
        /// </summary>
        public frmSetup.SetupStructure getApplicationSettings()
        {
          // Starting from default means that any field not assigned below stays null, false or
          // zero.
          frmSetup.SetupStructure result = default(frmSetup.SetupStructure);

          // GetSetting returns the given default only when the key is absent. A key that exists
          // but holds an empty value comes back as the empty string and is kept.
          result.strStationCallsign = Interaction.GetSetting("NetAPRS", "NetAPRS", "strStationCallsign", "N0CALL");
          result.strLanguage = Interaction.GetSetting("NetAPRS", "NetAPRS", "strLanguage", "English");
          result.strOutgoingServer = Interaction.GetSetting("NetAPRS", "NetAPRS", "strOutgoingServer", "APRS.EXAMPLE:10153");
          // The login and connect string fall back to setup's current values, so an absent key
          // keeps whatever the running program already holds.
          result.strOutgoingServerLogin = Interaction.GetSetting("NetAPRS", "NetAPRS", "strOutgoingServerLogin", setup.strOutgoingServerLogin);
          result.strOutgoingServerConnectString = Interaction.GetSetting("NetAPRS", "NetAPRS", "strOutgoingServerConnectString", setup.strOutgoingServerConnectString);
          // Convert.ToBoolean accepts only True or False text, in any case and with surrounding
          // whitespace ignored. Stored text such as "1" throws FormatException. The fallback here,
          // Convert.ToString(true), is "True".
          result.boolOutgoingServerAutoConnect = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolOutgoingServerAutoConnect", System.Convert.ToString(true)));
          result.boolIncomingServerAutoStart = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingServerAutoStart", System.Convert.ToString(setup.boolIncomingServerAutoStart)));
          result.boolIncomingServerDumpHistory = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingServerDumpHistory", System.Convert.ToString(setup.boolIncomingServerDumpHistory)));
          result.boolIncomingGPRSAutoStart = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingGPRSAutoStart", System.Convert.ToString(setup.boolIncomingGPRSAutoStart)));
          result.boolIncomingNetGPSAutoStart = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingNetGPSAutoStart", System.Convert.ToString(setup.boolIncomingNetGPSAutoStart)));
          // Convert.ToInt32 throws FormatException on non-numeric or empty text and
          // OverflowException past the int range. When absent, the port reads as 1 and the speed
          // as 9600.
          result.intTNCComPort = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intTNCComPort", "1"));
          result.intTNCComSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intTNCComSpeed", "9600"));
          // These flags go through ToBooleanOrFalse instead of Convert.ToBoolean, with setup's
          // current flag as text for the fallback.
          result.boolTNCKissMode = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolTNCKissMode", System.Convert.ToString(setup.boolTNCKissMode)));
          result.boolTNCAutoConnect = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolTNCAutoConnect", System.Convert.ToString(setup.boolTNCAutoConnect)));
          result.boolAGWPEAutoConnect = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolAGWPEAutoConnect", System.Convert.ToString(setup.boolAGWPEAutoConnect)));
          result.boolUploadNonLive = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUploadNonLive", System.Convert.ToString(setup.boolUploadNonLive)));
          // The fallbacks are setup's current coordinates passed through Convert.ToString, the
          // same current-culture text that the parse expects.
          result.dblLat = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblLat", Convert.ToString(setup.dblLat)));
          result.dblLon = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblLon", Convert.ToString(setup.dblLon)));
          // The fallback here is the literal text "1", not setup's value, and it is passed to
          // ToBooleanOrFalse.
          result.boolNMEAOziAutoStart = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolNMEAOziAutoStart", Convert.ToString(1)));
          result.boolNMEAAutoStart = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolNMEAAutoStart", System.Convert.ToString(setup.boolNMEAAutoStart)));
          result.intNMEAComPort = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intNMEAComPort", System.Convert.ToString(setup.intNMEAComPort)));
          result.intNMEAComSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intNMEAComSpeed", System.Convert.ToString(setup.intNMEAComSpeed)));
          result.intRINOComPort = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intRINOComPort", System.Convert.ToString(setup.intRINOComPort)));
          result.boolRinoAutoStart = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolRinoAutoStart", System.Convert.ToString(setup.boolRinoAutoStart)));
          result.boolMonitorUploadOnly = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolMonitorUploadOnly", System.Convert.ToString(setup.boolMonitorUploadOnly)));
          result.boolGeoFilterAutoStart = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolGeoFilterAutoStart", System.Convert.ToString(setup.boolGeoFilterAutoStart)));
          // The corners are parsed one at a time, and a bad value in any one of them aborts the
          // whole read.
          result.dblGeoFilterLat1 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat1", System.Convert.ToString(setup.dblGeoFilterLat1)));
          result.dblGeoFilterLat2 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat2", System.Convert.ToString(setup.dblGeoFilterLat2)));
          result.dblGeoFilterLon2 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon2", System.Convert.ToString(setup.dblGeoFilterLon2)));
          result.dblGeoFilterLon1 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon1", System.Convert.ToString(setup.dblGeoFilterLon1)));
          // The raw text goes through ToBooleanOrFalse and then Convert.ToString, so this string
          // field always ends up holding True or False. boolDatabaseAutoStart and
          // boolDebugLogAutoStart are normalised the same way.
          result.boolStateAutosave = System.Convert.ToString(ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolStateAutosave", setup.boolStateAutosave)));
          // The filenames fall back to setup's current names, so an absent state, database or log
          // filename keeps the one already in use.
          result.strStateFilename = Interaction.GetSetting("NetAPRS", "NetAPRS", "strStateFilename", setup.strStateFilename);
          result.boolStateAutoload = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolStateAutoload", System.Convert.ToString(setup.boolStateAutoload)));
          result.strDatabaseFilename = Interaction.GetSetting("NetAPRS", "NetAPRS", "strDatabaseFilename", setup.strDatabaseFilename);
          result.boolDatabaseAutoStart = System.Convert.ToString(ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolDatabaseAutoStart", setup.boolDatabaseAutoStart)));
          result.strDebugLogFilename = Interaction.GetSetting("NetAPRS", "NetAPRS", "strDebugLogFilename", setup.strDebugLogFilename);
          result.boolDebugLogAutoStart = System.Convert.ToString(ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolDebugLogAutoStart", setup.boolDebugLogAutoStart)));
          // The interface start-up flags all go through ToBooleanOrFalse, with setup's current
          // flags as their fallbacks.
          result.boolInterfaceOziStartup = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziStartup", System.Convert.ToString(setup.boolInterfaceOziStartup)));
          result.boolInterfaceOziOntop = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziOntop", System.Convert.ToString(setup.boolInterfaceOziOntop)));
          result.boolInterfaceMapPointStartup = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceMapPointStartup", System.Convert.ToString(setup.boolInterfaceMapPointStartup)));
          result.boolInterfaceUIViewStartup = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceUIViewStartup", System.Convert.ToString(setup.boolInterfaceUIViewStartup)));
          result.boolInterfaceOziDecayStartup = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziDecayStartup", System.Convert.ToString(setup.boolInterfaceOziDecayStartup)));
          result.boolInterfaceOziOntop = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziOntop", System.Convert.ToString(setup.boolInterfaceOziOntop)));
          result.boolInterfaceOziAutoTrailMoving = ToBooleanOrFalse(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziAutoTrailMoving", System.Convert.ToString(setup.boolInterfaceOziAutoTrailMoving)));
          // The three incoming ports fall back to fixed literals, not to setup's values, so a
          // missing key resets the port to its literal rather than keeping the running one.
          result.intIncomingHubport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIncomingHubport", System.Convert.ToString(10151)));
          result.intIncomingGPRSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIncomingGPRSport", System.Convert.ToString(8001)));
          result.intIncomingNetGPSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIncomingNetGPSport", System.Convert.ToString(80)));
          result.strIGPRSip_1 = Interaction.GetSetting("NetAPRS", "NetAPRS", "strIGPRSip_1", "127.0.0.1");
          result.strIGPRSip_2 = Interaction.GetSetting("NetAPRS", "NetAPRS", "strIGPRSip_2", "127.0.0.1");
          result.intIGPRSp_1 = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSp_1", System.Convert.ToString(8001)));
          result.intIGPRSp_2 = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSp_2", System.Convert.ToString(8001)));
          // The APN falls back to a fixed literal string, the rate to 30 and the port to 1.
          result.strIGPRSapn = Interaction.GetSetting("NetAPRS", "NetAPRS", "strIGPRSapn", "telstra.internet");
          result.intIGPRSrate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSrate", System.Convert.ToString(30)));
          result.intIGPRSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSport", System.Convert.ToString(1)));
          // With Convert.ToBoolean and the fallback "True", monitor-only mode is on when the key
          // is absent.
          result.boolTNCMonitorOnly = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolTNCMonitorOnly", System.Convert.ToString(true)));
          // Each IGate rate falls back to 1, and a non-integer stored value throws.
          result.intIGatePosRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGatePosRate", System.Convert.ToString(1)));
          result.intIGateMsgRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateMsgRate", System.Convert.ToString(1)));
          result.intIGateObjRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateObjRate", System.Convert.ToString(1)));
          result.intIGateWxRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateWxRate", System.Convert.ToString(1)));
          result.intIGateRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateRate", System.Convert.ToString(1)));
          // Conversions.ToBoolean, unlike Convert.ToBoolean, also accepts numeric text: "1" or any
          // non-zero number gives true and "0" gives false. These RF flags therefore default to
          // true.
          result.boolIGatePosRf = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIGatePosRf", System.Convert.ToString(1)));
          result.booliGateMsgRF = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "booliGateMsgRF", System.Convert.ToString(1)));
          result.booliGateObjRf = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "booliGateObjRf", System.Convert.ToString(1)));
          result.booliGateWxRf = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "booliGateWxRf", System.Convert.ToString(1)));
          // The list defaults to empty and goes straight to LoadCallsignTranslations. That call
          // therefore takes effect even if a later line throws and no record is returned.
          result.strCallsignTranslations = Interaction.GetSetting("NetAPRS", "NetAPRS", "strCallsignTranslations", "");
          LoadCallsignTranslations(result.strCallsignTranslations);
          // The translate switch is read after the list has been loaded, and its "1" fallback
          // makes it true.
          result.boolCallsignTranslate = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolCallsignTranslate", System.Convert.ToString(1)));

          // Every menu and display visibility flag falls back to "1", so a fresh profile shows all
          // of them.
          result.boolShowFile = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowFile", System.Convert.ToString(1)));
          result.boolShowSetup = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowSetup", System.Convert.ToString(1)));
          result.boolShowServices = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowServices", System.Convert.ToString(1)));
          result.boolShowGUI = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowGUI", System.Convert.ToString(1)));
          result.boolShowHelp = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowHelp", System.Convert.ToString(1)));
          result.boolShowTNC = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowTNC", System.Convert.ToString(1)));
          result.boolShowGPS = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowGPS", System.Convert.ToString(1)));
          result.boolShowWX = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowWX", System.Convert.ToString(1)));
          result.boolShowRINO = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowRINO", System.Convert.ToString(1)));
          result.boolShowLOG = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowLOG", System.Convert.ToString(1)));
          result.boolShowInterface = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowInterface", System.Convert.ToString(1)));
          result.boolShowNetwork = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowNetwork", System.Convert.ToString(1)));
          result.boolShowOzi = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowOzi", System.Convert.ToString(1)));
          result.boolShowMapPoint = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowMapPoint", System.Convert.ToString(1)));
          result.boolShowAGWPEUIVIEW = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowAGWPEUIVIEW", System.Convert.ToString(1)));
          result.boolShowOziSyncClear = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowOziSyncClear", System.Convert.ToString(1)));
          result.boolShowOziDecay = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowOziDecay", System.Convert.ToString(1)));
          result.boolShowOziAutotrail = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowOziAutotrail", System.Convert.ToString(1)));
          result.boolShowGeoFilter = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowGeoFilter", System.Convert.ToString(1)));
          result.boolShowDatabase = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowDatabase", System.Convert.ToString(1)));
          result.boolShowUploadMonitored = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowUploadMonitored", System.Convert.ToString(1)));
          result.boolShowTranslated = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowTranslated", System.Convert.ToString(1)));
          result.boolShowLogDatabase = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolShowLogDatabase", System.Convert.ToString(1)));
          // The UI filter flags also default to true. They are read in a different order from the
          // one they are written in, which has no effect because each is looked up by its key.
          result.boolUIShowPos = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowPos", System.Convert.ToString(1)));
          result.boolUIShowWx = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowWx", System.Convert.ToString(1)));
          result.boolUIShowMsgs = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowMsgs", System.Convert.ToString(1)));
          result.boolUIShowObjs = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowObjs", System.Convert.ToString(1)));

          // From here on, most fallbacks are the text "0", which gives false for the bools and 0
          // for the ints.
          result.boolErrorLog = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolErrorLog", System.Convert.ToString(0)));
          result.boolErrorMsg = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolErrorMsg", System.Convert.ToString(0)));
          result.boolInterfaceOziGPS = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziGPS", System.Convert.ToString(0)));
          // Text fields with a "0" fallback keep that literal text, because no parsing is applied.
          result.txtBCNdigi = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNdigi", System.Convert.ToString(0));
          result.txtBCNsymbol = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNsymbol", System.Convert.ToString(0));
          result.txtBCNtable = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNtable", System.Convert.ToString(0));
          // intBCNtxrate stays text, matching the way SaveApplicationSettings writes it.
          result.intBCNtxrate = Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNtxrate", System.Convert.ToString(0));
          result.chkSmartEnable = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "chkSmartEnable", System.Convert.ToString(0)));
          // The smart beaconing numbers are parsed with Convert.ToInt32. Stored text such as
          // "12.5", or an empty value, throws FormatException.
          result.intBCNTurnAngle = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNTurnAngle", System.Convert.ToString(0)));
          result.intBCNTurnSlope = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNTurnSlope", System.Convert.ToString(0)));
          result.intBCNTurnTIme = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNTurnTIme", System.Convert.ToString(0)));
          result.intBCNSlowSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNSlowSpeed", System.Convert.ToString(0)));
          result.intBCNslowRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNslowRate", System.Convert.ToString(0)));
          result.intBCNfastSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNfastSpeed", System.Convert.ToString(0)));
          result.intBCNfastRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNfastRate", System.Convert.ToString(0)));
          // The Mic-E flags use Conversions.ToBoolean, so both True/False text and numeric text
          // are accepted.
          result.boolBCNMICE = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNMICE", System.Convert.ToString(0)));
          result.boolBCNMICEPrintable = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNMICEPrintable", System.Convert.ToString(0)));
          result.intBCNMICEmessage = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNMICEmessage", System.Convert.ToString(0)));
          result.intBCNmicePATH = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNmicePATH", System.Convert.ToString(0)));
          result.boolBCNvalid = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNvalid", System.Convert.ToString(0)));
          result.boolBCNDHM = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNDHM", System.Convert.ToString(0)));
          result.boolBCNHMS = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNHMS", System.Convert.ToString(0)));
          result.boolBCNSendAlt = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNSendAlt", System.Convert.ToString(0)));
          result.boolBCNSendNMEA = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNSendNMEA", System.Convert.ToString(0)));
          result.boolBCNAltDigi = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNAltDigi", System.Convert.ToString(0)));
          // The status text falls back to "0", like the other beacon strings.
          result.txtBCNStatus = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNStatus", System.Convert.ToString(0));
          result.intBCNSendEvery = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNSendEvery", System.Convert.ToString(0)));
          result.boolBCNSendSeperate = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNSendSeperate", System.Convert.ToString(0)));
          result.intGPSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intGPSport", System.Convert.ToString(0)));
          // This method never assigns setup; in this document, SaveApplicationSettings is the
          // method that does.
          return result;

        }
	}
}
