/*
 * Translates the main window's captions and grid column headers, and those of the setup and
 * database windows, using rows of the FpLanguages sheet. Each row names a group in column 0, a
 * control key in column 1, and one translation per language in later columns. SetupLanguages takes
 * the text for the chosen language from each row. It then matches the group against the target
 * window given by myform and assigns that text to the matching control's Text or column Label. An
 * empty myform targets the main window. "SETUP" and "DATABASE" target the child windows, so those
 * windows must exist before the call.
 */
using Microsoft.VisualBasic;
using System.Timers;
using System.Windows.Forms;
namespace netAPRS
{
	public partial class frmmain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Makes one pass over the language rows and applies every row whose group and key match.
		/// myform picks the window: empty for the main form, "SETUP" for frmSetup, "DATABASE" for
		/// devDatabaseGui. language is compared without regard to case. "ENGLISH" and any unlisted
		/// language return before anything is changed, so the captions already on the controls stay
		/// as they are.
		/// </summary>
		public void SetupLanguages(string myform, string language)
		{
			// Upper bound on language rows; the sheet is cut down to this many before the loop, so
			// rows beyond 250 are dropped from the sheet itself, not just skipped.
			const int LanguageTotalRows = 250;
			string Myword;
			string Mytext;

			// All cell reads below use this one sheet: column 0 is the group, column 1 the control
			// key, columns 3 to 5 the translated text.
			FarPoint.Win.Spread.SheetView SP = FpLanguages.ActiveSheet;
			if (SP.RowCount > LanguageTotalRows) {
				SP.RowCount = LanguageTotalRows;
			}
            // Every row is tested against all group blocks below in turn, so one row can match at
            // most one block because each block checks a different column-0 value.
            for (int i = 0; i <= SP.RowCount - 1; i++)
			{
                // The language switch is evaluated for every row, but its return cases can only
                // fire on the first pass because language does not change inside the loop. Column
                // map: AUSSIE and ARAMAIC read column 3, ITALIAN column 4, FRENCH column 5; column
                // 2 is never read here.
                switch (Strings.UCase(language))
				{
					case "ENGLISH":
						return;
					case "AUSSIE":
						Mytext = SP.Cells[i, 3].Text;
						break;
					case "ITALIAN":
						Mytext = SP.Cells[i, 4].Text;
						break;
					case "FRENCH":
						Mytext = SP.Cells[i, 5].Text;
						break;
                    case "ARAMAIC":
                        Mytext = SP.Cells[i, 3].Text;
                        break;
					default:
						return;
				}

				// Key compared case-sensitively in every switch below, so a sheet entry must match
				// the exact spelling in the case labels, e.g. "mnuServData" (not the control name
				// mnuServDatabase).
				Myword = SP.Cells[i, 1].Text;

				// The group name is upper-cased before comparing, so "Main" or "main" in column 0
				// also match, while the myform test keeps main-menu rows from being applied during
				// a SETUP or DATABASE call.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "MAIN" & string.IsNullOrEmpty(myform)) {
					switch (Myword) {
						//MAIN FORM CONTROLS
						case "mnuFile":
							mnuFile.Text = Mytext;
							break;
						case "mnuFileSetup":
							mnuFileSetup.Text = Mytext;
							break;
						case "mnuServices":
							mnuServices.Text = Mytext;
							break;
						case "mnuServAPRSserv":
							mnuServAPRSServ.Text = Mytext;
							break;
						case "mnuServAGWPE":
							mnuServAGWPE.Text = Mytext;
							break;
						case "mnuServTNC":
							mnuServTNC.Text = Mytext;
							break;
						case "mnuServGPS":
							mnuServGPS.Text = Mytext;
							break;
						case "mnuServWx":
							mnuServWx.Text = Mytext;
							break;
						case "mnuServRINO":
							mnuServRINO.Text = Mytext;
							break;
						case "mnuServData":
							mnuServDatabase.Text = Mytext;
							break;
						case "mnuServUIView":
							mnuServUIView.Text = Mytext;
							break;
						case "mnuServOzi":
							mnuServOzi.Text = Mytext;
							break;
						case "mnuServMapPoint":
							mnuServMapPoint.Text = Mytext;
							break;
						case "mnuServHub":
							mnuServHub.Text = Mytext;
							break;
						case "mnuServGPRS":
							mnuServGPRS.Text = Mytext;
							break;
						case "mnuServNetGPS":
							mnuServNetGPS.Text = Mytext;
							break;
						case "mnuServLog":
							mnuServLog.Text = Mytext;
							break;
						case "mnuGui":
							mnuGui.Text = Mytext;
							break;
						case "mnuGuiGeo":
							mnuGuiGeo.Text = Mytext;
							break;
						case "mnuGuiMonitored":
							mnuGuiMonitored.Text = Mytext;
							break;
						case "mnuGuiTranslate":
							mnuGuiTranslate.Text = Mytext;
							break;
						case "mnuGuiState":
							mnuGuiState.Text = Mytext;
							break;
						case "mnuGuiStateLoad":
							mnuGuiStateLoad.Text = Mytext;
							break;
						case "mnuGuiStateLoadFilename":
							mnuGuiStateLoadFilename.Text = Mytext;
							break;
						case "mnuGuiStateSave":
							mnuGuiStateSave.Text = Mytext;
							break;
						case "mnuGuiStateSaveFilename":
							mnuGuiStateSaveFilename.Text = Mytext;
							break;

						case "mnuGuiDatabase":
							mnuGUIdatabase.Text = Mytext;
							break;

						case "mnuInterfaces":
							mnuInterfaces.Text = Mytext;
							break;
						case "mnuInterfacesOziExplorer":
							mnuInterfacesOziExplorer.Text = Mytext;
							break;
						case "mnuInterfacesOziSync":
							mnuInterfacesOziSync.Text = Mytext;
							break;
						case "mnuInterfacesOziClear":
							mnuInterfacesOziClear.Text = Mytext;
							break;
						case "mnuInterfacesOziDecay":
							mnuInterfaceOziDecay.Text = Mytext;
							break;
						case "mnuInterfacesOziAutoTrail":
							mnuInterfaceOziAutoTrail.Text = Mytext;
							break;

						case "mnuHelp":
							mnuHelp.Text = Mytext;
							break;
						case "mnuHelpRegister":
							mnuHelpRegister.Text = Mytext;
							break;
						case "mnuHelpAbout":
							mnuHelpAbout.Text = Mytext;
							break;
						default:
							// An unmatched key raises one message box per row, showing the key and
							// the text it would have set, and processing then carries on with the
							// next row.
							Interaction.MsgBox("Languages:MAIN: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}


				if (Strings.UCase(SP.Cells[i, 0].Text) == "MNUPOPUP" & string.IsNullOrEmpty(myform)) {
					//POPUP MENU
					switch (Myword) {
						case "mnuPollNearby":
							mnuPollNearby.Text = Mytext;
							break;
						case "mnuPopupAdd":
							mnuPopupAdd.Text = Mytext;
							break;
						case "mnuPopupStationAdd":
							mnuPopupAddStation.Text = Mytext;
							break;
						case "mnuPopupMove":
							mnuPopupMove.Text = Mytext;
							break;
						case "mnuPopupFilter1":
							mnuPopupFilter1.Text = Mytext;
							break;
						case "mnuPopupFilter2":
							mnuPopupFilter2.Text = Mytext;
							break;
						case "mnuPopupCancel":
							mnuPopupCancel.Text = Mytext;
							break;
						default:
							Interaction.MsgBox("Languages:MNUPopup: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}


				// This block has no default case, so unknown callsign-popup keys are skipped
				// silently instead of raising a message.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "MNUCALLSIGNPOPUP" & string.IsNullOrEmpty(myform)) {
					//CALLSIGN POPUP
					switch (Myword) {
						case "mnuCallsign":
							mnuCallsign.Text = Mytext;
							break;
						case "mnuCallsignPoll":
							mnuCallsignPoll.Text = Mytext;
							break;
						case "mnuCallsignPopupQRZ":
							mnuCallsignPopupQRZ.Text = Mytext;
							break;
						case "mnuCallsignPopupFindu":
							mnuCallsignPopupFindU.Text = Mytext;
							break;
						case "mnuCallsignPopupDynamic":
							mnuCallsignPopupDynamic.Text = Mytext;
							break;
						case "mnuCallsignPopupMessage":
							mnuCallsignPopupMessage.Text = Mytext;
							break;
						case "mnuCallsignPopupCancel":
							mnuCallsignPopupCancel.Text = Mytext;
							break;
					}
				}


				// This group has no myform test, so tab captions are applied on every call,
				// including calls made for the setup or database window.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "MAINTAB") {
					//MAIN FORM TABS
					switch (Myword) {
						case "tabDisplayPositions":
							tabDisplayPositions.Text = Mytext;
							break;
						case "tabAllPositions":
							tabAllPositions.Text = Mytext;
							break;
						case "tabMessages":
							tabMessages.Text = Mytext;
							break;
						case "tabAPRSserver":
							tabAPRSserver.Text = Mytext;
							break;
						case "tabMonitor":
							tabMonitor.Text = Mytext;
							break;
						case "tabDevices":
							tabDevices.Text = Mytext;
							break;
						case "tabCallsignTranslation":
							tabCallsignTranslation.Text = Mytext;
							break;
						default:
							Interaction.MsgBox("Languages:MAINtab: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}


				// Column headers are addressed by fixed index, so the case-to-index pairs here
				// must follow the column order of FpTCPAPRSServerSpread; e.g. "RemotePort" always
				// labels column 2.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "FPTCPAPRSSERVERSPREAD" & string.IsNullOrEmpty(myform)) {
					//SPREADSHEET TCP SERVERS
					switch (Myword) {
						case "LocalPort":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[0].Label = Mytext;
							break;
						case "LocalAddress":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[1].Label = Mytext;
							break;
						case "RemotePort":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[2].Label = Mytext;
							break;
						case "RemoteAddress":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[3].Label = Mytext;
							break;
						case "StreamID":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[4].Label = Mytext;
							break;
						case "Dataline":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[5].Label = Mytext;
							break;
						case "user":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[6].Label = Mytext;
							break;
						case "LastRX":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[7].Label = Mytext;
							break;
						case "Driver":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[8].Label = Mytext;
							break;
						case "DriverID":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[9].Label = Mytext;
							break;
						case "Disconnect":
							FpTCPAPRSServerSpread.ActiveSheet.ColumnHeader.Columns[10].Label = Mytext;
							break;
						default:
							Interaction.MsgBox("Languages:TCPSERV: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}


				// Column 0 of FpCallsignTranslation holds the callsign to replace and column 1 its
				// replacement, the same layout CallsignTranslate and the XML load/save code rely
				// on.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "FPCALLSIGNTRANSLATION" & string.IsNullOrEmpty(myform)) {
					switch (Myword) {
						case "OldCallsign":
							FpCallsignTranslation.ActiveSheet.ColumnHeader.Columns[0].Label = Mytext;
							break;
						case "NewCallsign":
							FpCallsignTranslation.ActiveSheet.ColumnHeader.Columns[1].Label = Mytext;
							break;
						default:
							Interaction.MsgBox("Languages:CALLXLATE: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}


				// No myform test here either, so these headers are re-applied on every call. The
				// index order does not follow the case order: scCallsign is column 1, scMonitor 2,
				// scTrack 3, scOziExplorerID 4, and column 0 is never labelled.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "FPDEVGUIMASTER") {
					switch (Myword) {
						case "scOziExplorerID":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[4].Label = Mytext;
							break;
						case "scMonitor":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[2].Label = Mytext;
							break;
						case "scTrack":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[3].Label = Mytext;
							break;
						case "scCallsign":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[1].Label = Mytext;
							break;
						case "scSymbol":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[5].Label = Mytext;
							break;
						case "scLat":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[6].Label = Mytext;
							break;
						case "scLon":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[7].Label = Mytext;
							break;
						case "scAlt":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[8].Label = Mytext;
							break;
						case "scSpeed":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[9].Label = Mytext;
							break;
						case "scHeading":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[10].Label = Mytext;
							break;
						case "scStatus":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[11].Label = Mytext;
							break;
						case "scDescription":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[12].Label = Mytext;
							break;
						case "scUpdated":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[13].Label = Mytext;
							break;
						case "scUpdatedRead":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[14].Label = Mytext;
							break;
						case "scDataSource":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[15].Label = Mytext;
							break;
						case "scLine":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[16].Label = Mytext;
							break;
						case "scDetail":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[17].Label = Mytext;
							break;
						case "scColor":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[18].Label = Mytext;
							break;
						case "scMapPointID":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[19].Label = Mytext;
							break;
						case "scStale":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[20].Label = Mytext;
							break;
						case "scTrail":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[21].Label = Mytext;
							break;
						case "scTrailNumber":
							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[22].Label = Mytext;
							break;
						case "scGPRMC":

							FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[23].Label = Mytext;
							break;
						default:
							Interaction.MsgBox("Languages:GUIMASTER: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}


				// Labels FpDevGuiDisplay columns 0 to 10 in order, from Monitor through Trail.
				if (Strings.UCase(SP.Cells[i, 0].Text) == "FPDEVGUI" & string.IsNullOrEmpty(myform)) {
					switch (Myword) {
						case "Monitor":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[0].Label = Mytext;
							break;
						case "Detail":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[1].Label = Mytext;
							break;
						case "Callsign":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[2].Label = Mytext;
							break;
						case "Lat":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[3].Label = Mytext;
							break;
						case "Lon":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[4].Label = Mytext;
							break;
						case "Alt":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[5].Label = Mytext;
							break;
						case "Spd":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[6].Label = Mytext;
							break;
						case "Heading":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[7].Label = Mytext;
							break;
						case "Time":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[8].Label = Mytext;
							break;
						case "Track":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[9].Label = Mytext;
							break;
						case "Trail":
							FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[10].Label = Mytext;
							break;
						default:
							Interaction.MsgBox("Languages:DEVGUI: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}



                // Reached only when myform is "SETUP". mnuFileSetup_Click creates frmSetup before
                // calling with that value, which this block depends on because every case writes
                // to frmSetup's controls.
                if (Strings.UCase(SP.Cells[i, 0].Text) == "FRMSETUP" & myform == "SETUP") {
					//these done easier with one form
					switch (Myword) {
						case "lblCallsign":
							frmSetup.lblCallsign.Text = Mytext;
							break;
						case "lblLat":
							frmSetup.lblLat.Text = Mytext;
							break;
						case "lblLon":
							frmSetup.lblLon.Text = Mytext;
							break;
						case "grpGPS":
							frmSetup.grpGPS.Text = Mytext;
							break;
						case "lblGPSport":
							frmSetup.lblGPSport.Text = Mytext;
							break;
						case "lblGPSspeed":
							frmSetup.lblGPSspeed.Text = Mytext;
							break;
						case "chkLoopbackPos":
							frmSetup.chkLoopbackPos.Text = Mytext;
							break;
						case "lblNetworkBeacon":
							frmSetup.lblNetworkBeacon.Text = Mytext;
							break;
						case "lblRadioBeacon":
							frmSetup.lblRadioBeacon.Text = Mytext;
							break;
						case "chkNMEAauto":
							frmSetup.chkNMEAauto.Text = Mytext;
							break;
						case "grpOutgoing":
							frmSetup.gprOutgoing.Text = Mytext;
							break;
						case "lblOutgoingServer":
							frmSetup.lblOutgoingServer.Text = Mytext;
							break;
						case "lblLoginString":
							frmSetup.lblLoginString.Text = Mytext;
							break;
						case "lblOnConnect":
							frmSetup.lblOnConnect.Text = Mytext;
							break;
						case "chkAutoServerConnect":
							frmSetup.chkAutoServerConnect.Text = Mytext;
							break;
						case "grpIncoming":
							frmSetup.grpIncoming.Text = Mytext;
							break;
						case "chkHubDumpHistory":
							frmSetup.chkHubDumpHistory.Text = Mytext;
							break;
						case "chkHubAutoListen":
							frmSetup.chkAutoHUBlisten.Text = Mytext;
							break;
						case "chkAutoGPRSlisten":
							frmSetup.chkAutoGPRSListen.Text = Mytext;
							break;
						case "chkAutoNetGPSListen":
							frmSetup.chkAutoNetGPSListen.Text = Mytext;
							break;
						case "chkCallsignTranslation":
							frmSetup.chkCallsignTranslation.Text = Mytext;
							break;
						case "lblTNCComPort":
							frmSetup.lblTNCComPort.Text = Mytext;
							break;
						case "lblTNCspeed":
							frmSetup.lblTNCSpeed.Text = Mytext;
							break;
						case "chkTNCKiss":
							frmSetup.chkTNCKiss.Text = Mytext;
							break;
						case "chkTNCAuto":
							frmSetup.chkTNCAuto.Text = Mytext;
							break;
						case "chkTNCMonitorOnly":
							frmSetup.chkTNCMonitorOnly.Text = Mytext;
							break;
						case "chkAGWPEauto":
							frmSetup.chkAGWPEauto.Text = Mytext;
							break;
						case "chkUploadDelay":
							frmSetup.chkUploadDelay.Text = Mytext;
							break;
						case "grpRINO":
							frmSetup.grpRINO.Text = Mytext;
							break;
						case "lblRINOcomport":
							frmSetup.lblRINOcomport.Text = Mytext;
							break;
						case "chkRINOauto":
							frmSetup.chkRINOauto.Text = Mytext;
							break;
						case "grpXML":
							frmSetup.grpXML.Text = Mytext;
							break;
						case "chkXMLautoexport":
							frmSetup.chkXMLAutoExport.Text = Mytext;
							break;
						case "lblXMLdirectory":
							frmSetup.lblXMLdirectory.Text = Mytext;
							break;
						case "grpPrograms":
							frmSetup.grpPrograms.Text = Mytext;
							break;
						case "chkInterfaceOziStartup":
							frmSetup.chkInterfaceOziStartup.Text = Mytext;
							break;
						case "chkDecayAuto":
							frmSetup.ChkDecayAuto.Text = Mytext;
							break;
						case "chkOziOnTop":
							frmSetup.chkOziOnTop.Text = Mytext;
							break;
						case "chkOziTrail":
							frmSetup.chkOziTrail.Text = Mytext;
							break;
						case "chkOziDownloadMypos":
							frmSetup.chkOziDownloadMyPos.Text = Mytext;
							break;
						case "chkInterfaceMappointStartup":
							frmSetup.chkInterfaceMappointStartup.Text = Mytext;
							break;
						case "chkInterfaceUIViewStartup":
							frmSetup.chkInterfaceUIViewStartup.Text = Mytext;
							break;
						case "chkMonAuto":
							frmSetup.chkMonAuto.Text = Mytext;
							break;
						case "chkGeoAuto":
							frmSetup.ChkGeoAuto.Text = Mytext;
							break;
						case "chkStateSaveAuto":
							frmSetup.chkStateSaveAuto.Text = Mytext;
							break;
						case "lblStateFilename":
							frmSetup.lblStateFilename.Text = Mytext;
							break;
						case "chkStateLoadAuto":
							frmSetup.chkStateLoadAuto.Text = Mytext;
							break;
						case "grpiGate":
							frmSetup.gpriGate.Text = Mytext;
							break;
						case "lblRateLimit":
							frmSetup.lblRateLimit.Text = Mytext;
							break;
						case "chkiGatePosRF":
							frmSetup.chkIGatePosRF.Text = Mytext;
							break;
						case "chkIGateMsgRf":
							frmSetup.chkIGateMsgRF.Text = Mytext;
							break;
						case "chkIGateObjRF":
							frmSetup.chkIGateObjRF.Text = Mytext;
							break;
						case "chkIGateWxRf":
							frmSetup.chkIGateWxRF.Text = Mytext;
							break;
						case "lbliGateTotalLimit":
							frmSetup.lbliGateTotalLimit.Text = Mytext;
							break;
						case "grpDatabase":
							frmSetup.grpDatabase.Text = Mytext;
							break;
						case "lblDatabaseFilename":
							frmSetup.lblDatabaseFilename.Text = Mytext;
							break;
						case "chkDBConnectAuto":
							frmSetup.chkDBConnectAuto.Text = Mytext;
							break;
						case "lblLogFilename":
							frmSetup.lblLogFilename.Text = Mytext;
							break;
						case "chkLogAuto":
							frmSetup.chkLogAuto.Text = Mytext;
							break;
						case "lblIPAddress":
							frmSetup.lblIPaddress.Text = Mytext;
							break;
						case "lblIPPort":
							frmSetup.lblIPPort.Text = Mytext;
							break;
						case "lblServer1":
							frmSetup.lblServer1.Text = Mytext;
							break;
						case "lblServer2":
							frmSetup.lblServer2.Text = Mytext;
							break;
						case "lblAPN":
							frmSetup.lblAPN.Text = Mytext;
							break;
						// "lblRate" sets the same label as "lblRateLimit", so when both rows
						// exist, whichever comes later in the sheet determines the caption.
						case "lblRate":
							frmSetup.lblRateLimit.Text = Mytext;
							break;
						case "lblIGPRScom":
							frmSetup.lbliGPRSCom.Text = Mytext;
							break;
						case "btnConfig":
							frmSetup.btnConfig.Text = Mytext;
							break;
						case "btnReset":
							frmSetup.btnReset.Text = Mytext;
							break;
						case "lblDigiPath":
							frmSetup.lblDigiPath.Text = Mytext;
							break;
						case "lblSymbol":
							frmSetup.lblSymbol.Text = Mytext;
							break;
						case "lblTable":
							frmSetup.lblTable.Text = Mytext;
							break;
						case "lblAutoTXRate":
							frmSetup.lblAutoTXRate.Text = Mytext;
							break;
						case "grpStatus":
							frmSetup.gprStatus.Text = Mytext;
							break;
						case "lblStatusText":
							frmSetup.lblStatustext.Text = Mytext;
							break;
						case "lblSendEvery":
							frmSetup.lblSendEvery.Text = Mytext;
							break;
						case "chkSendSeperate":
							frmSetup.chkBCNSendSeperate.Text = Mytext;
							break;
						case "chkTTValid":
							frmSetup.chkBCNValid.Text = Mytext;
							break;
						case "chkTimestampDHM":
							frmSetup.chkBcnDHM.Text = Mytext;
							break;
						case "chkTimestampHMS":
							frmSetup.chkBCNHMS.Text = Mytext;
							break;
						case "chkAlternateDigis":
							frmSetup.chkBCNAltDigi.Text = Mytext;
							break;
						case "chkSendAltitude":
							frmSetup.chkBCNSendAlt.Text = Mytext;
							break;
						case "chkNMEASend":
							frmSetup.chkNMEASend.Text = Mytext;
							break;
						case "grpMICE":
							frmSetup.grpMICE.Text = Mytext;
							break;
						case "chkMICEEnable":
							frmSetup.chkMICEEnable.Text = Mytext;
							break;
						case "chkMICEPrintable":
							frmSetup.chkMICEprintable.Text = Mytext;
							break;
						case "lblMICEMessage":
							frmSetup.lblMICEMessage.Text = Mytext;
							break;
						case "lblMICEPath":
							frmSetup.lblMICEPath.Text = Mytext;
							break;
						case "grpSmartBeacon":
							frmSetup.grpSmartBeacon.Text = Mytext;
							break;
						case "chkSmartEnable":
							frmSetup.chkSmartEnable.Text = Mytext;
							break;
						case "lblMinTurnAngle":
							frmSetup.lblMinTurnAngle.Text = Mytext;
							break;
						case "lblTurnSlope":
							frmSetup.lblTurnSlope.Text = Mytext;
							break;
						case "lblMinTurnTime":
							frmSetup.lblTurnTime.Text = Mytext;
							break;
						case "lblTurnSeconds":
							frmSetup.lblTurnSeconds.Text = Mytext;
							break;
						case "lblSlowSpeed":
							frmSetup.lblSlowSpeed.Text = Mytext;
							break;
						case "lblSlowRate":
							frmSetup.lblSlowRate.Text = Mytext;
							break;
						case "lblFastSpeed":
							frmSetup.lblFastSpeed.Text = Mytext;
							break;
						case "lblFastRate":
							frmSetup.lblFastRate.Text = Mytext;
							break;
						case "lblFastRateSeconds":
							frmSetup.lblFastRateSeconds.Text = Mytext;
							break;
						case "lblSlowRateSeconds":
							frmSetup.lblSlowRateSeconds.Text = Mytext;
							break;

						default:
							Interaction.MsgBox("Languages:SETUP: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}

                // Reached only when myform is "DATABASE", which mnuGUIdatabase_Click passes right
                // after creating devDatabaseGui, so the window's labels and buttons exist when
                // these cases run.
                if (Strings.UCase(SP.Cells[i, 0].Text) == "DEVDATABASEGUI" & myform == "DATABASE") {
					switch (Myword) {
						case "lblDatabaseState":
							devDatabaseGui.lblDatabaseState.Text = Mytext;
							break;
						case "lblDatabaseStart":
							devDatabaseGui.lblDatabaseStart.Text = Mytext;
							break;
						case "lblDatabaseStop":
							devDatabaseGui.lblDatabaseStop.Text = Mytext;
							break;
						case "lblTrackStations":
							devDatabaseGui.lblTrackStations.Text = Mytext;
							break;
						case "cmdGrabLatestPositions":
							devDatabaseGui.cmdGrabLatestPositions.Text = Mytext;
							break;
						case "cmdTrackAll":
							devDatabaseGui.cmdTrackAll.Text = Mytext;
							break;
						case "cmdTrackCall":
							devDatabaseGui.cmdTrackCall.Text = Mytext;
							break;
						case "cmdGenList":
							devDatabaseGui.cmdGenList.Text = Mytext;
							break;

						default:
							Interaction.MsgBox("Languages:DBGUI: Could not find " + Myword + " :: " + Mytext, 0, null);
							break;
					}
				}
			}
			SP = null;
		}
	}
}
