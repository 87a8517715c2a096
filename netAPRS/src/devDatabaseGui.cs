/*
 * Builds a window with a flowing bar of captions, start and stop pickers, a callsign box and four
 * command buttons above a results list, and opens the position database named by filename. Three
 * buttons call the database and write the returned strings into the list, one per line. Grab
 * latest instead feeds the stored lines into the station lists. If the database cannot be opened,
 * the error appears in the state label and the buttons are disabled. Closing by the user only
 * hides the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace netAPRS
{
    /// <summary>GUI › Database: the state of the position database, its tracks, callsigns and latest positions.</summary>
    public class devDatabaseGui : Form
    {
        public Label lblDatabaseState, lblDatabaseStart, lblDatabaseStop, lblTrackStations;
        internal Label lblDatabaseStateValue;
        public Button cmdGrabLatestPositions, cmdTrackAll, cmdTrackCall, cmdGenList;
        internal DateTimePicker dtpStart, dtpStop;
        internal TextBox txtTrackCall;
        internal ListBox lstResults;
        private readonly frmmain main;
        private readonly devDatabase database;
        private readonly string filename;

        public devDatabaseGui(frmmain myMain, string filename)
        {
            main = myMain;
            this.filename = filename;
            Text = "Database";
            ClientSize = new Size(520, 420);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 118 };
            lblDatabaseState = Caption(bar, "State");
            // Shows the database file with its position count, or the error from opening it.
            lblDatabaseStateValue = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
            bar.Controls.Add(lblDatabaseStateValue);
            bar.SetFlowBreak(lblDatabaseStateValue, true);
            lblDatabaseStart = Caption(bar, "Start");
            // The default range runs from a day before the window is built to a day after it.
            dtpStart = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 140, Value = DateTime.Now.AddDays(-1) };
            bar.Controls.Add(dtpStart);
            lblDatabaseStop = Caption(bar, "Stop");
            dtpStop = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 140, Value = DateTime.Now.AddDays(1) };
            bar.Controls.Add(dtpStop);
            bar.SetFlowBreak(dtpStop, true);
            lblTrackStations = Caption(bar, "Callsign");
            txtTrackCall = new TextBox { Width = 100 };
            bar.Controls.Add(txtTrackCall);
            bar.SetFlowBreak(txtTrackCall, true);
            cmdGrabLatestPositions = Command(bar, "Grab latest", GrabLatest);
            // Passing null asks for every callsign's track. The database field is read at click
            // time, after the constructor has assigned it.
            cmdTrackAll = Command(bar, "Track all", () => Show(database.Track(null, dtpStart.Value, dtpStop.Value)));
            cmdTrackCall = Command(bar, "Track call", () => Show(database.Track(txtTrackCall.Text, dtpStart.Value, dtpStop.Value)));
            cmdGenList = Command(bar, "List callsigns", () => Show(database.Callsigns()));
            lstResults = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            // The list is added before the top bar so the bar docks first and the list fills only
            // the space left below it.
            Controls.Add(lstResults);
            Controls.Add(bar);
            try
            {
                // On failure the database field stays null, and the buttons that use it are
                // disabled below.
                database = new devDatabase(filename);
            }
            catch (Exception ex)
            {
                lblDatabaseStateValue.Text = filename + ": " + ex.Message;
                foreach (Button b in new[] { cmdGrabLatestPositions, cmdTrackAll, cmdTrackCall, cmdGenList }) b.Enabled = false;
            }
        }

        private static Label Caption(Control bar, string text)
        {
            var label = new Label { Text = text, AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
            bar.Controls.Add(label);
            return label;
        }

        private static Button Command(Control bar, string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            bar.Controls.Add(button);
            return button;
        }

        private void Show(System.Collections.Generic.List<string> rows)
        {
            lstResults.Items.Clear();
            foreach (string row in rows) lstResults.Items.Add(row);
        }

        /// <summary>Puts each stored station's latest position into the station lists.</summary>
        internal void GrabLatest()
        {
            // Each line is decoded afresh and handed to the GUI station handler as if it came from
            // main.portGui, so that port's name becomes the data source; routing rules play no
            // part.
            foreach (string line in database.Latest()) main.crosspoint.DevGui_SendOut(main.portGui, line, new netAPRSlib.APRSdecoded(line));
        }

        /// <summary>Each showing states the database as it is then.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The count is read each time the window becomes visible; it is not kept up to date
            // while the window is open.
            if (Visible && database != null) lblDatabaseStateValue.Text = filename + ": " + database.Count() + " positions";
            base.OnVisibleChanged(e);
        }

        /// <summary>Closing hides the window; GUI › Database shows it again.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a user close becomes a hide; other close reasons, such as the application
            // shutting down, really close the window.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
