/*
 * Runs the netAPRSlib crosspoint router and decoder inside a live application window opened
 * through Window. Ports are made with NewPort, joined by CrosspointEnable or by the grid, and fed
 * with Submit, while recording delegates show which ports a line reached. Other tests decode
 * single lines with APRSdecoded, and follow a map double-click through the popup menu into the
 * master sheet, the monitor and the display sheet.
 */
using System.Collections.Generic;
using System.Linq;
using netAPRSlib;
using Xunit;

namespace netAPRS.Tests
{
    public class CrosspointTests
    {
        [Fact]
        public void ALineReachesExactlyThePortsTheMatrixEnables()
        {
            using (var w = new Window())
            {
                Crosspoint cp = w.Form.crosspoint;
                var got = new List<string>();
                // Each recording delegate logs its port name and the line it got, as "a:A>APRS:1",
                // so got also keeps the order of the calls.
                Crosspoint.DeviceDelegate Record(string name) => (p, l, d) => { got.Add(name + ":" + l); return null; };
                int a = cp.NewPort(Crosspoint.devices.devTCPAPRS, Record("a"));
                int b = cp.NewPort(Crosspoint.devices.devAGWPE, Record("b"));
                // A port with a null delegate can still send, but lines routed to it leave no
                // trace in got.
                int silent = cp.NewPort(Crosspoint.devices.devRealTrack, null);
                // -1 stands for every port on that side: row a sends to all ports, column b takes
                // from all, and then the single cell (a, b) is cleared again.
                cp.CrosspointEnable(a, -1, true);
                cp.CrosspointEnable(-1, b, true);
                cp.CrosspointEnable(a, b, false);
                // This port is made after the enables, yet the expected list shows a's line
                // reaching it, so a row enabled with -1 also covers ports made later.
                int later = cp.NewPort(Crosspoint.devices.devLog, Record("later"));

                cp.Submit(a, "A>APRS:1");
                cp.Submit(silent, "S>APRS:2");
                // From a, the line reaches a itself and later but not b, whose cell was cleared;
                // from silent, it reaches only b, through the column enable; deliveries follow
                // port order.
                Assert.Equal(new[] { "a:A>APRS:1", "later:A>APRS:1", "b:S>APRS:2" }, got);

                got.Clear();
                // Closing b leaves silent with no enabled destination, so the next line reaches
                // nobody, and b's entry leaves the port list.
                cp.closePort(b);
                cp.Submit(silent, "S>APRS:3");
                Assert.Empty(got);
                Assert.DoesNotContain(w.Form.lstPorts.Items.Cast<string>(), item => item.EndsWith("AGWPE"));

                // Unticking a cell of the crosspoint grid stops that route.
                var grid = w.Form.FpPortsCrosspoint;
                // Grid cells are indexed by source row and destination column, using the numbers
                // NewPort returned.
                Assert.Equal(true, grid.ActiveSheet.Cells[a, later].Value);
                grid.ActiveSheet.Cells[a, later].Value = false;
                grid.ClickButton(a, later);
                cp.Submit(a, "A>APRS:4");
                Assert.Equal(new[] { "a:A>APRS:4" }, got);
            }
        }

        [Theory]
        [InlineData("VK2ABC>APRS:!3351.50S/15112.25E>090/010/A=000123 mobile", -33.858333, 151.204167, 90, 10, 123, "VK2ABC")]
        [InlineData("N0CALL>APRS,WIDE1-1:@092345z4903.50N/07201.75W-Test", 49.058333, -72.029167, 0, 0, 0, "N0CALL")]
        [InlineData("N0CALL>APRS:;LEADER   *092345z4903.50N/07201.75W>", 49.058333, -72.029167, 0, 0, 0, "LEADER")]
        [InlineData("N0CALL>APRS:$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W", 48.1173, 11.516667, 84.4, 22.4, 0, "N0CALL")]
        [InlineData("N0CALL>APRS:!/5L!!<*e7>7P[", 49.5, -72.75, 88, 36.2, 0, "N0CALL")]
        [InlineData("N0CALL>APRS:/092345z/5L!!<*e7OS]Sballoon", 49.5, -72.75, 0, 0, 10004.5, "N0CALL")]
        public void EachPositionFormatDecodes(string line, double lat, double lon, double course, double speed, double altitude, string name)
        {
            // In the first case 3351.50S is 33 + 51.50/60 = 33.858333, negated for S, and
            // 15112.25E is 151 + 12.25/60 = 151.204167; 090/010 gives course 90 and speed 10, and
            // /A=000123 gives altitude 123. The RMC case reads 4807.038 as 48 + 7.038/60 =
            // 48.1173.
            var d = new APRSdecoded(line);
            Assert.True(d.HasPosition);
            Assert.Equal(lat, d.Lat, 4);
            Assert.Equal(lon, d.Lon, 4);
            Assert.Equal(course, d.Course, 1);
            Assert.Equal(speed, d.Speed, 1);
            Assert.Equal(altitude, d.Altitude, 1);
            // For the object report the name is the object's own, LEADER, not the sender's
            // callsign.
            Assert.Equal(name, d.Name);
        }

