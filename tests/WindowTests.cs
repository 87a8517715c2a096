/*
 * Checks the main window's startup, its handling of a service that fails to start, and the saving
 * and reading back of settings. Each test builds a Window with its own overriding settings and
 * disposes it at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace netAPRS.Tests
{
    public class WindowTests
    {
        [Fact]
        public void TheWindowStartsWithItsMenusTabsAndPorts()
        {
            using (var w = new Window())
            {
                Assert.True(w.Form.Visible);
                Assert.Equal(new[] { "File", "Services", "GUI", "Interfaces", "Help" }, w.Form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
                Assert.Equal(8, w.Form.tabMain.TabPages.Count);
                Assert.Equal(new[] { "0: Monitor", "1: Gui" }, w.Form.lstPorts.Items.Cast<string>());
                Assert.True(w.Form.cron.Enabled);
                // The first ten rows of column 1 of the server sheet start empty.
                Assert.All(Enumerable.Range(0, 10), row => Assert.Equal("", w.Form.FpTCPAPRSServerSpread.ActiveSheet.Cells[row, 1].Text));
            }
        }

        [Fact]
        public void AServiceThatCannotStartIsReportedAndTheRestOfTheStartGoesOn()
        {
            int port = Peer.FreePort();
            // Port 99999 lies beyond the TCP range of 0 to 65535, so the hub cannot start, while
            // the GPRS listener on a free port must still start.
            using (var w = new Window("boolIncomingServerAutoStart", "True", "intIncomingHubport", "99999", "boolIncomingGPRSAutoStart", "True", "intIncomingGPRSport", port.ToString()))
            {
                // Exactly one dialog was raised, and the watcher recorded and closed it.
                Assert.Single(w.Messages);
                Assert.True(w.Form.cron.Enabled);
                using (var tracker = Peer.Connect(port))
                {
                    // Two lines ended by carriage returns: a connect naming the callsign, then an
                    // RMC position. The station row appearing shows the listener read both.
                    tracker.Send("#CONNECT,VK2GPS\r#GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W\r");
                    Assert.True(Window.Until(() => w.Row("VK2GPS") >= 0));
                }
            }
        }

        [Fact]
        public void ACallsignChangedInSetupIsSavedAndReadBack()
        {
            using (var w = new Window("strStationCallsign", "N0CALL"))
            {
                var setupForm = new frmSetup(w.Form.setup, w.Form);
                setupForm.Show();
                var group = setupForm.lblCallsign.Parent;
                // The callsign box is taken as the control right after the label in its parent's
                // controls, so this relies on that order.
                var box = (TextBox)group.Controls[group.Controls.IndexOf(setupForm.lblCallsign) + 1];
                Assert.Equal("N0CALL", box.Text);
                box.Text = "VK2ABC-9";
                setupForm.btnOK.PerformClick();
                Assert.Equal("VK2ABC-9", w.Form.setup.strStationCallsign);
                // Checked through getApplicationSettings as well as on the live setup object.
                Assert.Equal("VK2ABC-9", w.Form.getApplicationSettings().strStationCallsign);

                // Each setting is saved under its own name.
                var setup = w.Form.setup;
                setup.boolShowLogDatabase = false;
                setup.boolShowTranslated = true;
                // The two flags get opposite values, so reading either one from the other's key
                // would fail an assert.
                w.Form.SaveApplicationSettings(setup);
                Assert.False(w.Form.getApplicationSettings().boolShowLogDatabase);
                Assert.True(w.Form.getApplicationSettings().boolShowTranslated);
            }
        }
    }
}
