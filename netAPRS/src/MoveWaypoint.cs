using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace netAPRS
{
    /// <summary>
    /// The map popup's Move: the user picks a station of All positions, which is moved to the
    /// point of the popup by submitting its new position on the GUI port.
    /// </summary>
    public class MoveWaypoint : Form
    {
        private readonly frmmain main;
        internal readonly ListBox lstStations = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public MoveWaypoint(frmmain myMain)
        {
            main = myMain;
            Text = "Move station";
            ClientSize = new Size(260, 300);
            var move = new Button { Text = "Move here", Dock = DockStyle.Bottom };
            move.Click += (s, e) => MoveSelected();
            lstStations.DoubleClick += (s, e) => MoveSelected();
            Controls.Add(lstStations);
            Controls.Add(move);
            init();
        }

        /// <summary>Lists the stations of All positions.</summary>
        public void init()
        {
            SheetView master = main.FpDevGuiMaster.ActiveSheet;
            lstStations.Items.Clear();
            for (int row = 0; row < master.RowCount; row++)
                if (master.Cells[row, Crosspoint.colCallsign].Text.Length > 0)
                    lstStations.Items.Add(master.Cells[row, Crosspoint.colCallsign].Text);
        }

        internal void MoveSelected()
        {
            if (lstStations.SelectedItem == null) return;
            string callsign = Convert.ToString(lstStations.SelectedItem);
            int row = main.crosspoint.FindStation(callsign);
            string symbol = row < 0 ? "" : main.FpDevGuiMaster.ActiveSheet.Cells[row, Crosspoint.colSymbol].Text;
            if (symbol.Length != 2) symbol = "/-";
            main.crosspoint.Submit(main.portGui, callsign + ">APRS:!" + main.double_to_dms(Convert.ToDouble(main.txtOziLat.Text), 1) + symbol[0]
                + main.double_to_dms(Convert.ToDouble(main.txtOziLon.Text), 0) + symbol[1]);
            main.CloseMoveWaypoint();
        }

        /// <summary>Closing hides the window, so that init and Show bring it back.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
