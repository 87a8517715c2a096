/*
 * Connects the main form to TCP: it makes outgoing client connections to an APRS server and to
 * AGWPE, runs the incoming hub, GPRS and RealTrack listeners, and moves text lines between those
 * sockets and the crosspoint router. Received text is appended to input buffers, and the
 * BuildString methods split it into lines that they submit to crosspoint on the port made for that
 * device. Crosspoint then calls back into the SendOut delegates registered through NewPort, and
 * those write the line to the connected clients. The listener threads share three things: the
 * client dictionary, keyed by socket-handle text and guarded by lckMcolTCPAPRSServer; the client
 * grid rows, guarded by lckTCPAPRSServerSpread; and a 100-slot text array in which "NULL" marks a
 * free slot.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dart.PowerTCP.Sockets;
using netAPRSlib;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
namespace netAPRS
{
    public partial class frmmain : System.Windows.Forms.Form
    {
        private void SetUpSpread()
        {
            // Client Spread view for making clients 

            FarPoint.Win.Spread.CellType.GeneralCellType gcell = null;

            // Builds the client grid that the listener threads fill. Column 4 holds the stream id
            // that the SendOut and cleanup code match on, and column 1 being empty marks a row as
            // free for findnewconnectionsrow.
            FarPoint.Win.Spread.SheetView sv1 = FpTCPAPRSServerSpread.ActiveSheet;

            sv1.ColumnCount = 11;
            // The row count comes from tcpServerConnectionTextCount, so it caps how many clients
            // can be shown at once.
            sv1.RowCount = this.tcpServerConnectionTextCount;

            sv1.ColumnHeader.Columns[0].Label = "Local Port";
            sv1.ColumnHeader.Columns[1].Label = "Local Address";
            sv1.ColumnHeader.Columns[2].Label = "Remote Port";
            sv1.ColumnHeader.Columns[3].Label = "Remote Address";
            sv1.ColumnHeader.Columns[4].Label = "Stream ID";
            sv1.ColumnHeader.Columns[5].Label = "DataLine";
            sv1.ColumnHeader.Columns[6].Label = "Callsign";
            sv1.ColumnHeader.Columns[7].Label = "Last RX";
            // Column 9 is labelled before column 8; the order of these assignments has no effect.
            sv1.ColumnHeader.Columns[9].Label = "Driver ID";
            sv1.ColumnHeader.Columns[8].Label = "TYPE";
            sv1.ColumnHeader.Columns[10].Label = "Disconnect";

            sv1.Columns[0].CellType = gcell;
            sv1.Columns[2].CellType = gcell;
            sv1.Columns[4].CellType = gcell;

            // Callsign translation spread view

            FarPoint.Win.Spread.SheetView sv = this.FpCallsignTranslation.ActiveSheet;
            // The translation grid gets a fixed 25 rows of From/To pairs.
            sv.ColumnCount = 2;
            sv.RowCount = 25;
            sv.ColumnHeader.Columns[0].Label = "From";
            sv.ColumnHeader.Columns[1].Label = "To";
        }

        private void GetSettingsAndCommandLine()
        {
            // Settings must be loaded first, because every auto-start test and menu visibility
            // below reads from setup.
            this.setup = this.getApplicationSettings();

            // Opens devices and ports as necessary.
            if (setup.boolOutgoingServerAutoConnect)
                StartService(mnuServAPRSServ_Click);
            // Each auto-start runs the same click handler the menu uses, so a service started here
            // ends up in the same state as one started by hand.
            if (setup.boolAGWPEAutoConnect)
                StartService(mnuServAGWPE_Click);
            if (setup.boolTNCAutoConnect)
                StartService(mnuServTNC_Click);
            if (setup.boolNMEAAutoStart)
                StartService(mnuServGPS_Click);

            if (setup.boolIncomingServerAutoStart)
                StartService(mnuServHub_Click);

            if (setup.boolIncomingGPRSAutoStart)
                StartService(mnuServGPRS_Click);

            if (setup.boolIncomingNetGPSAutoStart)
                StartService(mnuServNetGPS_Click);

            // These two flags go through Conversions.ToBoolean, unlike the others, which are
            // tested directly.
            if (Conversions.ToBoolean(setup.boolDebugLogAutoStart))
                StartService(mnuServLog_Click);

            if (Conversions.ToBoolean(setup.boolDatabaseAutoStart))
                StartService(mnuServDatabase_Click);

            if (setup.boolInterfaceOziStartup)
                StartService(mnuServOzi_Click);

            if (setup.boolInterfaceMapPointStartup)
                StartService(mnuServMapPoint_Click);

            if (setup.boolInterfaceUIViewStartup)
                StartService(mnuServUIView_Click);

            if (setup.boolInterfaceOziDecayStartup)
                StartService(mnuInterfaceOziDecay_Click);

            if (setup.boolInterfaceOziAutoTrailMoving)
                StartService(mnuInterfaceOziAutoTrail_Click);

            if (setup.boolRinoAutoStart)
                StartService(mnuServRINO_Click);

            if (setup.boolCallsignTranslate)
                StartService(mnuGuiTranslate_Click);

            if (setup.boolGeoFilterAutoStart)
                StartService(mnuGuiGeo_Click);

            if (setup.boolInterfaceOziGPS)
                StartService(mnuInterfaceOziGetGPS_Click);

            // set menu visibilities
            mnuFile.Visible = setup.boolShowFile;
            // Visibility only hides the menu items; it does not stop the services that were
            // started above.
            mnuFileSetup.Visible = setup.boolShowSetup;
            mnuServices.Visible = setup.boolShowServices;
            mnuGui.Visible = setup.boolShowGUI;
            mnuHelp.Visible = setup.boolShowHelp;

            mnuServTNC.Visible = setup.boolShowTNC;
            mnuServGPS.Visible = setup.boolShowGPS;
            mnuServWx.Visible = setup.boolShowWX;
            mnuServRINO.Visible = setup.boolShowRINO;
            mnuServLog.Visible = setup.boolShowLOG;
            mnuServDatabase.Visible = setup.boolShowLogDatabase;
            // One network flag controls three items (NetGPS, APRS server and GPRS), and the
            // AGWPEUIVIEW flag controls two.
            mnuServNetGPS.Visible = setup.boolShowNetwork;
            mnuServAPRSServ.Visible = setup.boolShowNetwork;
            mnuServGPRS.Visible = setup.boolShowNetwork;
            mnuServOzi.Visible = setup.boolShowOzi;
            mnuServMapPoint.Visible = setup.boolShowMapPoint;
            mnuServAGWPE.Visible = setup.boolShowAGWPEUIVIEW;
            mnuServUIView.Visible = setup.boolShowAGWPEUIVIEW;

            mnuInterfacesOziSync.Visible = setup.boolShowOziSyncClear;
            mnuInterfacesOziClear.Visible = setup.boolShowOziSyncClear;
            mnuInterfaceOziDecay.Visible = setup.boolShowOziDecay;
            mnuInterfaceOziAutoTrail.Visible = setup.boolShowOziAutotrail;

            mnuGuiGeo.Visible = setup.boolShowGeoFilter;
            mnuGUIdatabase.Visible = setup.boolShowDatabase;
            mnuGuiMonitored.Visible = setup.boolShowUploadMonitored;
            mnuGuiTranslate.Visible = setup.boolShowTranslated;
        }

        /// <summary>Starts a service set to start with the program; one that cannot start is reported and the start goes on.</summary>
        private void StartService(EventHandler start)
        {
            // A failing handler is caught here so that the rest of GetSettingsAndCommandLine still
            // starts the services that follow it.
            try
            {
                // Handlers are called with null sender and args, so any handler passed in must not
                // depend on either.
                start(null, null);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation);
            }
        }

        private void tcpAPRS_Start(string server, int port)
        {
            // Registers the APRS client as a crosspoint device; lines routed to this port arrive
            // through tcpAPRS_SendOut.
            portAPRS = crosspoint.NewPort(Crosspoint.devices.devTCPAPRS, new Crosspoint.DeviceDelegate(tcpAPRS_SendOut));
            // tcpAPRS_BuildString submits received lines on tcpAPRS_ListeningPort, so that field
            // must be set before the connection starts receiving.
            tcpAPRS_ListeningPort = portAPRS;
            // The first call sets the -1 entry for this port on; the second sets the port's route
            // to itself off.
            crosspoint.CrosspointEnable(-1, portAPRS, true);
            crosspoint.CrosspointEnable(portAPRS, portAPRS, false);
            // The connection is made only after the crosspoint port exists, so the first received
            // line already has a port to be submitted on.
            tcpAPRS_Startup(server, port);
        }

        private void tcpAPRS_Stop()
        {
            // The crosspoint port is closed before the socket, so crosspoint stops calling
            // tcpAPRS_SendOut before the connection goes away.
            crosspoint.closePort(portAPRS);
            tcpAPRS.Close();
        }

        private void tcpAGWPE_Stop()
        {
            crosspoint.closePort(portAGWPE);
            tcpAGWPE.Close();
        }

        public int MapDoubleClickCallback(ref string oType, int X, int Y, double lat, double lon, ref string UTMzone, double easting, double northing)
        {
            // A click whose latitude and longitude are both exactly 0 is ignored; every path
            // returns 0.
            if (lat == 0 & lon == 0)
                return 0;

            txtOziLat.Text = Conversions.ToString(lat);
            txtOziLon.Text = Conversions.ToString(lon);
            System.Drawing.Point t = Cursor.Position;
            // Converts the screen cursor position into form-relative coordinates so the popup menu
            // opens under the cursor.
            System.Drawing.Point point = new System.Drawing.Point(t.X - this.Left, t.Y - this.Top - tcpServerConnectionTextCount);
            mnuPopup.Show(this, point);
            return 0;
        }

        private void tcpAGWPE_Startup(string server, int port)
        {
            // An empty server name keeps the address and port stored from an earlier call, which
            // lets a reconnect pass "".
            if ((Operators.CompareString(server, "", false) != 0))
            {
                tcpAGWPE_ServerAddr = server;
                tcpAGWPE_ServerPort = port;
            }
            Tcp tcp = tcpAGWPE;
            try
            {
                // A new connection is made only when the stream cannot read, so calling this while
                // connected does nothing.
                if (tcp.Stream.CanRead == false)
                {
                    // create the connection
                    try
                    {
                        tcp.ReceiveBufferSize = 1024;
                        tcp.Connect(tcpAGWPE_ServerAddr, tcpAGWPE_ServerPort);
                        // Receiving starts before the first send, so a reply that comes straight
                        // back is not missed.
                        tcp.BeginReceive(tcpAGWPEData);
                        // Sends a 36-character AGWPE frame header made of nulls with "m" as the
                        // fifth character; tcpAGWPE_BuildString reads the fifth character of each
                        // incoming frame as its kind in the same way.
                        tcp.Send(RepeatString(4, "\0") + "m" + RepeatString(31, "\0"));
                    }
                    catch (Exception ex)
                    {
                        // A connect failure is only shown in the status bar; the outer handler
                        // below closes the socket when the stream test itself throws.
                        ProjectData.SetProjectError(ex);
                        StatusBar1.Text = "AGWPE: " + ex.Message;
                        ProjectData.ClearProjectError();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (tcp.Stream == null)
                {

                }
                else
                    tcp.Close();
                ProjectData.ClearProjectError();
            }
        }

        private void tcpAPRS_Startup(string server, int port)
        {
            // Same rule as for AGWPE: an empty server name reuses the stored address and port.
            if ((Operators.CompareString(server, "", false) != 0))
            {
                tcpAPRS_ServerAddr = server;
                tcpAPRS_ServerPort = port;
            }
            Tcp tcp = tcpAPRS;
            try
            {
                if (tcp.Stream.CanRead == false)
                {
                    // create the connection
                    try
                    {
                        tcp.ReceiveBufferSize = 1024;
                        tcp.Connect(tcpAPRS_ServerAddr, tcpAPRS_ServerPort);
                        tcp.BeginReceive(marData);
                        // The login line is sent before the connect string, each followed by CR
                        // LF, and each only when it is not empty.
                        if (Strings.Len(setup.strOutgoingServerLogin) > 0)
                            tcp.Send(setup.strOutgoingServerLogin + "\r\n");
                        if (Strings.Len(setup.strOutgoingServerConnectString) > 0)
                            tcp.Send(setup.strOutgoingServerConnectString + "\r\n");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        StatusBar1.Text = "APRS server: " + ex.Message;
                        ProjectData.ClearProjectError();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (tcp.Stream == null)
                {

                }
                else
                    tcp.Close();
                ProjectData.ClearProjectError();
            }
        }

        private void tcpAPRS_ReceiveLines(object sender, SegmentEventArgs e)
        {
            // A segment that arrives with an exception is dropped; any other segment is appended
            // for tcpAPRS_BuildString to split into lines.
            if (e.Exception == null)
                tcpAPRS_InputText = tcpAPRS_InputText + e.Segment.ToString();
        }

        private void tcpAGWPE_BuildString()
        {
            int q, i;
            // Incoming text is moved into sb and the input buffer is cleared, so each call handles
            // one frame and then resets sb on every path.
            if ((Strings.Len(tcpAGWPE_InputText) == 0))
            {
                return;
            }
            sb += tcpAGWPE_InputText;
            tcpAGWPE_InputText = "";
            // Only frames whose fifth character is "U" are decoded; any other kind is discarded,
            // together with anything else in sb.
            if ((string.Compare(Strings.Mid(sb, 5, 1), "U", false) == 0))
            {
                // Mid from 37 skips the 36-character header, and the result is then cut again from
                // its seventh character.
                sb = Strings.Mid(TrimAtNull(Strings.Mid(sb, 37)), 7);
                // fromcall";>";destcall","path":"data
                q = Strings.InStr(1, sb, " To ", CompareMethod.Binary);
                // look for " To "; a frame without it or " <" is dropped
                if (q == 0 | Strings.InStr(1, sb, " <", CompareMethod.Binary) == 0)
                {
                    sb = "";
                    return;
                }
                // Worked example: "A To B Via C <UI>[t]\rxyz" plus two trailing characters becomes
                // "A>B Via C <UI>[t]\rxyz..", then "A>B,C <UI>[t]\rxyz..". The " <" and "]"
                // positions then give "A>B,C:xyz..", and the last two characters are dropped to
                // leave "A>B,C:xyz".
                sb = Strings.Mid(sb, 1, q - 1) + ">" + Strings.Mid(sb, q + 4);
                // replace with ">"
                q = Strings.InStr(1, sb, " Via ", CompareMethod.Binary);
                // look for " Via "
                if (q > 0)
                    sb = Strings.Mid(sb, 1, q - 1) + "," + Strings.Mid(sb, q + 5);
                // Everything from " <" through "]" and the single character after "]" is removed,
                // so the data starts two characters past "]".
                q = Strings.InStr(1, sb, " <", CompareMethod.Binary);
                i = Strings.InStr(1, sb, "]", CompareMethod.Binary);
                // look for " <" cmd/rsp and "]"
                sb = Strings.Mid(sb, 1, q - 1) + ":" + Strings.Mid(sb, i + 2);
                sb = Strings.Mid(sb, 1, Strings.Len(sb) - 2);
                // remove trailing <CR>
                crosspoint.Submit(portAGWPE, sb);
                sb = "";
            }
            else
            {
                sb = "";
            }
        }

        private void tcpAPRS_BuildString()
        // builds text from the TCP to display and send to the other clients
        {
            // boolInBuildString stays true for the whole loop, including while DoEvents lets other
            // events run in the middle of it.
            int q;
            // indicate that were in buildstring
            boolInBuildString = true;

            // bug trap for stupid servers
            if ((Strings.Len(tcpAPRS_InputText) > 10240))
                tcpAPRS_InputText = Strings.Right(tcpAPRS_InputText, 10240);

            // ensure the lines are passed in via crosspoint.
            while (((Strings.InStr(tcpAPRS_InputText, Microsoft.VisualBasic.Constants.vbCr)) > 0) | ((Strings.InStr(tcpAPRS_InputText, Microsoft.VisualBasic.Constants.vbLf)) > 0))
            {
                // DoEvents keeps the form responsive while a large backlog is being split, and the
                // status bar shows how many characters are left.
                Application.DoEvents();
                StatusBar1.Text = Strings.Format(Strings.Len(tcpAPRS_InputText));
                q = Strings.InStr(tcpAPRS_InputText, Microsoft.VisualBasic.Constants.vbCr);
                int q1 = Strings.InStr(tcpAPRS_InputText, Microsoft.VisualBasic.Constants.vbLf);
                // q and q1 are the positions of the first CR and the first LF. When one of them is
                // missing it is set just past the other, so taking the smaller value always gives
                // the first line break. For "abc\r\ndef", q=4 and the line is "abc"; the next pass
                // finds the LF at position 1, gives an empty line, and leaves "def" in the buffer
                // for the next call.
                if ((q == 0))
                    q = q1 + 1;

                if ((q1 == 0))
                    q1 = q + 1;

                if ((q > q1))
                    q = q1;

                string sb;
                if ((q > 1))
                {
                    // strips out the cr/lf
                    sb = Strings.Mid(tcpAPRS_InputText, 1, q - 1);
                }
                else
                {
                    // get ride of leading cr.
                    sb = "";
                }

                // When the break is the last character, the buffer is emptied instead of calling
                // Mid past its end.
                if ((Strings.Len(tcpAPRS_InputText) > q))
                {
                    // gets rid of the rest of the line.
                    tcpAPRS_InputText = Strings.Mid(tcpAPRS_InputText, q + 1);
                }
                else
                {
                    tcpAPRS_InputText = "";
                }

                // add into crosspoint if the label is long enough to validate.
                if ((Strings.Len(sb) > 5))
                {
                    // Lines of 5 characters or fewer, including the empty pieces between a CR and
                    // an LF, are never submitted.
                    crosspoint.Submit(tcpAPRS_ListeningPort, sb);
                }
            }
            boolInBuildString = false;
        }

        /// <summary>
        ///  rest of the delegated functions 
        /// </summary>
        private object tcpAGWPE_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            return null;
        }

        private object tcpAPRS_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            DictionaryEntry ds;

            // After WeAreClosing is set, lines routed here are dropped rather than written to
            // sockets that are being torn down.
            if (WeAreClosing)
            {
                return null;
            }

            IDictionaryEnumerator idict;
            int z, x;
            FarPoint.Win.Spread.SheetView sv1 = this.FpTCPAPRSServerSpread.ActiveSheet;
            for (z = 0; z <= checked(sv1.RowCount - 1); z++)
            {
                // Only grid rows whose local port equals the incoming hub port are used; a row
                // whose port text is not a number reads as 0.
                x = Convert.ToInt32(Math.Round(Conversion.Val(sv1.Cells[z, 0].Text)));
                if ((setup.intIncomingHubport == x))
                lock (lckMcolTCPAPRSServer)
                {
                    // The client dictionary is matched to each qualifying row by stream id in
                    // column 4, and the line is sent only to clients whose stream can still write.
                    idict = mcolTCPAPRSServer.GetEnumerator();
                    while (idict.MoveNext())
                    {
                        ds = (DictionaryEntry)idict.Current;
                        if (Operators.ConditionalCompareObjectEqual(ds.Key, sv1.Cells[z, 4].Text, false))
                        {
                            // check the stream id's are the same.
                            ConnectionEventArgs c = (ConnectionEventArgs)ds.Value;
                            if (c.Tcp.Stream.CanWrite)
                                c.Tcp.Send(Line + "\r\n");
                        }
                    }
                }
            }
            return null;
        }

        private object DevMonitor_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {

            // The list's Tag holds the largest number of lines to keep; a missing, non-numeric or
            // below-1 value is reset to 20.
            if ((Conversion.Val(devMonitor.Tag) < 1d))
                devMonitor.Tag = "20";

            // The oldest lines are removed until there is room, so once the new line is added the
            // count never exceeds Tag. With Tag "20" and 20 items, one is removed and one is
            // added.
            while (Operators.ConditionalCompareObjectGreaterEqual(devMonitor.Items.Count, devMonitor.Tag, false))
                devMonitor.Items.RemoveAt(0);

            devMonitor.Items.Add("::" + Strings.Format(PortIn) + "::" + Strings.Format(Line));
            return null;
        }

        private object DevUIView_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            return null;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Submits a fixed test line on crosspoint port 0.
            crosspoint.Submit(0, "THIS IS A TEST");
        }

        private void tcpserver_start()
        {
            // Creates the single crosspoint port that is shared by the hub and GPRS listeners; its
            // lines go to tcpserver_SendOut.
            int port = crosspoint.NewPort(Crosspoint.devices.devTCPAPRSSERV, new Crosspoint.DeviceDelegate(tcpserver_SendOut));
            tcpAPRSServer_ListeningPort = port;
            crosspoint.CrosspointEnable(-1, port, true);
            crosspoint.CrosspointEnable(port, port, false);
        }

        private void tcpGPRSServer_Start(int tcpPort)
        {
            // The shared port is created only when the hub menu item is not checked, so starting
            // the second listener does not register a second port.
            if ((mnuServHub.Checked == false))
            {
                tcpserver_start();
            }
            // Listen starts accepting clients; each accepted client is then handled on its own in
            // a Listening handler.
            tcpGPRSserver.Listen(tcpPort);
        }

        private void tcpAPRSServer_Start(int tcpPort)
        {
            // The same shared-port check, from the hub side: the port is created only when the
            // GPRS menu item is not checked.
            if ((mnuServGPRS.Checked == false))
            {
                tcpserver_start();
            }
            tcpAPRSServer.Listen(tcpPort);
        }

        private void tcpAPRSServer_Stop()
        {
            tcpAPRSServer.Close();
        }

        private void tcpGPRSServer_Stop()
        {
            tcpGPRSserver.Close();
        }

        private object tcpserver_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            DictionaryEntry ds;

            if (WeAreClosing)
                return null;

            IDictionaryEnumerator idict;
            lock (lckMcolTCPAPRSServer)
            {
                idict = mcolTCPAPRSServer.GetEnumerator();

                while (idict.MoveNext())
                {
                    ds = (DictionaryEntry)idict.Current;

                    ConnectionEventArgs c = (ConnectionEventArgs)ds.Value;
                    // Writes to every writable client except those accepted on the GPRS port or on
                    // local port 1596.
                    if ((c.Tcp.Stream.CanWrite & c.Tcp.LocalEndPoint.Port != setup.intIncomingGPRSport & c.Tcp.LocalEndPoint.Port != 1596))
                        c.Tcp.Stream.Write(Line + "\r\n");
                }
            }
            return null;
        }

        private void tcpServer_Listening(object sender, ConnectionEventArgs e)
        {
            // Runs for the whole life of one client connection. It records the client in the grid
            // and in the dictionary, claims a text slot, blocks reading lines until the client
            // disconnects, then releases everything.
            bool dataready = false;
            int j;
            int slot;
            string within = default, streamId;
            FarPoint.Win.Spread.SheetView sv1;
            int x;
            FarPoint.Win.Spread.SheetView sv;
            // Show Client Details  
            lock (lckTCPAPRSServerSpread)
            {
                sv = FpTCPAPRSServerSpread.ActiveSheet;

                // findnewconnectionsrow takes the spread lock again; this is fine because a lock
                // that is already held by the same thread can be entered again.
                j = Convert.ToInt32(findnewconnectionsrow());
                sv.Cells[j, 0].Text = Convert.ToString(e.Tcp.LocalEndPoint.Port);
                sv.Cells[j, 1].Text = e.Tcp.LocalEndPoint.Address.ToString();
                sv.Cells[j, 2].Text = Convert.ToString(e.Tcp.RemoteEndPoint.Port);
                sv.Cells[j, 3].Text = e.Tcp.RemoteEndPoint.Address.ToString();
                // The socket handle text is the stream id that links this grid row, the dictionary
                // key and the text slot together.
                sv.Cells[j, 4].Text = e.Tcp.Socket.Handle.ToString();
                streamId = e.Tcp.Socket.Handle.ToString();

                // last received
                sv.Cells[j, 7].Text = Convert.ToString(Microsoft.VisualBasic.DateAndTime.Now);
            }
            // A 250 ms send timeout stops a slow client from holding up the SendOut loops, which
            // write to clients while holding the dictionary lock.
            e.Tcp.SendTimeout = 250;

            // Add Client to the Collection
            lock (lckMcolTCPAPRSServer)
            {
                // Dictionary keys must be unique, so a stream id that is already present makes Add
                // throw.
                mcolTCPAPRSServer.Add(streamId, e);

                // Find the position in connection array to put the 
                j = 0;
                do
                {
                    // Claims the first of the 100 text slots marked "NULL" and empties it. When
                    // none is free, slot becomes -1 and this client's text is not stored.
                    if ((string.Compare(tcpServerConnectionText[j], "NULL", false) == 0))
                    {
                        tcpServerConnectionText[j] = "";
                        tcpServerConnectionTextStreams[j] = streamId;
                        break;
                    }
                    j = checked(j + 1);
                }
                while (j <= 99);
                slot = j <= 99 ? j : -1;
            }

            // Read the connection till eof (client disconnects) or connection is broken
            while (e.Tcp.Connected)
            {
                try
                {
                    // *** This is the blocking call that waits for input from the client ***
                    // this uses a cr as data does not come in lumped chunks. It does however assume the message is shorter than 256 chars
                    within = e.Tcp.Stream.Read("\r", 256, ref dataready);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                // Appending "" turns the initial null into an empty string so that Replace cannot
                // throw. After a failed read, within is empty, so only a bare "\r" is appended.
                within += "";
                within = within.Replace("\r", "");
                within = within.Replace("\n", "");

                // Appends incoming data to the connections string
                lock (lckMcolTCPAPRSServer)
                {
                    if (slot >= 0)
                        tcpServerConnectionText[slot] += within + "\r";
                }
                within = "";
            }

            // Remove connection from collection nad update the array
            lock (lckMcolTCPAPRSServer)
            {
                mcolTCPAPRSServer.Remove(streamId);
                if (slot >= 0)
                {
                    // Marking the slot "NULL" again makes it free for the next client.
                    tcpServerConnectionText[slot] = "NULL";
                    tcpServerConnectionTextStreams[slot] = "";
                }
                mcolTCPAPRSServer.Remove(streamId);
            }
            // During shutdown the grid is left alone, so the thread never touches the form while
            // it is closing.
            if (WeAreClosing)
            {
                return;
            }

            // Tidies up spread, the object disposes of the tcp's
            lock (lckTCPAPRSServerSpread)
            {
                sv1 = FpTCPAPRSServerSpread.ActiveSheet;
                for (j = 0; j <= checked(sv1.RowCount - 1); j++)
                    if ((sv1.RowCount > -1))
                        if ((string.Compare(sv1.Cells[j, 4].Text, streamId, false) == 0))
                        {
                            // Clears every column except the last, Disconnect. Clearing column 1
                            // is what lets findnewconnectionsrow hand this row out again.
                            for (x = 0; x <= checked(sv1.ColumnCount - 2); x++)
                                sv1.Cells[j, x].Text = "";
                            break;
                        }
            }
        }

        private object tcpRealTrack_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            DictionaryEntry ds;

            if (WeAreClosing)
                return null;

            IDictionaryEnumerator idict;
            lock (lckMcolTCPAPRSServer)
            {
                idict = mcolTCPAPRSServer.GetEnumerator();
                while (idict.MoveNext())
                {
                    ds = (DictionaryEntry)idict.Current;

                    ConnectionEventArgs c = (ConnectionEventArgs)ds.Value;
                    // Unlike tcpserver_SendOut, this skips only clients on the GPRS port.
                    if ((c.Tcp.Stream.CanWrite & c.Tcp.LocalEndPoint.Port != setup.intIncomingGPRSport))
                        c.Tcp.Stream.Write(Line + "\r\n");
                }
            }
            return null;
        }

        /// <summary>
        /// Works the same way as tcpServer_Listening, except that it first sends "$id#" to the new
        /// client and reads messages ending in "#" rather than in CR.
        /// </summary>
        private void tcpRealtrack_Listening(object sender, ConnectionEventArgs e)
        {
            bool dataready = false;
            int j;
            int slot;
            string within = default, streamId;
            FarPoint.Win.Spread.SheetView sv1;
            int x;
            FarPoint.Win.Spread.SheetView sv;
            // Show Client Details  
            lock (lckTCPAPRSServerSpread)
            {
                sv = FpTCPAPRSServerSpread.ActiveSheet;

                j = Convert.ToInt32(findnewconnectionsrow());
                sv.Cells[j, 0].Text = Convert.ToString(e.Tcp.LocalEndPoint.Port);
                sv.Cells[j, 1].Text = e.Tcp.LocalEndPoint.Address.ToString();
                sv.Cells[j, 2].Text = Convert.ToString(e.Tcp.RemoteEndPoint.Port);
                sv.Cells[j, 3].Text = e.Tcp.RemoteEndPoint.Address.ToString();
                sv.Cells[j, 4].Text = e.Tcp.Socket.Handle.ToString();
                streamId = e.Tcp.Socket.Handle.ToString();

                // last received
                sv.Cells[j, 7].Text = Convert.ToString(Microsoft.VisualBasic.DateAndTime.Now);
            }
            e.Tcp.SendTimeout = 250;

            // Add Client to the Collection
            lock (lckMcolTCPAPRSServer)
            {
                mcolTCPAPRSServer.Add(streamId, e);

                // Find the position in connection array to put the 
                j = 0;
                do
                {
                    if ((string.Compare(tcpServerConnectionText[j], "NULL", false) == 0))
                    {
                        tcpServerConnectionText[j] = "";
                        tcpServerConnectionTextStreams[j] = streamId;
                        break;
                    }
                    j = checked(j + 1);
                }
                while (j <= 99);
                slot = j <= 99 ? j : -1;
            }

            // at this point, send out the greeter string
            DirectedSendOut(streamId, "$id#");
            // Read the connection till eof (client disconnects) or connection is broken
            while (e.Tcp.Connected)
            {
                try
                {
                    // *** This is the blocking call that waits for input from the client ***
                    within = e.Tcp.Stream.Read("#", 128, ref dataready);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                within += "";
                within = within.Replace("\r", "");
                within = within.Replace("\n", "");

                // Appends incoming data to the connections string
                lock (lckMcolTCPAPRSServer)
                {
                    if (slot >= 0)
                        tcpServerConnectionText[slot] += within + "\r";
                }
                within = "";
            }

            // Remove connection from collection nad update the array
            lock (lckMcolTCPAPRSServer)
            {
                mcolTCPAPRSServer.Remove(streamId);
                if (slot >= 0)
                {
                    tcpServerConnectionText[slot] = "NULL";
                    tcpServerConnectionTextStreams[slot] = "";
                }
                mcolTCPAPRSServer.Remove(streamId);
            }

            if (WeAreClosing)
            {
                return;
            }

            // Tidies up spread, the object disposes of the tcp's
            lock (lckTCPAPRSServerSpread)
            {
                sv1 = FpTCPAPRSServerSpread.ActiveSheet;
                for (j = 0; j <= checked(sv1.RowCount - 1); j++)
                    if ((sv1.RowCount > -1))
                        if ((string.Compare(sv1.Cells[j, 4].Text, streamId, false) == 0))
                        {
                            for (x = 0; x <= checked(sv1.ColumnCount - 2); x++)
                                sv1.Cells[j, x].Text = "";
                            break;
                        }
            }
        }

        private int GetIndexfromStreamID(string StreamID)
        // returns the index number for an array entry bu stream ID
        {
            // Returns the first slot whose stream id matches. When nothing matches it also returns
            // 0, which looks the same as a match in slot 0.
            int GetIndexfromStreamID = 0;
            int x;
            for (x = 0; x <= 99; x++)
            {
                if ((string.Compare(this.tcpServerConnectionTextStreams[x], StreamID, false) == 0))
                {
                    GetIndexfromStreamID = x;
                    break;
                }
            }
            return GetIndexfromStreamID;
        }

        private object findnewconnectionsrow()
        {
            int x;
            FarPoint.Win.Spread.SheetView sv;
            lock (lckTCPAPRSServerSpread)
            {
                sv = FpTCPAPRSServerSpread.ActiveSheet;

                // A row is free when its Local Address column is empty, because the listener
                // cleanup clears that column.
                for (x = 0; x <= checked(sv.RowCount - 1); x++)
                    if ((Operators.CompareString(sv.Cells[x, 1].Text, "", false) == 0))
                        return x;
            }
            // When every row is taken, a message box is shown and row 0 is returned, so the new
            // client's details are written over row 0.
            Interaction.MsgBox("Please contact Fabrikam Systems for more licenses");
            return 0;
        }
    }
}
