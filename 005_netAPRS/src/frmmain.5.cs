using System;
using System.Windows.Forms;
using netAPRS;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace netAPRS
{
	public partial class frmmain : Form
	{
		private void cron_Tick(System.Object sender, System.EventArgs e)
		{
			tick = Operators.AddObject(tick, 1);
			Tick_Process();
			tcpAPRS_BuildString();
			tcpAGWPE_BuildString();
			if (!boolInBuildString)
			{
				if (tcpAPRS.Stream.CanRead)
					tcpAPRS.BeginReceive(marData);
			}
			if (Conversions.ToDouble(setup.intBCNtxrate) != 0)
			{
				if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, Conversions.ToDouble(setup.intBCNtxrate) * 2), setup.intBCNtxrate, false) & mnuServAGWPE.Checked)
				{
					tcpAGWPE_SendBeacon();
				}
			}
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, 60), 0, false))
			{
				if (mnuServRealTrack.Checked)
					tcprealtrack_poll();
				if (mnuServAGWPE.Checked) {
                    tcpAGWPE_Startup("", 0);
				}
				if (mnuServAPRSServ.Checked) {
                    tcpAPRS_Startup("",0);
				}
			}
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, 60), 30, false) & mnuServRINO.Checked)
				devRINO.process();
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, 120), 0, false) & setup.boolInterfaceOziDecay)
			{
				crosspoint.DevGui_DecayIcons();
			}
		}
		
		private void mnuInterfacesOziSync_Click(System.Object sender, System.EventArgs e)
		{
			crosspoint.DevGui_SyncOziWPs();
		}

		private void mnuInterfacesOziClear_Click(System.Object sender, System.EventArgs e)
		{
			crosspoint.DevGui_ClearOziWPs();
		}

		private void FpDevGuiDisplay_ButtonClicked(System.Object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			crosspoint.fpdevgui_ButtonClicked(RuntimeHelpers.GetObjectValue(sender), e);
		}

		private void FpPortsCrosspoint_ButtonClicked(System.Object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			bool boolEnabled = Conversions.ToBoolean(FpPortsCrosspoint.ActiveSheet.Cells[e.Row, e.Column].Value);
			crosspoint.CrosspointEnable(e.Row, e.Column, boolEnabled);
		}
		
		private void WebServer80_Connection(System.Object sender, Dart.PowerTCP.Sockets.ConnectionEventArgs e)
		{
			devWeb.WebServer80_Connection(RuntimeHelpers.GetObjectValue(sender), e);
		}

		public void SaveApplicationSettings(frmSetup.SetupStructure mysetup)
		{
			setup = mysetup;
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strStationCallsign", setup.strStationCallsign);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strLanguage", setup.strLanguage);
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strOutgoingServer", setup.strOutgoingServer);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strOutgoingServerLogin", setup.strOutgoingServerLogin);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strOutgoingServerConnectString", setup.strOutgoingServerConnectString);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolOutgoingServerAutoConnect", Conversions.ToString(setup.boolOutgoingServerAutoConnect));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingServerAutoStart", Conversions.ToString(setup.boolIncomingServerAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingServerDumpHistory", Conversions.ToString(setup.boolIncomingServerDumpHistory));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingGPRSAutoStart", Conversions.ToString(setup.boolIncomingGPRSAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolIncomingNetGPSAutoStart", Conversions.ToString(setup.boolIncomingNetGPSAutoStart));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intTNCComPort", Conversions.ToString(setup.intTNCComPort));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intTNCComSpeed", Conversions.ToString(setup.intTNCComSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolTNCKissMode", Conversions.ToString(setup.boolTNCKissMode));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolTNCAutoConnect", Conversions.ToString(setup.boolTNCAutoConnect));
            Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolAGWPEAutoConnect", Conversions.ToString(setup.boolAGWPEAutoConnect));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUploadNonLive", Conversions.ToString(setup.boolUploadNonLive));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblLat", Conversions.ToString(setup.dblLat));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblLon", Conversions.ToString(setup.dblLon));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "MyCall", setup.strStationCallsign);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "MyCall", setup.strStationCallsign);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolNMEAOziAutoStart", Conversions.ToString(setup.boolNMEAOziAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolNMEAAutoStart", Conversions.ToString(setup.boolNMEAAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intNMEAComPort", Conversions.ToString(setup.intNMEAComPort));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intNMEAComSpeed", Conversions.ToString(setup.intNMEAComSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intRINOComPort", Conversions.ToString(setup.intRINOComPort));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolRinoAutoStart", Conversions.ToString(setup.boolRinoAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolMonitorUploadOnly", Conversions.ToString(setup.boolMonitorUploadOnly));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolGeoFilterAutoStart", Conversions.ToString(setup.boolGeoFilterAutoStart));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat1", Conversions.ToString(setup.dblGeoFilterLat1));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLat2", Conversions.ToString(setup.dblGeoFilterLat2));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon2", Conversions.ToString(setup.dblGeoFilterLon2));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "dblGeoFilterLon1", Conversions.ToString(setup.dblGeoFilterLon1));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolStateAutosave", setup.boolStateAutosave);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strStateFilename", setup.strStateFilename);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolStateAutoload", Conversions.ToString(setup.boolStateAutoload));
			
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
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIncomingHubport", Conversions.ToString(setup.intIncomingHubport));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIncomingGPRSport", Conversions.ToString(setup.intIncomingGPRSport));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIncomingNetGPSport", Conversions.ToString(setup.intIncomingNetGPSport));

			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strIGPRSip_1", setup.strIGPRSip_1);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strIGPRSip_2", setup.strIGPRSip_2);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSp_1", Conversions.ToString(setup.intIGPRSp_1));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSp_2", Conversions.ToString(setup.intIGPRSp_2));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strIGPRSapn", setup.strIGPRSapn);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSrate", Conversions.ToString(setup.intIGPRSrate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intIGPRSport", Conversions.ToString(setup.intIGPRSport));
			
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
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "strCallsignTranslations", setup.strCallsignTranslations);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolCallsignTranslate", Conversions.ToString(setup.boolCallsignTranslate));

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

			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowPos", Conversions.ToString(setup.boolUIShowPos));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowWx", Conversions.ToString(setup.boolUIShowWx));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowObjs", Conversions.ToString(setup.boolUIShowObjs));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolUIShowMsgs", Conversions.ToString(setup.boolUIShowMsgs));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolErrorMsg", Conversions.ToString(setup.boolErrorMsg));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolErrorLog", Conversions.ToString(setup.boolErrorLog));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolInterfaceOziGPS", Conversions.ToString(setup.boolInterfaceOziGPS));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNdigi", setup.txtBCNdigi);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNsymbol", setup.txtBCNsymbol);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNtable", setup.txtBCNtable);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNtxrate", setup.intBCNtxrate);
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "chkSmartEnable", Conversions.ToString(setup.chkSmartEnable));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnAngle", Conversions.ToString(setup.intBCNTurnAngle));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnAngle", Conversions.ToString(setup.intBCNTurnAngle));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnSlope", Conversions.ToString(setup.intBCNTurnSlope));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNTurnTIme", Conversions.ToString(setup.intBCNTurnTIme));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNSlowSpeed", Conversions.ToString(setup.intBCNSlowSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNslowRate", Conversions.ToString(setup.intBCNslowRate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNfastSpeed", Conversions.ToString(setup.intBCNfastSpeed));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNfastRate", Conversions.ToString(setup.intBCNfastRate));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNMICE", Conversions.ToString(setup.boolBCNMICE));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNMICEPrintable", Conversions.ToString(setup.boolBCNMICEPrintable));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNMICEmessage", Conversions.ToString(setup.intBCNMICEmessage));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNmicePATH", Conversions.ToString(setup.intBCNmicePATH));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNvalid", Conversions.ToString(setup.boolBCNvalid));
			
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNDHM", Conversions.ToString(setup.boolBCNDHM));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNHMS", Conversions.ToString(setup.boolBCNHMS));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNSendAlt", Conversions.ToString(setup.boolBCNSendAlt));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNSendNMEA", Conversions.ToString(setup.boolBCNSendNMEA));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNAltDigi", Conversions.ToString(setup.boolBCNAltDigi));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "txtBCNStatus", setup.txtBCNStatus);
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intBCNSendEvery", Conversions.ToString(setup.intBCNSendEvery));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "boolBCNSendSeperate", Conversions.ToString(setup.boolBCNSendSeperate));
			Interaction.SaveSetting("NetAPRS", "NetAPRS", "intGPSport", Conversions.ToString(setup.intGPSport));
		}
    }
}
