/*
 * Exercises the map links. The oziStub functions of the OziAPI library let the test count and read
 * waypoints and fire Ozi's moving-map and double-click callbacks. Each returns 0 when the
 * application took the call and -1 once the matching menu item is off. The MapPoint test reads
 * pushpins from the in-memory map of the MapPoint classes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace netAPRS.Tests
{
    public class MapTests
    {
        // The map's part, played through the OziExplorer stand-in.
        [DllImport("OziAPI")] private static extern int oziStubWaypointCount();
        [DllImport("OziAPI")] private static extern int oziStubWaypoint(string name, out double lat, out double lon, out int symbol);
        [DllImport("OziAPI")] private static extern int oziStubMovingMap(double lat, double lon, double speed, double course, double magvar, double altitude);
        [DllImport("OziAPI")] private static extern int oziStubDoubleClick(int x, int y, double lat, double lon);

        /// <summary>
        /// Returns latitude, longitude and symbol in one array, and fails the test unless
        /// oziStubWaypoint returns 0.
        /// </summary>
        private static double[] Waypoint(string name)
        {
            double lat, lon;
            int symbol;
            Assert.Equal(0, oziStubWaypoint(name, out lat, out lon, out symbol));
            return new[] { lat, lon, symbol };
        }

        [Fact]
        public void OziKeepsAWaypointAStationMovesItLeavesATrailDecaysClearsAndSyncs()
        {
            using (var w = new Window())
            {
                // The count may not start at zero, so only its growth is checked.
                int before = oziStubWaypointCount();
                w.Form.crosspoint.Submit(w.Form.portGui, "OLD>APRS:!3351.50S/15112.25E>");
                w.Form.mnuServOzi.PerformClick();
                Assert.True(w.Form.mnuServOzi.Checked);
                w.Form.mnuInterfaceOziAutoTrail.PerformClick();
                // OLD was known before Ozi was switched on; before + 3 counts OLD, NEW and the
                // trail point NEW-1 that the move left behind.
                w.Form.crosspoint.Submit(w.Form.portGui, "NEW>APRS:!3352.50S/15113.25E>090/010");
                w.Form.crosspoint.Submit(w.Form.portGui, "NEW>APRS:!3353.50S/15113.25E>090/010");
                Assert.Equal(before + 3, oziStubWaypointCount());
                // NEW moved to 3353.50S, which is 33 + 53.5/60 = 33.891667, and NEW-1 keeps the
                // earlier 3352.50S, which is 33.875.
                Assert.Equal(-33.891667, Waypoint("NEW")[0], 6);
                Assert.Equal(-33.875, Waypoint("NEW-1")[0], 6);

                // Backdating OLD's updated cell by an hour makes the decay pass mark OLD STALE and
                // give its waypoint a symbol different from fresh NEW's.
                w.Form.FpDevGuiMaster.ActiveSheet.Cells[w.Row("OLD"), Crosspoint.colUpdated].Text = Convert.ToString(DateTime.Now.AddHours(-1));
                w.Form.crosspoint.DevGui_DecayIcons();
                Assert.Equal("STALE", w.Master("OLD", Crosspoint.colStale));
                Assert.Equal("", w.Master("NEW", Crosspoint.colStale));
                Assert.NotEqual(Waypoint("NEW")[2], Waypoint("OLD")[2]);

                // Clear removes every waypoint and empties the stored Ozi IDs. Sync then recreates
                // one waypoint per station, 2 in all, without the trail point, and NEW's 15113.25E
                // becomes 151 + 13.25/60 = 151.220833.
                w.Form.mnuInterfacesOziClear.PerformClick();
                Assert.Equal(0, oziStubWaypointCount());
                Assert.Equal("", w.Master("NEW", Crosspoint.colOziID));
                w.Form.mnuInterfacesOziSync.PerformClick();
                Assert.Equal(2, oziStubWaypointCount());
                Assert.Equal(151.220833, Waypoint("NEW")[1], 6);
            }
        }

        [Fact]
        public void TheMovingMapFillsTheOziPositionAndADoubleClickShowsThePopup()
        {
            using (var w = new Window())
            {
                w.Form.mnuServOzi.PerformClick();
                w.Form.mnuInterfaceOziGetGPS.PerformClick();
                // With Get GPS on, a moving-map position fills the Ozi fields and an RMC line:
                // -33.5 becomes 3330.0000,S and 151.25 becomes 15115.0000,E, followed by speed 10
                // and course 90.
                Assert.Equal(0, oziStubMovingMap(-33.5, 151.25, 10, 90, 0, 100));
                Assert.Equal("-33.5", w.Form.txtOziLat.Text);
                Assert.Equal("151.25", w.Form.txtOziLon.Text);
                Assert.StartsWith("$GPRMC,", w.Form.NMEAline.Text);
                Assert.Contains(",A,3330.0000,S,15115.0000,E,10,90,", w.Form.NMEAline.Text);

                // A double-click opens the popup once and moves the Ozi position to the clicked
                // point; with Ozi off, the call returns -1 and no popup appears.
                Assert.Equal(0, oziStubDoubleClick(5, 5, -34.25, 150.5));
                Assert.Equal(1, w.Popups);
                Assert.Equal("-34.25", w.Form.txtOziLat.Text);
                w.Form.mnuServOzi.PerformClick();
                Assert.Equal(-1, oziStubDoubleClick(5, 5, -35, 150));
                Assert.Equal(1, w.Popups);
                w.Form.mnuInterfaceOziGetGPS.PerformClick();
                // With Get GPS also off, a moving-map position is refused.
                Assert.Equal(-1, oziStubMovingMap(0, 0, 0, 0, 0, 0));
            }
        }

        [Fact]
        public void MapPointGetsAPushpinForEachStation()
        {
            using (var w = new Window())
            {
                // FIRST arrives before MapPoint is switched on yet still gets a pushpin, so
                // switching on pins the stations already known, in arrival order.
                w.Form.crosspoint.Submit(w.Form.portGui, "FIRST>APRS:!3351.50S/15112.25E>");
                w.Form.mnuServMapPoint.PerformClick();
                w.Form.crosspoint.Submit(w.Form.portGui, "SECOND>APRS:!3352.50S/15113.25E>");
                var map = w.Form.devMapPoint.application.ActiveMap;
                Assert.Equal(new[] { "FIRST", "SECOND" }, map.Pushpins.Select(p => p.Name));
                Assert.Equal(-33.875, map.FindPushpin("SECOND").Location.Latitude, 6);
                // The master sheet keeps the pushpin's name, which is the callsign, as the
                // station's MapPoint ID.
                Assert.Equal("SECOND", w.Master("SECOND", Crosspoint.colMapPointID));
                w.Form.mnuServMapPoint.PerformClick();
                // Switching MapPoint off quits the application.
                Assert.False(w.Form.devMapPoint.application.Running);
            }
        }
    }
}
