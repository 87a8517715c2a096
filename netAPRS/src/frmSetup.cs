/*
 * Builds a scrolling page of group boxes, each holding a flow panel of label and text-box rows or
 * check boxes, and binds each input by field name to a boxed copy of the settings structure. The
 * helpers must run in order: Group sets the current panel, and Field, Check and Push add to
 * whichever panel Group set last. Values are read through reflection at construction. On OK,
 * Edited writes every bound input back into the same box, converting text to the field's type, and
 * hands the result to the main window. A failed conversion keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace netAPRS
{
    /// <summary>
    /// File › Setup: each setting that a control labels is edited beside its label; OK hands the
    /// structure to frmmain.SaveApplicationSettings and the running window goes on with it.
    /// Settings without a control keep their values.
    /// </summary>
    public class frmSetup : Form
    {
        /// <summary>
        /// A value type, so the constructor gets its own copy; the caller's structure stays as it
        /// was unless the OK path passes the edited copy back.
        /// </summary>
        public struct SetupStructure
        {
            /// <summary>
            /// Several of these string fields hold flags or numbers; Check treats a null or empty
            /// one as unchecked, and Edited writes a check box into one as "True" or "False".
            /// </summary>
            public string strStationCallsign, strLanguage, strOutgoingServer, strOutgoingServerLogin, strOutgoingServerConnectString,
                strStateFilename, strDatabaseFilename, strDebugLogFilename, strIGPRSip_1, strIGPRSip_2, strIGPRSapn,
                strCallsignTranslations, txtBCNdigi, txtBCNsymbol, txtBCNtable, intBCNtxrate, txtBCNStatus,
                boolStateAutosave, boolDatabaseAutoStart, boolDebugLogAutoStart;
            public bool boolOutgoingServerAutoConnect, boolIncomingServerAutoStart, boolIncomingServerDumpHistory,
                boolIncomingGPRSAutoStart, boolIncomingNetGPSAutoStart, boolTNCKissMode, boolTNCAutoConnect, boolAGWPEAutoConnect,
                boolUploadNonLive, boolNMEAOziAutoStart, boolNMEAAutoStart, boolRinoAutoStart, boolMonitorUploadOnly,
                boolGeoFilterAutoStart, boolStateAutoload, boolInterfaceOziStartup, boolInterfaceOziOntop,
                boolInterfaceMapPointStartup, boolInterfaceUIViewStartup, boolInterfaceOziDecayStartup,
                boolInterfaceOziAutoTrailMoving, boolTNCMonitorOnly, boolIGatePosRf, booliGateMsgRF, booliGateObjRf,
                booliGateWxRf, boolCallsignTranslate, boolShowFile, boolShowSetup, boolShowServices, boolShowGUI, boolShowHelp,
                boolShowTNC, boolShowGPS, boolShowWX, boolShowRINO, boolShowLOG, boolShowInterface, boolShowNetwork, boolShowOzi,
                boolShowMapPoint, boolShowAGWPEUIVIEW, boolShowOziSyncClear, boolShowOziDecay, boolShowOziAutotrail,
                boolShowGeoFilter, boolShowDatabase, boolShowUploadMonitored, boolShowTranslated, boolShowLogDatabase,
                boolUIShowPos, boolUIShowWx, boolUIShowMsgs, boolUIShowObjs, boolErrorLog, boolErrorMsg, boolInterfaceOziGPS,
                chkSmartEnable, boolBCNMICE, boolBCNMICEPrintable, boolBCNvalid, boolBCNDHM, boolBCNHMS, boolBCNSendAlt,
                boolBCNSendNMEA, boolBCNAltDigi, boolBCNSendSeperate, boolInterfaceOziConnected, boolInterfaceMapPointConnected,
                boolInterfaceOziDecay, boolInterfaceGeo;
            /// <summary>
            /// Edited fills these from text-box text, so text that does not convert to an int makes
            /// OK fail with a message instead of saving.
            /// </summary>
            public int intTNCComPort, intTNCComSpeed, intNMEAComPort, intNMEAComSpeed, intRINOComPort, intIncomingHubport,
                intIncomingGPRSport, intIncomingNetGPSport, intIGPRSp_1, intIGPRSp_2, intIGPRSrate, intIGPRSport, intIGatePosRate,
                intIGateMsgRate, intIGateObjRate, intIGateWxRate, intIGateRate, intBCNTurnAngle, intBCNTurnSlope, intBCNTurnTIme,
                intBCNSlowSpeed, intBCNslowRate, intBCNfastSpeed, intBCNfastRate, intBCNMICEmessage, intBCNmicePATH,
                intBCNSendEvery, intGPSport;
            public double dblLat, dblLon, dblGeoFilterLat1, dblGeoFilterLat2, dblGeoFilterLon1, dblGeoFilterLon2;
        }

        public GroupBox grpGPS, gprOutgoing, grpIncoming, grpRINO, grpXML, grpPrograms, gpriGate, grpDatabase, gprStatus, grpMICE, grpSmartBeacon;
        public Label lblCallsign, lblLat, lblLon, lblGPSport, lblGPSspeed, lblNetworkBeacon, lblRadioBeacon, lblOutgoingServer,
            lblLoginString, lblOnConnect, lblTNCComPort, lblTNCSpeed, lblRINOcomport, lblXMLdirectory, lblStateFilename,
            lblRateLimit, lbliGateTotalLimit, lblDatabaseFilename, lblLogFilename, lblIPaddress, lblIPPort, lblServer1, lblServer2,
            lblAPN, lbliGPRSCom, lblDigiPath, lblSymbol, lblTable, lblAutoTXRate, lblStatustext, lblSendEvery, lblMICEMessage,
            lblMICEPath, lblMinTurnAngle, lblTurnSlope, lblTurnTime, lblTurnSeconds, lblSlowSpeed, lblSlowRate, lblFastSpeed,
            lblFastRate, lblFastRateSeconds, lblSlowRateSeconds, lblLanguage;
        public CheckBox chkLoopbackPos, chkNMEAauto, chkAutoServerConnect, chkHubDumpHistory, chkAutoHUBlisten, chkAutoGPRSListen,
            chkAutoNetGPSListen, chkCallsignTranslation, chkTNCKiss, chkTNCAuto, chkTNCMonitorOnly, chkAGWPEauto, chkUploadDelay,
            chkRINOauto, chkXMLAutoExport, chkInterfaceOziStartup, ChkDecayAuto, chkOziOnTop, chkOziTrail, chkOziDownloadMyPos,
            chkInterfaceMappointStartup, chkInterfaceUIViewStartup, chkMonAuto, ChkGeoAuto, chkStateSaveAuto, chkStateLoadAuto, chkIGatePosRF,
            chkIGateMsgRF, chkIGateObjRF, chkIGateWxRF, chkDBConnectAuto, chkLogAuto, chkBCNSendSeperate, chkBCNValid, chkBcnDHM,
            chkBCNHMS, chkBCNAltDigi, chkBCNSendAlt, chkNMEASend, chkMICEEnable, chkMICEprintable, chkSmartEnable;
        public Button btnConfig, btnReset, btnOK, btnCancel;
        public ComboBox cboLanguage;

        private readonly frmmain main;
        /// <summary>
        /// Holds the structure boxed once, so FieldInfo.SetValue changes this one box; setting a
        /// field through a SetupStructure variable would only change a copy that reflection
        /// receives.
        /// </summary>
        private readonly object edited;
        /// <summary>
        /// Maps each bound text box or check box to the names of the fields it edits; inputs
        /// created with a null setting never enter it and are neither read nor saved.
        /// </summary>
        private readonly Dictionary<Control, string[]> inputs = new Dictionary<Control, string[]>();
        /// <summary>
        /// The flow panel of the most recent group; Field, Check and Push always add to it, so
        /// every control lands in the group created just before it.
        /// </summary>
        private FlowLayoutPanel group;

        public frmSetup(SetupStructure setup, frmmain myMain)
        {
            main = myMain;
            edited = setup;
            Text = "Setup";
            ClientSize = new Size(900, 640);
            var page = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(page);

            grpGPS = Group(page, "Station and GPS");
            lblCallsign = Field("Callsign", "strStationCallsign");
            lblLanguage = new Label { Text = "Language", Width = 150, Margin = new Padding(3, 6, 3, 0) };
            group.Controls.Add(lblLanguage);
            cboLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 230 };
            cboLanguage.Items.AddRange(new object[] { "English", "Aussie", "Italian", "French", "Aramaic" });
            // Selecting an item that is not in the list leaves SelectedIndex at -1, which the next
            // line turns into the first entry, English; Edited then saves that entry.
            cboLanguage.SelectedItem = setup.strLanguage;
            if (cboLanguage.SelectedIndex < 0) cboLanguage.SelectedIndex = 0;
            group.Controls.Add(cboLanguage);
            lblLat = Field("Latitude", "dblLat");
            lblLon = Field("Longitude", "dblLon");
            // Both fields are bound to this one box: it shows intNMEAComPort, and on OK its text
            // is written to both.
            lblGPSport = Field("GPS port", "intNMEAComPort", "intGPSport");
            lblGPSspeed = Field("GPS speed", "intNMEAComSpeed");
            chkNMEAauto = Check("Start GPS automatically", "boolNMEAAutoStart");
            // A null setting leaves the box unchecked and unbound, so whatever the user ticks here
            // is not saved.
            chkLoopbackPos = Check("Loop back position", null);
            // Passing a lone null makes the params array itself null, so Field adds just this
            // label with a row break after it.
            lblNetworkBeacon = Field("Network beacon", null);
            lblRadioBeacon = Field("Radio beacon", null);

            gprOutgoing = Group(page, "Outgoing server");
            lblOutgoingServer = Field("Server (host:port)", "strOutgoingServer");
            lblLoginString = Field("Login string", "strOutgoingServerLogin");
            lblOnConnect = Field("On connect", "strOutgoingServerConnectString");
            chkAutoServerConnect = Check("Connect automatically", "boolOutgoingServerAutoConnect");

            grpIncoming = Group(page, "Incoming");
            chkHubDumpHistory = Check("Dump history to hub clients", "boolIncomingServerDumpHistory");
            chkAutoHUBlisten = Check("Hub listens at start", "boolIncomingServerAutoStart");
            Field("Hub port", "intIncomingHubport");
            chkAutoGPRSListen = Check("GPRS listens at start", "boolIncomingGPRSAutoStart");
            Field("GPRS port", "intIncomingGPRSport");
            chkAutoNetGPSListen = Check("NetGPS listens at start", "boolIncomingNetGPSAutoStart");
            chkCallsignTranslation = Check("Translate callsigns", "boolCallsignTranslate");
            lblIPaddress = Field("IP address / port", null);
            lblServer1 = Field("Server 1", "strIGPRSip_1");
            lblIPPort = Field("Port", "intIGPRSp_1");
            lblServer2 = Field("Server 2", "strIGPRSip_2");
            Field("Port", "intIGPRSp_2");
            lblAPN = Field("APN", "strIGPRSapn");
            lbliGPRSCom = Field("iGPRS COM port", "intIGPRSport");
            btnConfig = Push("Configure");
            btnReset = Push("Reset");

            var tnc = Group(page, "TNC");
            lblTNCComPort = Field("TNC COM port", "intTNCComPort");
            lblTNCSpeed = Field("TNC speed", "intTNCComSpeed");
            chkTNCKiss = Check("KISS mode", "boolTNCKissMode");
            chkTNCAuto = Check("Start TNC automatically", "boolTNCAutoConnect");
            chkTNCMonitorOnly = Check("Monitor only", "boolTNCMonitorOnly");
            chkAGWPEauto = Check("Start AGWPE automatically", "boolAGWPEAutoConnect");
            chkUploadDelay = Check("Upload non-live positions", "boolUploadNonLive");

            grpRINO = Group(page, "RINO");
            lblRINOcomport = Field("RINO COM port", "intRINOComPort");
            chkRINOauto = Check("Start RINO automatically", "boolRinoAutoStart");

            grpXML = Group(page, "XML");
            chkXMLAutoExport = Check("Export automatically", null);
            lblXMLdirectory = Field("XML directory", null);

            grpPrograms = Group(page, "Programs");
            chkInterfaceOziStartup = Check("OziExplorer at start", "boolInterfaceOziStartup");
            ChkDecayAuto = Check("Decay icons at start", "boolInterfaceOziDecayStartup");
            chkOziOnTop = Check("OziExplorer on top", "boolInterfaceOziOntop");
            chkOziTrail = Check("Auto trail moving", "boolInterfaceOziAutoTrailMoving");
            chkOziDownloadMyPos = Check("Get my position from OziExplorer", "boolInterfaceOziGPS");
            chkInterfaceMappointStartup = Check("MapPoint at start", "boolInterfaceMapPointStartup");
            chkInterfaceUIViewStartup = Check("UI-View32 at start", "boolInterfaceUIViewStartup");
            chkMonAuto = Check("Upload monitored only", "boolMonitorUploadOnly");
            ChkGeoAuto = Check("Geo filter at start", "boolGeoFilterAutoStart");
            chkStateSaveAuto = Check("Save state at close", "boolStateAutosave");
            chkStateLoadAuto = Check("Load state at start", "boolStateAutoload");
            lblStateFilename = Field("State file", "strStateFilename");

            gpriGate = Group(page, "iGate");
            lblRateLimit = Field("Rate limits", null);
            chkIGatePosRF = Check("Positions to RF", "boolIGatePosRf");
            Field("Rate", "intIGatePosRate");
            chkIGateMsgRF = Check("Messages to RF", "booliGateMsgRF");
            Field("Rate", "intIGateMsgRate");
            chkIGateObjRF = Check("Objects to RF", "booliGateObjRf");
            Field("Rate", "intIGateObjRate");
            chkIGateWxRF = Check("Weather to RF", "booliGateWxRf");
            Field("Rate", "intIGateWxRate");
            lbliGateTotalLimit = Field("Total limit", "intIGateRate");

            grpDatabase = Group(page, "Database and log");
            lblDatabaseFilename = Field("Database file", "strDatabaseFilename");
            chkDBConnectAuto = Check("Database at start", "boolDatabaseAutoStart");
            lblLogFilename = Field("Log file", "strDebugLogFilename");
            chkLogAuto = Check("Log at start", "boolDebugLogAutoStart");

            var beacon = Group(page, "Beacon");
            lblDigiPath = Field("Digi path", "txtBCNdigi");
            lblSymbol = Field("Symbol", "txtBCNsymbol");
            lblTable = Field("Table", "txtBCNtable");
            lblAutoTXRate = Field("Auto TX rate", "intBCNtxrate");

            gprStatus = Group(page, "Status");
            lblStatustext = Field("Status text", "txtBCNStatus");
            lblSendEvery = Field("Send every", "intBCNSendEvery");
            chkBCNSendSeperate = Check("Send separately", "boolBCNSendSeperate");
            chkBCNValid = Check("Valid", "boolBCNvalid");
            chkBcnDHM = Check("Timestamp DHM", "boolBCNDHM");
            chkBCNHMS = Check("Timestamp HMS", "boolBCNHMS");
            chkBCNAltDigi = Check("Alternate digis", "boolBCNAltDigi");
            chkBCNSendAlt = Check("Send altitude", "boolBCNSendAlt");
            chkNMEASend = Check("Send NMEA", "boolBCNSendNMEA");

            grpMICE = Group(page, "Mic-E");
            chkMICEEnable = Check("Enable", "boolBCNMICE");
            chkMICEprintable = Check("Printable", "boolBCNMICEPrintable");
            lblMICEMessage = Field("Message", "intBCNMICEmessage");
            lblMICEPath = Field("Path", "intBCNmicePATH");

            grpSmartBeacon = Group(page, "SmartBeaconing");
            chkSmartEnable = Check("Enable", "chkSmartEnable");
            lblMinTurnAngle = Field("Min turn angle", "intBCNTurnAngle");
            lblTurnSlope = Field("Turn slope", "intBCNTurnSlope");
            lblTurnTime = Field("Min turn time", "intBCNTurnTIme");
            lblTurnSeconds = Field("seconds", null);
            lblSlowSpeed = Field("Slow speed", "intBCNSlowSpeed");
            lblSlowRate = Field("Slow rate", "intBCNslowRate");
            lblSlowRateSeconds = Field("seconds", null);
            lblFastSpeed = Field("Fast speed", "intBCNfastSpeed");
            lblFastRate = Field("Fast rate", "intBCNfastRate");
            lblFastRateSeconds = Field("seconds", null);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnCancel = new Button { Text = "Cancel" };
            btnCancel.Click += (s, e) => Close();
            btnOK = new Button { Text = "OK" };
            btnOK.Click += btnOK_Click;
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // Each group is as tall as its rows.
            Load += (s, e) =>
            {
                // Each group's only child is its flow panel, found at index 0.
                foreach (Control box in page.Controls)
                {
                    Control rows = box.Controls[0];
                    // Asks for the height the flow panel needs at its fixed width; for example,
                    // rows needing 200 pixels at y = 16 give a bottom of 216 and a box height of
                    // 220.
                    rows.Height = rows.GetPreferredSize(new Size(rows.Width, 0)).Height;
                    box.Height = rows.Bottom + 4;
                }
            };
        }

        private GroupBox Group(Control page, string text)
        {
            var box = new GroupBox { Text = text, Width = 420 };
            // Placed below the group box's caption, and narrower than the 420-wide box so the rows
            // sit inside its border.
            group = new FlowLayoutPanel { Location = new Point(3, 16), Width = 410 };
            box.Controls.Add(group);
            page.Controls.Add(box);
            return box;
        }

        /// <summary>A label and, where it labels settings, the text box that edits them.</summary>
        private Label Field(string text, params string[] settings)
        {
            // The width of 150 plus the text box's 230, with their default margins, fits one
            // label-and-box pair per 410-wide row; the top margin of 6 lines the label text up
            // with the box text.
            var label = new Label { Text = text, Width = 150, Margin = new Padding(3, 6, 3, 0) };
            group.Controls.Add(label);
            if (settings != null)
            {
                // Shows only the first named field; Convert.ToString turns an unset string field
                // (null) into an empty box.
                var box = new TextBox { Width = 230, Text = Convert.ToString(Setting(settings[0])) };
                group.Controls.Add(box);
                inputs[box] = settings;
            }
            else
                group.SetFlowBreak(label, true);
            return label;
        }

        private CheckBox Check(string text, string setting)
        {
            // Nearly the full panel width, so each check box takes a row of its own.
            var check = new CheckBox { Text = text, Width = 390 };
            if (setting != null)
            {
                object value = Setting(setting);
                // A bool field is used as it is; any other field is cast to string, so each
                // setting passed here must name a bool or string field. A null or empty string
                // becomes "False" (unchecked), and "True" becomes checked.
                check.Checked = value is bool ? (bool)value : Conversions.ToBoolean(string.IsNullOrEmpty((string)value) ? "False" : value);
                inputs[check] = new[] { setting };
            }
            group.Controls.Add(check);
            return check;
        }

        private Button Push(string text)
        {
            var button = new Button { Text = text };
            group.Controls.Add(button);
            return button;
        }

        private object Setting(string name)
        {
            // The name must match a public field of SetupStructure exactly; for any other name
            // GetField returns null and the call throws.
            return typeof(SetupStructure).GetField(name).GetValue(edited);
        }

        /// <summary>The structure as the form's inputs now have it.</summary>
        public SetupStructure Edited()
        {
            // Writes every bound input into every field it is bound to, into the same box that
            // Setting read from.
            foreach (var input in inputs)
                foreach (string name in input.Value)
                {
                    FieldInfo field = typeof(SetupStructure).GetField(name);
                    // A check box gives its Checked bool and a text box its Text string.
                    object value = input.Key is CheckBox ? (object)((CheckBox)input.Key).Checked : input.Key.Text;
                    // A string field takes the value's text, so a ticked box gives "True"; other
                    // fields are converted, so "14580" in the Hub port box becomes the int 14580,
                    // while "abc" throws InvalidCastException.
                    field.SetValue(edited, field.FieldType == typeof(string) ? Convert.ToString(value) : Conversions.ChangeType(value, field.FieldType));
                }
            // The language combo is not in inputs, so it is written separately, through reflection
            // because the structure is held boxed.
            typeof(SetupStructure).GetField("strLanguage").SetValue(edited, Convert.ToString(cboLanguage.SelectedItem));
            // Unboxing returns a copy; a later call to Edited writes all inputs again, into the
            // same box.
            return (SetupStructure)edited;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SetupStructure result;
            try
            {
                // If a conversion throws, the fields already written stay changed in the box, and
                // the next OK rewrites them all.
                result = Edited();
            }
            catch (InvalidCastException ex)
            {
                // Shows the conversion error and returns, so the form stays open for the user to
                // correct the text; other exception types are not caught here.
                MessageBox.Show(this, ex.Message, Text);
                return;
            }
            // Hands the edited copy to the main window before closing; Cancel closes without this
            // call, so its edits are dropped.
            main.SaveApplicationSettings(result);
            Close();
        }
    }
}
