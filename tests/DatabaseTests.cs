/*
 * Checks the position database and the debug log as the application uses them. A Window is opened
 * with setting name and value pairs that point both files into a new temporary folder. The
 * services are switched on from the menu, lines are submitted from the GUI port, and the database
 * window is queried, after which a second Window reads the same file back. The other tests call
 * devDatabase directly, or give a log path whose folder does not exist.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace netAPRS.Tests
{
    public class DatabaseTests
    {
        private const string Position = "VK2ABC>APRS:!3351.50S/15112.25E>mobile";

        [Fact]
        public void RoutedPositionsAreStoredTrackedAndGrabbedAndTheLogGrows()
        {
            // A folder named by a new Guid keeps runs apart, and the finally block deletes it with
            // every file inside.
            string folder = Path.Combine(Path.GetTempPath(), "db" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string database = Path.Combine(folder, "positions.db"), log = Path.Combine(folder, "netAPRS.log");
            try
            {
                using (var w = new Window("strDatabaseFilename", database, "strDebugLogFilename", log))
                {
                    w.Form.mnuServDatabase.PerformClick();
                    w.Form.mnuServLog.PerformClick();
                    w.Form.crosspoint.Submit(w.Form.portGui, Position);
                    w.Form.crosspoint.Submit(w.Form.portGui, "N0CALL>APRS:>no position");
                    Assert.Contains("::" + w.Form.portGui + "::" + Position, File.ReadAllText(log));

                    w.Form.mnuGUIdatabase.PerformClick();
                    var gui = w.Form.devDatabaseGui;
                    // Only the first of the two submitted lines carries a position, so the count
                    // is 1 although both lines were routed and logged.
                    Assert.Equal(database + ": 1 positions", gui.lblDatabaseStateValue.Text);
                    gui.txtTrackCall.Text = "VK2ABC";
                    gui.cmdTrackCall.PerformClick();
                    Assert.Single(gui.lstResults.Items);
                    Assert.StartsWith("VK2ABC ", (string)gui.lstResults.Items[0]);
                    Assert.Contains(" -33.858333333", (string)gui.lstResults.Items[0]);
                    // With start and stop both an hour or more ahead, the record just stored falls
                    // outside and Track All finds nothing, while Gen List still gives the callsign
                    // regardless of that range.
                    gui.dtpStart.Value = DateTime.Now.AddHours(1);
                    gui.dtpStop.Value = DateTime.Now.AddHours(2);
                    gui.cmdTrackAll.PerformClick();
                    Assert.Empty(gui.lstResults.Items);
                    gui.cmdGenList.PerformClick();
                    Assert.Equal(new[] { "VK2ABC" }, gui.lstResults.Items.Cast<string>());
                    gui.Close();
                    // The second click switches the database service off before the next window
                    // opens the same file.
                    w.Form.mnuServDatabase.PerformClick();
                }
                using (var w = new Window("strDatabaseFilename", database))
                {
                    // The new window starts without the station, and Grab Latest Positions fills
                    // the master sheet from the file without putting anything on the monitor.
                    Assert.True(w.Row("VK2ABC") < 0);
                    w.Form.mnuGUIdatabase.PerformClick();
                    w.Form.devDatabaseGui.cmdGrabLatestPositions.PerformClick();
                    Assert.StartsWith("-33.858333", w.Master("VK2ABC", Crosspoint.colLat));
                    Assert.Empty(w.Monitor);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void OfTwoPositionsStoredInOneSecondTheLatestIsTheOneStoredLast()
        {
            string file = Path.GetTempFileName();
            const string Moved = "VK2ABC>APRS:!3310.00S/15010.00E-";
            var database = new devDatabase(file);
            DateTime time = DateTime.Now;
            // Both records carry the same time, so storage order settles the tie: Latest gives the
            // raw line stored last.
            database.Store(new netAPRSlib.APRSdecoded(Position), Position, time);
            database.Store(new netAPRSlib.APRSdecoded(Moved), Moved, time);
            Assert.Equal(new[] { Moved }, database.Latest());
            database.Close();
            File.Delete(file);
        }

        [Fact]
        public void ALogThatCannotBeWrittenIsReportedAndStaysOff()
        {
            // The parent folder has a new Guid name and is never created, so the log cannot be
            // opened.
            string log = Path.Combine(Path.GetTempPath(), "missing" + Guid.NewGuid().ToString("N"), "netAPRS.log");
            using (var w = new Window("strDebugLogFilename", log))
            {
                w.Form.mnuServLog.PerformClick();
                // The failure raises exactly one message and leaves the menu unchecked, and lines
                // routed afterwards create no file.
                Assert.False(w.Form.mnuServLog.Checked);
                Assert.Single(w.Messages);
                w.Form.crosspoint.Submit(w.Form.portGui, Position);
                Assert.False(File.Exists(log));
            }
        }
    }
}
