/*
 * Tests each network service against a scripted peer. A Window is opened with the settings for the
 * service, and the service is switched on from its menu. Peer plays the other side: Listen and
 * Accept where the application dials out, Connect where it listens, Send for raw text, and Waits
 * to expect text from the application. Window.Until waits for the effect to show in the monitor or
 * a sheet, and the service is switched off again where the test needs it.
 */
using System.Linq;
using Xunit;

namespace netAPRS.Tests
{
    public class NetworkTests
    {
        private const string Position = "VK2ABC>APRS:!3351.50S/15112.25E>hello";

        [Fact]
        public void TheAPRSServerGetsTheLoginAndItsLinesReachTheMonitor()
        {
            var server = Peer.Listen();
            // The peer listens on a port the system picks, and the test hands that port to the
            // window through strOutgoingServer.
            int port = ((System.Net.IPEndPoint)server.LocalEndpoint).Port;
            using (var w = new Window("strOutgoingServer", "127.0.0.1:" + port, "strOutgoingServerLogin", "user N0CALL pass -1", "strOutgoingServerConnectString", "#filter r/-33/151/50"))
            {
                w.Form.mnuServAPRSServ.PerformClick();
                using (var peer = Peer.Accept(server))
                {
                    // On connecting, the client writes the login line and then the connect string,
                    // each ended by CR LF.
                    Assert.True(peer.Waits("user N0CALL pass -1\r\n#filter r/-33/151/50\r\n"));
                    // The banner line begins with #; only the position line is checked, and it
                    // must reach the monitor tagged with the APRS server port.
                    peer.Send("# server banner\r\n" + Position + "\r\n");
                    Assert.True(Window.Until(() => w.Monitor.Contains("::" + w.Form.portAPRS + "::" + Position)));
                    // The latitude is kept at full double precision, 33 + 51.5/60 = 33.8583333...,
                    // negated for S, and the first 17 characters are compared.
                    Assert.Equal("-33.8583333333333", w.Master("VK2ABC", Crosspoint.colLat).Substring(0, 17));

                    // Two lines in one read are submitted once each; a line split by the reads arrives whole.
                    peer.Send("VE2ABC>APRS:!4903.50N/07201.75W-a\r\nVE2DEF>APRS:!4530.00N/07330.00W-b\r\nV");
                    // The first read ends in a lone V, which must be held until the next read
                    // completes VE2GHI, while VE2DEF, whole in the first read, must be submitted
                    // only once.
                    Assert.True(Window.Until(() => w.Monitor.Any(l => l.Contains("VE2DEF"))));
                    peer.Send("E2GHI>APRS:!4530.00N/07330.00W-c\r\n");
                    Assert.True(Window.Until(() => w.Monitor.Any(l => l.EndsWith("::VE2GHI>APRS:!4530.00N/07330.00W-c"))));
                    Assert.Single(w.Monitor, l => l.Contains("VE2DEF"));
                }
                w.Form.mnuServAPRSServ.PerformClick();
                // Switching the service off closes the TCP connection.
                Assert.False(w.Form.tcpAPRS.Connected);
            }
            server.Stop();
        }