        [Fact]
        public void AnUndecodableLineStillRoutes()
        {
            var d = new APRSdecoded("N0CALL>APRS,WIDE2-2:>status only");
            Assert.False(d.HasPosition);
            // A line without a position still yields the header part after the destination as its
            // path.
            Assert.Equal("WIDE2-2", d.Path);
            // Each of these lines fails in one field: non-digit minutes, the compressed report
            // from the theory one character short, and an RMC with status V instead of A.
            Assert.False(new APRSdecoded("N0CALL>APRS:!49XX.50N/07201.75W-").HasPosition);
            Assert.False(new APRSdecoded("N0CALL>APRS:!/5L!!<*e7>7P").HasPosition);
            Assert.False(new APRSdecoded("N0CALL>APRS:$GPRMC,123519,V,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W").HasPosition);
            using (var w = new Window())
            {
                // A line with no valid header is still routed, and the monitor shows it tagged
                // with the sending GUI port, 1 here.
                w.Form.crosspoint.Submit(w.Form.portGui, "garbage without header");
                Assert.Contains("::1::garbage without header", w.Monitor);
            }
        }

        [Fact]
        public void AddStationAfterADoubleClickLandsAtTheClickedPoint()
        {
            using (var w = new Window())
            {
                string type = "Map", zone = "";
                w.Form.MapDoubleClickCallback(ref type, 10, 10, -33.5, 151.25, ref zone, 0, 0);
                w.Answer = "VK2XYZ";
                w.Form.mnuPopupAddStation.PerformClick();
                Assert.Equal("-33.5", w.Master("VK2XYZ", Crosspoint.colLat));
                Assert.Equal("151.25", w.Master("VK2XYZ", Crosspoint.colLon));
                // The clicked point is sent in degrees and minutes: 0.5 degree is 30.00 minutes
                // and 0.25 is 15.00, which gives 3330.00S/15115.00E.
                Assert.Contains(w.Monitor, line => line.Contains("VK2XYZ>APRS:!3330.00S/15115.00E-"));
            }
        }

        [Fact]
        public void AStationOutsideTheGeoRectangleStaysOutOfDisplayPositions()
        {
            using (var w = new Window())
            {
                string type = "Map", zone = "";
                // Two double-clicks set the geo rectangle's corners, (-33, 150) through Filter 1
                // and (-34, 152) through Filter 2, and mnuGuiGeo turns the filter on.
                w.Form.MapDoubleClickCallback(ref type, 0, 0, -33, 150, ref zone, 0, 0);
                w.Form.mnuPopupFilter1.PerformClick();
                w.Form.MapDoubleClickCallback(ref type, 0, 0, -34, 152, ref zone, 0, 0);
                w.Form.mnuPopupFilter2.PerformClick();
                w.Form.mnuGuiGeo.PerformClick();
                w.Form.crosspoint.Submit(w.Form.portGui, "INSIDE>APRS:!3330.00S/15100.00E-");
                // INSIDE sits at -33.5, 151, between the corners, while OUTSIDE at -35.5 lies
                // south of them, so only the display sheet drops OUTSIDE and the master sheet
                // keeps it.
                w.Form.crosspoint.Submit(w.Form.portGui, "OUTSIDE>APRS:!3530.00S/15100.00E-");
                var display = w.Form.FpDevGuiDisplay.ActiveSheet;
                var shown = Enumerable.Range(0, display.RowCount).Select(r => display.Cells[r, 2].Text).ToList();
                Assert.Contains("INSIDE", shown);
                Assert.DoesNotContain("OUTSIDE", shown);
                Assert.True(w.Row("OUTSIDE") >= 0);

                // A button cell toggles its flag in the master sheet.
                int row = shown.IndexOf("INSIDE");
                // Column 0 of the display row is a button cell, and one click sets that station's
                // monitor flag to ON in the master sheet.
                w.Form.FpDevGuiDisplay.ClickButton(row, 0);
                Assert.Equal("ON", w.Master("INSIDE", Crosspoint.colMonitor));
            }
        }
    }
}
