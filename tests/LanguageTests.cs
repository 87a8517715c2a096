/*
 * Starts the window with the strLanguage setting. With Italian, menus, tabs, sheet column headers,
 * the setup form and the database window take their labels from the FpLanguages table, while
 * English keeps the built-in texts.
 */
using Xunit;

namespace netAPRS.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ItalianRelabelsTheWindowSetupAndDatabaseFromTheTable()
        {
            using (var w = new Window("strLanguage", "Italian"))
            {
                Assert.Equal(211, w.Form.FpLanguages.ActiveSheet.RowCount);
                Assert.Equal("Aiuto", w.Form.mnuHelp.Text);
                Assert.Equal("Tutte le posizioni", w.Form.tabAllPositions.Text);
                // Column 9 of the master sheet is the speed column, and column 2 of the display
                // sheet is the callsign column.
                Assert.Equal("Velocità", w.Form.FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[9].Label);
                Assert.Equal("Nominativo", w.Form.FpDevGuiDisplay.ActiveSheet.ColumnHeader.Columns[2].Label);
                w.Form.mnuFileSetup.PerformClick();
                Assert.Equal("Nominativo", w.Form.frmSetup.lblCallsign.Text);
                w.Form.mnuGUIdatabase.PerformClick();
                Assert.Equal("Inizio", w.Form.devDatabaseGui.lblDatabaseStart.Text);
                Window.Pump(300);
                // After pumping, w.Messages must still be empty, so relabelling raised no message.
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void EnglishChangesNothing()
        {
            using (var w = new Window("strLanguage", "English"))
            {
                Assert.Equal("Help", w.Form.mnuHelp.Text);
                Assert.Equal("All positions", w.Form.tabAllPositions.Text);
                Assert.Equal("Speed", w.Form.FpDevGuiMaster.ActiveSheet.ColumnHeader.Columns[9].Label);
                w.Form.mnuFileSetup.PerformClick();
                Assert.Equal("Callsign", w.Form.frmSetup.lblCallsign.Text);
            }
        }
    }
}