        [Fact]
        public void AnAGWPEMonitorFrameBecomesALineAndTheBeaconGoesOut()
        {
            var agwpe = Peer.Listen(8000);
            using (var w = new Window("intBCNtxrate", "1", "strStationCallsign", "N0CALL"))
            {
                w.Form.mnuServAGWPE.PerformClick();
                using (var peer = Peer.Accept(agwpe))
                {
                    // The application first sends a bare 36-byte AGWPE header of kind m, which
                    // asks the engine for monitored frames.
                    Assert.True(peer.Waits(new string('\0', 4) + "m" + new string('\0', 31)));
                    // Frame builds an AGWPE header of 8 + 10 + 10 + 8 = 36 bytes: port, kind U for
                    // a monitored frame, from and to callsigns padded to 10 bytes, and the data
                    // length in its low byte only, so data must stay under 256 characters.
                    void Frame(string data) => peer.Send("\0\0\0\0U\0\0\0" + "VK2ABC\0\0\0\0" + "APRS\0\0\0\0\0\0" + (char)data.Length + "\0\0\0\0\0\0\0" + data);
                    Frame(" 1:Fm VK2ABC To APRS Via WIDE1-1 <UI pid=F0 Len=20 >[12:34:56]\r!3351.50S/15112.25E>\r\r\0");
                    // The monitor text "Fm VK2ABC To APRS Via WIDE1-1", with the payload after the
                    // first CR, becomes the line VK2ABC>APRS,WIDE1-1:payload.
                    Assert.True(Window.Until(() => w.Monitor.Contains("::" + w.Form.portAGWPE + "::VK2ABC>APRS,WIDE1-1:!3351.50S/15112.25E>")));
                    // A frame without " To " is dropped; a shorter frame after a longer one carries nothing of it.
                    Frame("junk");
                    Window.Pump(1500);
                    Frame(" 1:Fm VK2DEF To APRS <UI pid=F0 Len=2 >[12:34:57]\r>a\r\r");
                    Assert.True(Window.Until(() => w.Monitor.Any(l => l.Contains("VK2DEF"))));
                    // The exact match shows that nothing is left over from the longer frame
                    // before.
                    Assert.Equal("::" + w.Form.portAGWPE + "::VK2DEF>APRS:>a", w.Monitor.Last());
                    // With beacon rate 1, the NMEA line goes out as an AGWPE frame of kind M from
                    // N0CALL to APRS, each callsign padded to 10 bytes with a zero byte and
                    // spaces, and followed by the line itself.
                    w.Form.NMEAline.Text = "$GPRMC,123519,A,3351.500,S,15112.250,E,0,0,230394,,";
                    Assert.True(peer.Waits("M\0\0\0N0CALL\0   APRS\0     "));
                    Assert.True(peer.Waits("$GPRMC,123519,A,3351.500,S,15112.250,E,0,0,230394,,"));
                }
            }
            agwpe.Stop();
        }

        [Fact]
        public void AHubClientsLineReachesTheOtherClientAndTheCrosspoint()
        {
            int port = Peer.FreePort();
            using (var w = new Window("intIncomingHubport", port.ToString()))
            {
                w.Form.mnuServHub.PerformClick();
                using (var first = Peer.Connect(port))
                using (var second = Peer.Connect(port))
                {
                    // Row 1 of the server sheet belongs to the second client, so waiting for its
                    // port cell ensures both clients are registered before anything is sent.
                    Assert.True(Window.Until(() => w.Form.FpTCPAPRSServerSpread.ActiveSheet.Cells[1, 0].Text == port.ToString()));
                    // An overlong line of 200 X comes first, and the position after it must still
                    // reach the other client, ended by CR LF instead of CR, and the crosspoint.
                    first.Send(new string('X', 200) + "\r" + Position + "\r");
                    Assert.True(second.Waits(Position + "\r\n"));
                    Assert.True(Window.Until(() => w.Monitor.Any(l => l.EndsWith("::" + Position))));
                    // Column 6 of the first client's row shows the callsign taken from its line.
                    Assert.Equal("VK2ABC", w.Form.FpTCPAPRSServerSpread.ActiveSheet.Cells[0, 6].Text);

                    // Lines routed from the window also go out to hub clients.
                    w.Form.crosspoint.Submit(w.Form.portGui, "N0CALL>APRS:>from the window");
                    Assert.True(first.Waits("N0CALL>APRS:>from the window\r\n"));
                }
            }
        }

        [Fact]
        public void AGPRSTrackerIsNamedByConnectAndItsRMCArrivesAsAPosition()
        {
            int port = Peer.FreePort();
            using (var w = new Window("intIncomingGPRSport", port.ToString()))
            {
                w.Form.mnuServGPRS.PerformClick();
                using (var tracker = Peer.Connect(port))
                {
                    tracker.Send("#CONNECT,N0CALL\r" + new string('X', 200) + "\r");
                    tracker.Send("#GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W\r");
                    // The tracker's #GPRMC is passed on with # turned into $, under a header built
                    // from the CONNECT callsign, and 4807.038 is 48 + 7.038/60 = 48.1173.
                    Assert.True(Window.Until(() => w.Monitor.Any(l => l.EndsWith("::N0CALL>APRS:$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W"))));
                    // Column 8 shows the connection type, which here is GPRS.
                    Assert.Equal("GPRS", w.Form.FpTCPAPRSServerSpread.ActiveSheet.Cells[0, 8].Text);
                    Assert.StartsWith("48.117", w.Master("N0CALL", Crosspoint.colLat));
                }
            }
        }

