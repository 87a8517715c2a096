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

        public frmSetup.SetupStructure getApplicationSettings()
        {
          frmSetup.SetupStructure result = default(frmSetup.SetupStructure);

          result.strStationCallsign = Interaction.GetSetting("NetAPRS", "NetAPRS", "strStationCallsign", "N0CALL");
          result.strLanguage = Interaction.GetSetting("NetAPRS", "NetAPRS", "strLanguage", "English");
          result.strOutgoingServer = Interaction.GetSetting("NetAPRS", "NetAPRS", "strOutgoingServer", "APRS.EXAMPLE:10153");
          result.strOutgoingServerLogin = Interaction.GetSetting("NetAPRS", "NetAPRS", "strOutgoingServerLogin", setup.strOutgoingServerLogin);
          result.strOutgoingServerConnectString = Interaction.GetSetting("NetAPRS", "NetAPRS", "strOutgoingServerConnectString", setup.strOutgoingServerConnectString);
          result.boolOutgoingServerAutoConnect = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolOutgoingServerAutoConnect", System.Convert.ToString(true)));
          result.boolIncomingServerAutoStart = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingServerAutoStart", System.Convert.ToString(setup.boolIncomingServerAutoStart)));
          result.boolIncomingServerDumpHistory = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingServerDumpHistory", System.Convert.ToString(setup.boolIncomingServerDumpHistory)));
          result.boolIncomingGPRSAutoStart = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingGPRSAutoStart", System.Convert.ToString(setup.boolIncomingGPRSAutoStart)));
          result.boolIncomingNetGPSAutoStart = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIncomingNetGPSAutoStart", System.Convert.ToString(setup.boolIncomingNetGPSAutoStart)));
          result.intTNCComPort = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intTNCComPort", "1"));
          result.intTNCComSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intTNCComSpeed", "9600"));
          result.boolTNCKissMode = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolTNCKissMode", System.Convert.ToString(setup.boolTNCKissMode)));
          result.boolTNCAutoConnect = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolTNCAutoConnect", System.Convert.ToString(setup.boolTNCAutoConnect)));
          result.boolAGWPEAutoConnect = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolAGWPEAutoConnect", System.Convert.ToString(setup.boolAGWPEAutoConnect)));
          result.boolUploadNonLive = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUploadNonLive", System.Convert.ToString(setup.boolUploadNonLive)));
          result.dblLat = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblLat", Convert.ToString(setup.dblLat)));
          result.dblLon = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblLon", Convert.ToString(setup.dblLon)));
          result.boolNMEAOziAutoStart = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolNMEAOziAutoStart", Convert.ToString(1)));
          result.boolNMEAAutoStart = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolNMEAAutoStart", System.Convert.ToString(setup.boolNMEAAutoStart)));
          result.intNMEAComPort = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intNMEAComPort", System.Convert.ToString(setup.intNMEAComPort)));
          result.intNMEAComSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intNMEAComSpeed", System.Convert.ToString(setup.intNMEAComSpeed)));
          result.intRINOComPort = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intRINOComPort", System.Convert.ToString(setup.intRINOComPort)));
          result.boolRinoAutoStart = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolRinoAutoStart", System.Convert.ToString(setup.boolRinoAutoStart)));
          result.boolMonitorUploadOnly = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolMonitorUploadOnly", System.Convert.ToString(setup.boolMonitorUploadOnly)));
          result.boolGeoFilterAutoStart = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolGeoFilterAutoStart", System.Convert.ToString(setup.boolGeoFilterAutoStart)));
          result.dblGeoFilterLat1 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat1", System.Convert.ToString(setup.dblGeoFilterLat1)));
          result.dblGeoFilterLat2 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat2", System.Convert.ToString(setup.dblGeoFilterLat2)));
          result.dblGeoFilterLon2 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon2", System.Convert.ToString(setup.dblGeoFilterLon2)));
          result.dblGeoFilterLon1 = System.Convert.ToDouble(Interaction.GetSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon1", System.Convert.ToString(setup.dblGeoFilterLon1)));
          result.boolStateAutosave = System.Convert.ToString(cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolStateAutosave", setup.boolStateAutosave)));
          result.strStateFilename = Interaction.GetSetting("NetAPRS", "NetAPRS", "strStateFilename", setup.strStateFilename);
          result.boolStateAutoload = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolStateAutoload", System.Convert.ToString(setup.boolStateAutoload)));
          result.strDatabaseFilename = Interaction.GetSetting("NetAPRS", "NetAPRS", "strDatabaseFilename", setup.strDatabaseFilename);
          result.boolDatabaseAutoStart = System.Convert.ToString(cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolDatabaseAutoStart", setup.boolDatabaseAutoStart)));
          result.strDebugLogFilename = Interaction.GetSetting("NetAPRS", "NetAPRS", "strDebugLogFilename", setup.strDebugLogFilename);
          result.boolDebugLogAutoStart = System.Convert.ToString(cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolDebugLogAutoStart", setup.boolDebugLogAutoStart)));
          result.boolInterfaceOziStartup = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziStartup", System.Convert.ToString(setup.boolInterfaceOziStartup)));
          result.boolInterfaceOziOntop = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziOntop", System.Convert.ToString(setup.boolInterfaceOziOntop)));
          result.boolInterfaceMapPointStartup = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceMapPointStartup", System.Convert.ToString(setup.boolInterfaceMapPointStartup)));
          result.boolInterfaceUIViewStartup = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceUIViewStartup", System.Convert.ToString(setup.boolInterfaceUIViewStartup)));
          result.boolInterfaceOziDecayStartup = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziDecayStartup", System.Convert.ToString(setup.boolInterfaceOziDecayStartup)));
          result.boolInterfaceOziOntop = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziOntop", System.Convert.ToString(setup.boolInterfaceOziOntop)));
          result.boolInterfaceOziAutoTrailMoving = cbl(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziAutoTrailMoving", System.Convert.ToString(setup.boolInterfaceOziAutoTrailMoving)));
          result.intIncomingHubport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIncomingHubport", System.Convert.ToString(10151)));
          result.intIncomingGPRSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIncomingGPRSport", System.Convert.ToString(8001)));
          result.intIncomingNetGPSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIncomingNetGPSport", System.Convert.ToString(80)));
          result.strIGPRSip_1 = Interaction.GetSetting("NetAPRS", "NetAPRS", "strIGPRSip_1", "127.0.0.1");
          result.strIGPRSip_2 = Interaction.GetSetting("NetAPRS", "NetAPRS", "strIGPRSip_2", "127.0.0.1");
          result.intIGPRSp_1 = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSp_1", System.Convert.ToString(8001)));
          result.intIGPRSp_2 = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSp_2", System.Convert.ToString(8001)));
          result.strIGPRSapn = Interaction.GetSetting("NetAPRS", "NetAPRS", "strIGPRSapn", "telstra.internet");
          result.intIGPRSrate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSrate", System.Convert.ToString(30)));
          result.intIGPRSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGPRSport", System.Convert.ToString(1)));
          result.boolTNCMonitorOnly = System.Convert.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolTNCMonitorOnly", System.Convert.ToString(true)));
          result.intIGatePosRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGatePosRate", System.Convert.ToString(1)));
          result.intIGateMsgRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateMsgRate", System.Convert.ToString(1)));
          result.intIGateObjRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateObjRate", System.Convert.ToString(1)));
          result.intIGateWxRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateWxRate", System.Convert.ToString(1)));
          result.intIGateRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intIGateRate", System.Convert.ToString(1)));
          result.boolIGatePosRf = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolIGatePosRf", System.Convert.ToString(1)));
          result.booliGateMsgRF = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "booliGateMsgRF", System.Convert.ToString(1)));
          result.booliGateObjRf = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "booliGateObjRf", System.Convert.ToString(1)));
          result.booliGateWxRf = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "booliGateWxRf", System.Convert.ToString(1)));
          result.strCallsignTranslations = Interaction.GetSetting("NetAPRS", "NetAPRS", "strCallsignTranslations", "");
          LoadCallsignTranslations(result.strCallsignTranslations);
          result.boolCallsignTranslate = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolCallsignTranslate", System.Convert.ToString(1)));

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
          result.boolUIShowPos = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowPos", System.Convert.ToString(1)));
          result.boolUIShowWx = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowWx", System.Convert.ToString(1)));
          result.boolUIShowMsgs = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowMsgs", System.Convert.ToString(1)));
          result.boolUIShowObjs = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolUIShowObjs", System.Convert.ToString(1)));

          result.boolErrorLog = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolErrorLog", System.Convert.ToString(0)));
          result.boolErrorMsg = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolErrorMsg", System.Convert.ToString(0)));
          result.boolInterfaceOziGPS = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolInterfaceOziGPS", System.Convert.ToString(0)));
          result.txtBCNdigi = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNdigi", System.Convert.ToString(0));
          result.txtBCNsymbol = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNsymbol", System.Convert.ToString(0));
          result.txtBCNtable = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNtable", System.Convert.ToString(0));
          result.intBCNtxrate = Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNtxrate", System.Convert.ToString(0));
          result.chkSmartEnable = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "chkSmartEnable", System.Convert.ToString(0)));
          result.intBCNTurnAngle = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNTurnAngle", System.Convert.ToString(0)));
          result.intBCNTurnSlope = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNTurnSlope", System.Convert.ToString(0)));
          result.intBCNTurnTIme = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNTurnTIme", System.Convert.ToString(0)));
          result.intBCNSlowSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNSlowSpeed", System.Convert.ToString(0)));
          result.intBCNslowRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNslowRate", System.Convert.ToString(0)));
          result.intBCNfastSpeed = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNfastSpeed", System.Convert.ToString(0)));
          result.intBCNfastRate = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNfastRate", System.Convert.ToString(0)));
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
          result.txtBCNStatus = Interaction.GetSetting("NetAPRS", "NetAPRS", "txtBCNStatus", System.Convert.ToString(0));
          result.intBCNSendEvery = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intBCNSendEvery", System.Convert.ToString(0)));
          result.boolBCNSendSeperate = Conversions.ToBoolean(Interaction.GetSetting("NetAPRS", "NetAPRS", "boolBCNSendSeperate", System.Convert.ToString(0)));
          result.intGPSport = System.Convert.ToInt32(Interaction.GetSetting("NetAPRS", "NetAPRS", "intGPSport", System.Convert.ToString(0)));
          return result;

        }
	}
}
