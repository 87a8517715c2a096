/*
 * Handles the main window's menu, popup and device events. Most service menu items work as
 * toggles: the item's Checked state records whether the service is running, and clicking either
 * starts it or stops it. Starting a device usually opens a crosspoint port with a send delegate
 * and sets the port's routing entries, then starts the link. Text data from those links is passed
 * on with crosspoint.Submit. Helpers convert coordinates into APRS and NMEA text. The NMEA text is
 * written to NMEAline, and the AGWPE beacon sends it. Callsign translations go between the
 * FpCallsignTranslation grid and an XML string kept in settings.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Xml;
using SerialNET;
using UIView32;
using System.Diagnostics;
using StormSource.Gps;
using Dart.PowerTCP.Sockets;

namespace netAPRS
{
    public partial class frmmain : System.Windows.Forms.Form
    {


        #region " Menu Event Functions   "

        /// <summary>
        /// Toggles the outgoing APRS server connection. setup.strOutgoingServer must be
        /// "host:port". For example, "host:14580" gives ServerName "host" and PortNumber 14580.
        /// </summary>
        private void mnuServAPRSServ_Click(System.Object sender, System.EventArgs e)
        {
            int PortNumber = default;
            string ServerName = default;

            if (mnuServAPRSServ.Checked)
            {
                mnuServAPRSServ.Checked = false;
                this.tcpAPRS_Stop();
            }
            else
            {
                mnuServAPRSServ.Checked = true;
                try
                {
                    // The length expression reduces to IndexOf(":"), so the host is everything
                    // before the first colon. With no colon, IndexOf returns -1 and Substring
                    // throws, which the catch below handles.
                    ServerName = setup.strOutgoingServer.Substring(0, (setup.strOutgoingServer.IndexOf(":") + 1) - 1);
                    // Everything after the first colon must convert to an integer. Text such as
                    // "host:abc" throws here and takes the same error path.
                    PortNumber = Conversions.ToInteger(setup.strOutgoingServer.Substring((setup.strOutgoingServer.IndexOf(":") + 1)));
                }
                catch (System.Exception ex)
                {
                    // Unchecks the menu item again before the message, so a failed parse leaves
                    // the menu showing the service as off and tcpAPRS_Start is never called.
                    mnuServAPRSServ.Checked = false;
                    Interaction.MsgBox("Server (host:port): " + setup.strOutgoingServer, MsgBoxStyle.Exclamation);
                    return;
                }
                tcpAPRS_Start(ServerName, PortNumber);

            }
        }

        /// <summary>
        /// Toggles the AGWPE link. Starting opens a crosspoint port that sends through
        /// tcpAGWPE_SendOut, sets its routing entries, and then connects to the local host on port
        /// 8000.
        /// </summary>
        private void mnuServAGWPE_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuServAGWPE.Checked)
            {
                mnuServAGWPE.Checked = false;
                this.tcpAGWPE_Stop();
            }
            else
            {
                mnuServAGWPE.Checked = true;
                portAGWPE = crosspoint.NewPort(Crosspoint.devices.devAGWPE, new Crosspoint.DeviceDelegate(tcpAGWPE_SendOut));


                // Routing is set up before the connection starts. Source -1 is enabled toward the
                // new port, and the port's route to itself is disabled.
                crosspoint.CrosspointEnable(-1, portAGWPE, true);
                crosspoint.CrosspointEnable(portAGWPE, portAGWPE, false);

                tcpAGWPE_Startup("127.0.0.1", 8000);

            }
        }

        /// <summary>
        /// Toggles the incoming hub server, listening on the port configured in
        /// setup.intIncomingHubport.
        /// </summary>
        private void mnuServHub_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuServHub.Checked)
            {
                mnuServHub.Checked = false;
                tcpAPRSServer_Stop();
            }
            else
            {
                mnuServHub.Checked = true;
                tcpAPRSServer_Start(setup.intIncomingHubport);

            }

        }
        /// <summary>
        /// Toggles the GPRS listener on setup.intIncomingGPRSport.
        /// </summary>
        private void mnuServGPRS_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuServGPRS.Checked)
            {
                mnuServGPRS.Checked = false;
                tcpGPRSServer_Stop();
            }
            else
            {
                mnuServGPRS.Checked = true;
                tcpGPRSServer_Start(setup.intIncomingGPRSport);

            }

        }

        /// <summary>
        /// Turns the OziExplorer interface on only when a version string comes back. If the version
        /// is empty, the menu stays unchecked and nothing is created. Turning it off clears the
        /// connected flag and calls the static oziMapDblClickOFF.
        /// </summary>
        private void mnuServOzi_Click(System.Object sender, System.EventArgs e)
        {
            string OziVersion = default;
            int OziBuild = default;

            if (mnuServOzi.Checked)
            {
                mnuServOzi.Checked = false;
                setup.boolInterfaceOziConnected = false;
                netAPRS.devOzi.oziMapDblClickOFF();
            }
            else
            {
                netAPRS.devOzi.oziGetOziVersion(ref OziVersion, ref OziBuild);
                if (Strings.Len(OziVersion) > 0)
                {
                    mnuServOzi.Checked = true;
                    frmmain thisForm = this;
                    // The devOzi object gets the master device grid and its current row count,
                    // plus a reference to this form through a ref local, because the constructor
                    // takes it by ref.
                    devOzi = new devOzi(FpDevGuiMaster, FpDevGuiMaster.ActiveSheet.RowCount, ref thisForm);
                    setup.boolInterfaceOziConnected = true;
                }
            }
        }


        /// <summary>
        /// Toggles the map interface. Stopping closes the existing devMapPoint, and starting builds
        /// a new one each time while the connected flag in setup follows the menu state.
        /// </summary>
        private void mnuServMapPoint_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuServMapPoint.Checked)
            {
                mnuServMapPoint.Checked = false;
                this.devMapPoint.close();
                setup.boolInterfaceMapPointConnected = false;
            }
            else
            {
                mnuServMapPoint.Checked = true;
                frmmain thisForm = this;
                devMapPoint = new devMapPoint(ref thisForm);
                setup.boolInterfaceMapPointConnected = true;
            }
        }

        /// <summary>
        /// Starting opens a crosspoint port that delivers through DevUIView_SendOut, sets the same
        /// routing entries as AGWPE, and then creates the UIView32 object whose events are handled
        /// below.
        /// </summary>
        private void mnuServUIView_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuServUIView.Checked)
            {
                mnuServUIView.Checked = false;
                crosspoint.closePort(portUIView);
            }
            else
            {
                mnuServUIView.Checked = true;

                portUIView = crosspoint.NewPort(Crosspoint.devices.devUIView, new Crosspoint.DeviceDelegate(DevUIView_SendOut));

                crosspoint.CrosspointEnable(-1, portUIView, true);
                crosspoint.CrosspointEnable(portUIView, portUIView, false);

                devUIVIEW = new UIView32.clsUIVClass();
            }

        }

        /// <summary>
        /// Keeps setup.boolInterfaceOziDecay in step with the menu check mark.
        /// </summary>
        private void mnuInterfaceOziDecay_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuInterfaceOziDecay.Checked)
            {
                mnuInterfaceOziDecay.Checked = false;
                setup.boolInterfaceOziDecay = false;
            }
            else
            {
                mnuInterfaceOziDecay.Checked = true;
                setup.boolInterfaceOziDecay = true;
            }

        }


        /// <summary>
        /// Receive loop for the AGWPE socket. Each finished receive appends the received characters
        /// to tcpAGWPE_InputText and then starts the next receive while the stream can still be
        /// read.
        /// </summary>
        private void tcpAGWPE_EndReceive(System.Object sender, Dart.PowerTCP.Sockets.SegmentEventArgs e)
        {

            // BytesToString converts the whole buffer, and Left keeps only e.Segment.Count
            // characters, so stale bytes past the received count are discarded. A segment with an
            // exception adds nothing.
            if (e.Exception == null)
                tcpAGWPE_InputText += Strings.Left(BytesToString(e.Segment.Buffer), e.Segment.Count);

            if (this.tcpAGWPE.Stream.CanRead)
                tcpAGWPE.BeginReceive(tcpAGWPEData);

        }


        private void tcpAGWPE_Send(string Line)
        {
            tcpAGWPE.Send(Line);
        }

        /// <summary>
        /// Builds a binary AGWPE frame that carries the current NMEA text from NMEAline. The frame
        /// is built even when the menu is off, but it is sent only when the AGWPE menu item is
        /// checked.
        /// </summary>
        private void tcpAGWPE_SendBeacon()
        {

            // The header begins with a four-byte field of values 1, 0, 0, 0, then the data kind
            // 'M' followed by three zero bytes.
            string AGWPEbeacon = "\x1\x0\x0\x0" + "M" + Convert.ToChar(0) + Convert.ToChar(0) + Convert.ToChar(0);
            // Two 10-byte callsign fields follow: first the station callsign, then "APRS". Both
            // are padded by AGW_CALLSIGN.
            AGWPEbeacon = Convert.ToString(AGWPEbeacon + AGW_CALLSIGN(setup.strStationCallsign));
            AGWPEbeacon = Convert.ToString(AGWPEbeacon + AGW_CALLSIGN("APRS"));
            // A one-byte text length and seven zero bytes finish the header at 4+4+10+10+8 = 36
            // bytes, and the NMEA text follows it.
            AGWPEbeacon = AGWPEbeacon + Convert.ToString(Strings.Chr(Strings.Len(NMEAline.Text))) + Convert.ToChar(0) + Convert.ToChar(0) + Convert.ToChar(0) + Convert.ToChar(0) + Convert.ToChar(0) + Convert.ToChar(0) + Convert.ToChar(0);
            AGWPEbeacon = AGWPEbeacon + NMEAline.Text;

            var bAGWPEbeacon = new byte[201];

            // Copies each character code into the byte buffer. Mid is 1-based, so character loopc
            // goes to index loopc-1.
            for (int loopc = 1; loopc <= Strings.Len(AGWPEbeacon); loopc++)
                bAGWPEbeacon[loopc - 1] = (byte)Strings.Asc(Strings.Mid(AGWPEbeacon, loopc, 1));

            if (mnuServAGWPE.Checked)
            {
                try
                {
                    // Only the Len(AGWPEbeacon) bytes that were filled are sent, not the full
                    // 201-byte buffer. Send failures are swallowed, so a dropped connection makes
                    // no beacon and no message.
                    tcpAGWPE.Send(bAGWPEbeacon, 0, Strings.Len(AGWPEbeacon), System.Net.Sockets.SocketFlags.None);
                }
                catch (System.Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Returns exactly 10 characters: the trimmed call, then a NUL, then space padding. For
        /// example, "APRS" becomes "APRS", a NUL, and five spaces. A call of 10 or more characters
        /// is cut to 10, and the NUL is lost.
        /// </summary>
        private object AGW_CALLSIGN(string line)
        {
            string AGWPECALL = line.Trim();
            AGWPECALL = AGWPECALL + Convert.ToChar(0);
            AGWPECALL = AGWPECALL + "          ";
            return AGWPECALL.Substring(1 - 1, 10);

        }

        private void tcpAGWPE_EndConnect(object sender, Dart.PowerTCP.Sockets.ExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Posts a position report for a callsign the user types, placed at the coordinates in
        /// txtOziLat/txtOziLon. An empty answer, including Cancel, sends nothing.
        /// </summary>
        private void mnuPopupAddStation_Click(System.Object sender, System.EventArgs e)
        {
            string answer = Interaction.InputBox("Please enter Callsign for this position", "", "", -1, -1);

            string outlinegps = default;

            if (Strings.Len(answer) > 0)
            {
                outlinegps = answer + ">APRS:!" + double_to_dms(Convert.ToDouble(txtOziLat.Text), 1) + "/" + double_to_dms(Convert.ToDouble(txtOziLon.Text), 0) + "-";

                crosspoint.Submit(portGui, outlinegps);
            }

        }

        /// <summary>
        /// Converts decimal degrees into APRS degree-and-minute text. For latitude (lat≠0), 45.5
        /// gives "045" + "30.00" + "N", and dropping the first character leaves "4530.00N". For
        /// longitude (lat=0), -122.25 gives "12215.00W". Zero counts as not positive, so 0 gets "W"
        /// or "S".
        /// </summary>
        public string double_to_dms(double theCoord, int lat)
        {
            string double_to_dmsRet = default;
            double_to_dmsRet = Strings.Format(Conversion.Int((double)Math.Abs(theCoord)), "000");
            // Minutes are the fractional degrees times 60, with two decimals. For example, 0.25
            // degrees becomes "15.00".
            double_to_dmsRet = double_to_dmsRet + Strings.Format((double)((Math.Abs(theCoord) - Conversion.Int((double)Math.Abs(theCoord))) * 60), "00.00");
            if (lat == 0)
            {
                if (theCoord > 0)
                    double_to_dmsRet = double_to_dmsRet + "E";
                else
                    double_to_dmsRet = double_to_dmsRet + "W";
            }
            else
            {
                if (theCoord > 0)
                    double_to_dmsRet = double_to_dmsRet + "N";
                else
                    double_to_dmsRet = double_to_dmsRet + "S";
                // Latitude has only two degree digits, so the leading digit from the "000" format
                // is removed here.
                double_to_dmsRet = double_to_dmsRet.Substring(1);
            }
            return double_to_dmsRet;

        }


        private void mnuCallsignPopupQRZ_Click(System.Object sender, System.EventArgs e)
        {

            // A callsign such as "CALL-9" is looked up as "CALL": the text from the first '-'
            // onward is removed before escaping.
            if (Strings.InStr(1, txtPopupCallsign.Text, "-") > 0)
                Process.Start("http://www.qrz.com/" + Uri.EscapeDataString(txtPopupCallsign.Text.Substring(1 - 1, Strings.InStr(1, txtPopupCallsign.Text, "-") - 1)));
            else
            {
                Process.Start("http://www.qrz.com/" + Uri.EscapeDataString(txtPopupCallsign.Text));
            }


        }

        private void mnuCallsignPopupFindU_Click(System.Object sender, System.EventArgs e)
        {

            Process.Start("http://map.findu.com/" + Uri.EscapeDataString(txtPopupCallsign.Text));

        }

        /// <summary>
        /// Shared handler for both filter menu items. The clicked item decides which corner gets
        /// the popup coordinates. Once all four values are non-zero, the corners are put in order
        /// so corner 1 is north-west and corner 2 is south-east. The result is then saved, and the
        /// filter markers are re-sent.
        /// </summary>
        private void mnuPopupFilter_Click(System.Object sender, System.EventArgs e)
        {

            if (sender == mnuPopupFilter1)
            {
                setup.dblGeoFilterLat1 = Convert.ToDouble(txtOziLat.Text);
                setup.dblGeoFilterLon1 = Convert.ToDouble(txtOziLon.Text);
            }
            else
            {
                setup.dblGeoFilterLat2 = Convert.ToDouble(txtOziLat.Text);
                setup.dblGeoFilterLon2 = Convert.ToDouble(txtOziLon.Text);
            }

            // sort by N-W first
            // sort by NxW to SxE
            if (setup.dblGeoFilterLon1 == 0 | setup.dblGeoFilterLon2 == 0 | setup.dblGeoFilterLat1 == 0 | setup.dblGeoFilterLat2 == 0)
            {
            }
            else
            {
                // Latitude and longitude are swapped independently. For example, corners (10, 20)
                // and (30, 5) become Lat1=30, Lat2=10 and Lon1=5, Lon2=20.
                if (setup.dblGeoFilterLat1 < setup.dblGeoFilterLat2)
                {
                    System.Double tmp;
                    tmp = setup.dblGeoFilterLat1;
                    setup.dblGeoFilterLat1 = setup.dblGeoFilterLat2;
                    setup.dblGeoFilterLat2 = tmp;
                }
                if (setup.dblGeoFilterLon1 > setup.dblGeoFilterLon2)
                {
                    System.Double tmp;
                    tmp = setup.dblGeoFilterLon1;
                    setup.dblGeoFilterLon1 = setup.dblGeoFilterLon2;
                    setup.dblGeoFilterLon2 = tmp;
                }
            }
            SaveApplicationSettings(setup);
            UpdateGeoFilters();
        }

        /// <summary>
        /// Shows the two filter corners by sending position packets from FILTER-1 and FILTER-2 into
        /// the GUI port, using the same packet form as the add-station popup.
        /// </summary>
        private void UpdateGeoFilters()
        {
            this.crosspoint.Submit(portGui, "FILTER-1>APRS:!" + double_to_dms(setup.dblGeoFilterLat1, 1) + "/" + double_to_dms(setup.dblGeoFilterLon1, 0) + "-");
            this.crosspoint.Submit(portGui, "FILTER-2>APRS:!" + double_to_dms(setup.dblGeoFilterLat2, 1) + "/" + double_to_dms(setup.dblGeoFilterLon2, 0) + "-");

        }
        /// <summary>
        /// Keeps a single MoveWaypoint window. It is created on first use, and later uses call
        /// init() on it before showing it again.
        /// </summary>
        private void mnuPopupMove_Click(System.Object sender, System.EventArgs e)
        {

            if (myMoveWaypoint == null)
            {
                myMoveWaypoint = new MoveWaypoint(this);
            }
            else
            {
                myMoveWaypoint.init();
            }
            myMoveWaypoint.Show();
        }
        public void CloseMoveWaypoint()
        {
            if (myMoveWaypoint != null)
                myMoveWaypoint.Close();

        }

        private void FpDevGuiDisplay_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void mnuCallsignPopup_Popup(object sender, System.EventArgs e)
        {

        }

        private void mnuInterfaceOziAutoTrail_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuInterfaceOziAutoTrail.Checked)
                mnuInterfaceOziAutoTrail.Checked = false;
            else
            {
                mnuInterfaceOziAutoTrail.Checked = true;
            }


        }


        private void mnuHelpRegister_Click(System.Object sender, System.EventArgs e)
        {
            frmRegister myfrmRegister = new frmRegister(this);
            myfrmRegister.Show();


        }

        private void mnuIGPRShardware_Click(System.Object sender, System.EventArgs e)
        {
        }



        //-----------------------------------------------------------------------------------
        // Communication Event
        //-----------------------------------------------------------------------------------

        private void CommTNC_OnComm(string line)
        {

            // Input from the serial TNC is passed on only when the TNC menu item is checked and
            // the device object exists. Otherwise the line is dropped.
            if (mnuServTNC.Checked)
                if (devTNC != null)
                {

                    var bytes = Port.StringToByteArray(line);

                    devTNC.msCommTNC_OnComm(bytes);
                }
        }

        private void AxeWaypoint1_WaypointStatus(object sender, AxEWAYPOINTLib._IeWaypointEvents_WaypointStatusEvent e)
        {

            // Keeps the status list short. Removing before adding lets the list settle at 21
            // entries: at 21, one is removed and one is added.
            if (devMonitor.Items.Count > 20)
                devMonitor.Items.RemoveAt(0);
            devMonitor.Items.Add(e.status);
        }
        /// <summary>
        /// Creates the database window once and translates it only then. Later clicks just show the
        /// same window again.
        /// </summary>
        private void mnuGUIdatabase_Click(System.Object sender, System.EventArgs e)
        {
            if (devDatabaseGui == null)
            {
                devDatabaseGui = new devDatabaseGui(this, setup.strDatabaseFilename);
                devDatabaseGui.Show();
                // Must come after the window is created, because the DATABASE block of
                // SetupLanguages writes to devDatabaseGui's controls.
                SetupLanguages("DATABASE", setup.strLanguage);
            }
            else
            {
                devDatabaseGui.Show();
            }

        }

        /// <summary>
        /// Turns a UIView text block into "SOURCE&gt;DEST:payload" and submits it on the UIView
        /// port. Blocks shorter than 10 characters and those starting with '#' are ignored. The
        /// header is the first line without its first character. The payload is the rest of the
        /// block after the line break, minus its last two characters.
        /// </summary>
        private void devUIVIEW_DataAvailable()
        {
            string temp = null;


            string msgout = devUIVIEW.strAPRSData;

            if (Strings.Len(msgout) < 10)
                return;

            if (msgout.Substring(0, 1) == "#")
            {
                return;
            }

            temp = msgout.Substring(0, Strings.InStr(1, msgout, "\r") - 1).Substring(1);
            // Applies when "fm " starts at the third character of the header. For example, a
            // header of two characters followed by "fm SRC to DST …" gives temp1 "SRC", temp2
            // "DST", and a header of "SRC>DST:".
            if (Strings.InStr(3, temp, "fm ") == 3)
            {
                string temp1 = temp.Substring(5, Strings.InStr(6, temp, " ") - 6);
                string temp2 = temp.Substring((Strings.InStr(7, temp, " ") + 3));
                temp2 = temp2.Substring(0, Strings.InStr(1, temp2, " ") - 1);
                temp = temp1 + ">" + temp2 + ":";
            }
            else
            {
                // Otherwise, if the third character is ':', the first 10 characters are dropped.
                // The text is then cut at its first space and ends up with exactly one trailing
                // ':'.
                if (temp.Substring(2, 1) == ":")
                    temp = temp.Substring(10);
                if (Strings.InStr(temp, " ") > 0)
                {
                    temp = temp.Substring(0, Strings.InStr(1, temp, " ") - 1);
                    if (temp.Substring(Strings.Len(temp) - 1, 1) != ":")
                        temp = temp + ":";

                }
            }
            // InStr is 1-based, so this Substring skips the CR and the one character after it.
            msgout = msgout.Substring((Strings.InStr(1, msgout, "\r") + 1));
            msgout = msgout.Substring(0, Strings.Len(msgout) - 2);

            msgout = temp + msgout;

            crosspoint.Submit(portUIView, msgout);

        }

        /// <summary>
        /// Closes the UIView port and then calls the menu handler. Because the item is still
        /// checked, that call unchecks it and closes the port a second time. The device reference
        /// is cleared last.
        /// </summary>
        private void devUIVIEW_UIView32IsClosing()
        {

            crosspoint.closePort(portUIView);
            mnuServUIView_Click(null, null);
            devUIVIEW = null;


        }

        private void frmmain_Resize(object sender, System.EventArgs e)
        {

            // Stores how many whole list rows fit in the monitor. For example, a height of 200
            // with an item height of 13 gives 15.
            devMonitor.Tag = Conversion.Int((double)devMonitor.Height / (double)devMonitor.ItemHeight);
        }


        private void Button2_Click(object sender, System.EventArgs e)
        {
            SaveCallsignTranslations();

        }

        /// <summary>
        /// Writes the translation grid as XML. Rows with an empty first column are skipped, and
        /// both cells are escaped for XML. The result goes into setup.strCallsignTranslations and
        /// is also saved with SaveSetting. Each callsign value starts on a new line, which
        /// LoadCallsignTranslations removes again.
        /// </summary>
        private void SaveCallsignTranslations()
        {
            int loopc = default;
            string temp = "<?xml version=\"1.0\" standalone=\"no\" ?>\r\n" + "<!--  Generated by abc. Copyright xyz  --> " + "\r\n" + "<CallsignTranslation>" + "\r\n";

            FarPoint.Win.Spread.SheetView sheet = FpCallsignTranslation.ActiveSheet;
            for (loopc = 0; loopc <= sheet.RowCount - 1; loopc++)
            {
                if (Strings.Len(sheet.Cells[loopc, 0].Text) > 0)
                    temp = temp + "<Callsigns>" + "\r\n" + "<FromCallsign>" + "\r\n" + System.Security.SecurityElement.Escape(sheet.Cells[loopc, 0].Text) + "</FromCallsign>" + "\r\n" + "<ToCallsign>" + "\r\n" + System.Security.SecurityElement.Escape(sheet.Cells[loopc, 1].Text) + "</ToCallsign>" + "\r\n" + "</Callsigns>" + "\r\n";
            }
            temp = temp + "</CallsignTranslation>" + "\r\n";
            setup.strCallsignTranslations = temp;
            Interaction.SaveSetting("NetAPRS", "NetAPRS", "strCallsignTranslations", temp);
        }
        /// <summary>
        /// Refills the grid from the XML that SaveCallsignTranslations writes. Each Callsigns
        /// element fills the next row, starting at row 0. Rows already in the grid beyond the
        /// loaded count are left as they were.
        /// </summary>
        private void LoadCallsignTranslations(string xmltext)
        {

            var mydoc = new XmlDocument();
            var mydoc1 = new XmlDocument();
            // Resolvers are set to null so neither document fetches external entities or DTDs
            // while loading.
            mydoc.XmlResolver = null;
            mydoc1.XmlResolver = null;
            try
            {

                mydoc.LoadXml(xmltext);
                int loopc = 0;

                System.Xml.XmlNodeList nodelist = null;
                System.Xml.XmlNode childnode = null;
                string temp = null;
                System.Xml.XmlNode tempnode = null;

                System.Xml.XmlNodeList tempnodelist = null;

                System.Xml.XmlNodeList tempnodelist1 = null;

                foreach (System.Xml.XmlNode currentnode in mydoc.GetElementsByTagName("CallsignTranslation"))
                {
                    nodelist = currentnode.ChildNodes;
                    foreach (System.Xml.XmlNode currentnode1 in nodelist)
                    {
                        childnode = currentnode1;
                        string mynode = childnode.Name;

                        switch (mynode ?? "")
                        {
                            case "Callsigns":
                                {
                                    // Each Callsigns element is re-parsed as its own document, so
                                    // the From/To children are read only from that element.
                                    mydoc1.LoadXml(childnode.OuterXml);

                                    tempnodelist = mydoc1.GetElementsByTagName("Callsigns");

                                    tempnodelist1 = tempnodelist[0].ChildNodes;

                                    FarPoint.Win.Spread.SheetView sheet = FpCallsignTranslation.ActiveSheet;
                                    foreach (System.Xml.XmlNode currentnode2 in tempnodelist1)
                                    {
                                        tempnode = currentnode2;
                                        // Line breaks are removed after trimming, because the
                                        // saved format puts a newline before each callsign.
                                        temp = Strings.Trim(tempnode.InnerText);
                                        temp = temp.Replace("\r", "");
                                        temp = temp.Replace("\n", "");
                                        switch (tempnode.Name ?? "")
                                        {
                                            case "FromCallsign":
                                                {
                                                    sheet.Cells[loopc, 0].Text = temp;
                                                    break;
                                                }
                                            case "ToCallsign":
                                                {
                                                    sheet.Cells[loopc, 1].Text = temp;
                                                    break;
                                                }
                                        }
                                    }

                                    loopc = loopc + 1;
                                    break;
                                }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An empty string fails to parse and is ignored without a message, so a missing
                // setting loads nothing. A parse error in non-empty text shows its message, and
                // any rows filled before the error stay.
                if (Strings.Len(xmltext) > 0)
                    Interaction.MsgBox("Callsign translations: " + ex.Message, MsgBoxStyle.Exclamation);
            }
        }
        /// <summary>
        /// Returns column 1 of the first row whose column 0 equals the callsign exactly, with case
        /// counting. If no row matches, the callsign is returned unchanged.
        /// </summary>
        public string CallsignTranslate(string InCallsign)
        {
            int loopc = default;
            FarPoint.Win.Spread.SheetView sheet = FpCallsignTranslation.ActiveSheet;
            for (loopc = 0; loopc <= sheet.RowCount - 1; loopc++)
            {
                if (sheet.Cells[loopc, 0].Text == InCallsign)
                    return sheet.Cells[loopc, 1].Text;
            }
            return InCallsign;
        }

        private void mnuGuiTranslate_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuGuiTranslate.Checked)
                mnuGuiTranslate.Checked = false;
            else
            {
                mnuGuiTranslate.Checked = true;
            }
        }

        private void mnuGuiGeo_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuGuiGeo.Checked)
            {
                mnuGuiGeo.Checked = false;
                setup.boolInterfaceGeo = false;
            }
            else
            {
                mnuGuiGeo.Checked = true;
                setup.boolInterfaceGeo = true;
                UpdateGeoFilters();
            }
        }

        /// <summary>
        /// Builds a new setup window on every click and then translates it. SetupLanguages("SETUP")
        /// needs this.frmSetup to already point at the new window.
        /// </summary>
        private void mnuFileSetup_Click(object sender, System.EventArgs e)
        {
            this.frmSetup = new frmSetup(setup, this);
            this.frmSetup.Show();
            SetupLanguages("SETUP", setup.strLanguage);

        }


        private void mnuGuiMonitored_Click(System.Object sender, System.EventArgs e)
        {

        }


        private void mnuPopup_Popup(object sender, System.EventArgs e)
        {
        }

        private void FpLanguages_Click(object sender, System.EventArgs e)
        {
        }



        private void FpDevGuiDisplay_Click_1(object sender, System.EventArgs e)
        {
        }

        public void CrosspointSubmitProxy(int PortIn, string line)
        {
            crosspoint.Submit(PortIn, line);
        }

        private void mnuServRealTrack_Click(System.Object sender, System.EventArgs e)
        {

            if (mnuServRealTrack.Checked)
            {
                mnuServRealTrack.Checked = false;
                crosspoint.closePort(portRealTrack);
                tcpRealTrack.Close();
            }
            else
            {
                mnuServRealTrack.Checked = true;

                // This port has no send delegate. Both of its routing entries, from -1 and to
                // itself, are disabled. Incoming RealTrack data arrives through the TCP listener
                // on port 1596.
                portRealTrack = crosspoint.NewPort(Crosspoint.devices.devRealTrack, null);

                crosspoint.CrosspointEnable(-1, portRealTrack, false);
                crosspoint.CrosspointEnable(portRealTrack, portRealTrack, false);

                tcpRealTrack.Listen(1596);

            }
        }



        private void mnuInterfaceOziGetGPS_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuInterfaceOziGetGPS.Checked)
            {
                mnuInterfaceOziGetGPS.Checked = false;
                oziSendMMpositionOFF();
            }
            else
            {
                mnuInterfaceOziGetGPS.Checked = true;

                // The callback delegate is kept in a field rather than a local, so it stays
                // referenced for as long as position updates are switched on.
                delTMMpositionCallback = new TMMpositionCallback(positionCallback);
                oziSendMMpositionON(delTMMpositionCallback);

            }
        }





        /// <summary>
        /// Receives positions from the map program. It shows the raw latitude and longitude, then
        /// writes a $GPRMC-style line to NMEAline using the current UTC time. The AGWPE beacon
        /// sends that line.
        /// </summary>
        private void positionCallback(double Lat, double lon, double Speed, double course, double magvar, double altitude)
        {

            string GPSNS = default;
            string GPSEW = default;

            txtOziLat.Text = Convert.ToString(Lat);
            txtOziLon.Text = Convert.ToString(lon);

            string outline = "$GPRMC,";
            outline = outline + Strings.Format(DateTime.UtcNow, "HHmmss") + ".000,A,";
            if (Lat < 0)
                GPSNS = "S";
            else
            {
                GPSNS = "N";
            }
            Lat = Math.Abs(Lat);
            // For example, latitude -33.5 gives "S", "33", then minutes 0.5×60 = "30.0000", so the
            // field is "3330.0000,S,". Longitude uses three degree digits in the same way.
            outline = outline + Strings.Format(Conversion.Int(Lat), "00");
            Lat = Lat - Conversion.Int(Lat);
            Lat = Lat * 60;
            outline = outline + Strings.Format(Lat, "00.0000");
            outline = outline + "," + GPSNS + ","; // N/S
            if (lon < 0)
                GPSEW = "W";
            else
            {
                GPSEW = "E";
            }
            lon = Math.Abs(lon);
            outline = outline + Strings.Format(Conversion.Int(lon), "000");
            lon = lon - Conversion.Int(lon);
            lon = lon * 60;
            outline = outline + Strings.Format(lon, "00.0000");
            outline = outline + "," + GPSEW; // E/W

            outline = outline + "," + Strings.Format(Speed, "") + "," + Strings.Format(course, "");
            // Format "" prints speed and course in general number form. The UTC date follows, and
            // the sentence ends with a fixed magnetic-variation field of 012.6 E.
            outline = outline + "," + Strings.Format(DateTime.UtcNow, "ddMMyy") + ",012.6,E";
            NMEAline.Text = outline;
        }



        /// <summary>
        /// Builds the same $GPRMC-style line as positionCallback, but from the serial GPS receiver.
        /// Time, date, speed and bearing come from the GPS object instead of the system clock.
        /// </summary>
        private void GPS_PositionChanged(object sender, StormSource.Gps.PositionEventArgs e)
        {
            string GPSNS = default;
            string GPSEW = default;

            double GPSLAT = e.Position.Latitude.DecimalDegrees;
            double GPSLON = e.Position.Longitude.DecimalDegrees;

            txtLat.Text = Convert.ToString(GPSLAT);
            txtLon.Text = Convert.ToString(GPSLON);

            string outline = "$GPRMC,";
            outline = outline + Strings.Format(GPS.UtcDateTime, "HHmmss") + ".000,A,";
            if (GPSLAT < 0)
                GPSNS = "S";
            else
            {
                GPSNS = "N";
            }
            GPSLAT = Math.Abs(GPSLAT);
            outline = outline + Strings.Format(Conversion.Int(GPSLAT), "00");
            GPSLAT = GPSLAT - Conversion.Int(GPSLAT);
            GPSLAT = GPSLAT * 60;
            outline = outline + Strings.Format(GPSLAT, "00.0000");
            outline = outline + "," + GPSNS + ","; // N/S
            if (GPSLON < 0)
                GPSEW = "W";
            else
            {
                GPSEW = "E";
            }
            GPSLON = Math.Abs(GPSLON);
            outline = outline + Strings.Format(Conversion.Int(GPSLON), "000");
            GPSLON = GPSLON - Conversion.Int(GPSLON);
            GPSLON = GPSLON * 60;
            outline = outline + Strings.Format(GPSLON, "00.0000");
            outline = outline + "," + GPSEW; // E/W

            outline = outline + "," + Strings.Format(GPS.Speed.Value, "") + "," + Strings.Format(GPS.Bearing.DecimalDegrees, "");
            outline = outline + "," + Strings.Format(GPS.UtcDateTime, "ddMMyy") + ",012.6,E";
            NMEAline.Text = outline;

        }



        /// <summary>
        /// The configured port number is cast straight to the ComPort enum. Only GpsException is
        /// caught and shown, and any other exception from Start goes back to the caller.
        /// </summary>
        private void GPS_COMStart()
        {

            GPS.ComPort = (ComPort)setup.intGPSport;
            try
            {
                GPS.Start();
            }
            catch (GpsException ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation);
            }

        }

        private void GPS_COMStop()
        {

            GPS.Stop();
        }


        /// <summary>
        /// Returns false for any text the VB boolean conversion cannot parse, instead of throwing.
        /// </summary>
        public bool ToBooleanOrFalse(string onestring)
        {
            bool truefalse = default;
            try
            {
                truefalse = Conversions.ToBoolean(onestring);
            }
            catch (System.Exception ex)
            {
                truefalse = false;
            }
            return truefalse;
        }


        /// <summary>
        /// Maps each byte to one character with Chr. The string is built by repeated concatenation,
        /// so its length equals the array length.
        /// </summary>
        public string BytesToString(byte[] ar)
        {
            string temp = "";
            for (int a = 0; a <= ar.GetLength(0) - 1; a++)
                temp = temp + Strings.Chr(ar[a]);
            return temp;

        }

        /// <summary>
        /// Cuts the string at the first NUL. For example, "AB", a NUL, then "CD" returns "AB". A
        /// string with no NUL comes back unchanged.
        /// </summary>
        public string TrimAtNull(string mystr)
        {
            if (Strings.InStr(1, mystr, "\0") > 0)
            {
                mystr = mystr.Substring(1 - 1, Strings.InStr(1, mystr, "\0") - 1);
                return mystr;
            }
            else
            {
                return mystr;
            }
        }

        /// <summary>
        /// Concatenates charac length times. A length of 0 or less returns an empty string.
        /// </summary>
        public string RepeatString(int length, string charac)
        {
            int loopc = default;
            string temp = "";
            for (loopc = 1; loopc <= length; loopc++)
                temp = temp + charac;
            return temp;
        }

        /// <summary>
        /// Asks the map program for a map at the popup's coordinates. The text boxes must hold
        /// numbers.
        /// </summary>
        private void mnuMapAtCursor_Click(object sender, System.EventArgs e)
        {
            this.oziFindMapAtPosition(Convert.ToDouble(txtOziLat.Text), Convert.ToDouble(txtOziLon.Text));
        }

        #endregion
    }
}