        [Fact]
        public void RealTrackGreetsAndAcknowledges()
        {
            using (var w = new Window())
            {
                w.Form.mnuServRealTrack.PerformClick();
                // RealTrack listens on the fixed port 1596 and greets each connection with $id#,
                // and the reply $ID,callsign# is acknowledged with $ok#.
                using (var tracker = Peer.Connect(1596))
                {
                    Assert.True(tracker.Waits("$id#"));
                    tracker.Send("$ID,N0CALL#");
                    Assert.True(tracker.Waits("$ok#"));
                    Assert.True(Window.Until(() => w.Form.FpTCPAPRSServerSpread.ActiveSheet.Cells[0, 8].Text == "REALTRACK"));
                    Assert.Equal("N0CALL", w.Form.FpTCPAPRSServerSpread.ActiveSheet.Cells[0, 6].Text);
                }
                // Switching off and on again must bring the listener back, as the new greeting
                // shows, and the last click leaves it off.
                w.Form.mnuServRealTrack.PerformClick();
                w.Form.mnuServRealTrack.PerformClick();
                using (var tracker = Peer.Connect(1596))
                    Assert.True(tracker.Waits("$id#"));
                w.Form.mnuServRealTrack.PerformClick();
            }
        }

        [Fact]
        public void TheWebServerTakesPositionsAndListsThem()
        {
            using (var w = new Window())
            {
                w.Form.mnuServNetGPS.PerformClick();
                using (var phone = Peer.Connect(80))
                {
                    // The web server listens on port 80; a phone reports un, pw and an APRS
                    // position in cds, gets <html>GPSOK</html>, and then the connection is closed.
                    phone.Send("GET /?un=N0CALL&pw=13023&cds=!4903.50N/07201.75W- HTTP/1.0\r\nHost: localhost\r\n\r\n");
                    Assert.True(phone.Waits("<html>GPSOK</html>"));
                    Assert.True(phone.Ends());
                }
                using (var phone = Peer.Connect(80))
                {
                    // The same pw is refused for VK2ABC, so it is checked against the callsign,
                    // and the refused report never reaches the master sheet.
                    phone.Send("GET /?un=VK2ABC&pw=13023&cds=!4903.50N/07201.75W- HTTP/1.0\r\n\r\n");
                    Assert.True(phone.Waits("<html>GPSERROR:</html>"));
                }
                Assert.True(Window.Until(() => w.Row("N0CALL") >= 0));
                Assert.True(w.Row("VK2ABC") < 0);
                using (var browser = Peer.Connect(80))
                {
                    browser.Send("GET /logpositions.xml HTTP/1.0\r\n\r\n");
                    Assert.True(browser.Waits("<Callsign>N0CALL</Callsign>"));
                    // logpositions.xml lists the accepted stations, and 4903.50N is 49 + 3.5/60 =
                    // 49.0583333.
                    Assert.Contains("<Lat>49.0583333", browser.Received);
                }
                w.Form.mnuServNetGPS.PerformClick();
            }
        }

        [Fact]
        public void ASavedTranslationRewritesAHubCallsign()
        {
            int port = Peer.FreePort();
            using (var w = new Window())
            {
                // Row 0 of the translation table maps VK2ABC to VK2NEW, and the test relies on
                // Button2, clicked with that tab selected, to save the table.
                w.Form.FpCallsignTranslation.ActiveSheet.Cells[0, 0].Text = "VK2ABC";
                w.Form.FpCallsignTranslation.ActiveSheet.Cells[0, 1].Text = "VK2NEW";
                w.Form.tabMain.SelectedTab = w.Form.tabCallsignTranslation;
                Window.Pump(100);
                w.Form.Button2.PerformClick();
            }
            // With the key taken out of Window.Quiet, the next window starts from the table just
            // saved, as the check on cell [0,1] shows; the finally block puts the empty entry back
            // for later tests.
            Window.Quiet.Remove("strCallsignTranslations");
            try
            {
                using (var w = new Window("intIncomingHubport", port.ToString(), "boolCallsignTranslate", "True"))
                {
                    Assert.Equal("VK2NEW", w.Form.FpCallsignTranslation.ActiveSheet.Cells[0, 1].Text);
                    w.Form.mnuServHub.PerformClick();
                    using (var client = Peer.Connect(port))
                    {
                        client.Send(Position + "\r");
                        // With boolCallsignTranslate on, the hub client's VK2ABC line shows up
                        // only under VK2NEW.
                        Assert.True(Window.Until(() => w.Row("VK2NEW") >= 0));
                        Assert.True(w.Row("VK2ABC") < 0);
                    }
                }
            }
            finally
            {
                Window.Quiet["strCallsignTranslations"] = "";
            }
        }
    }
}
