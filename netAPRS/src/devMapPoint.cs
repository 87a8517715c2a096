/*
 * Starts MapPoint visibly and keeps one pushpin per station of All positions. Every existing row
 * is placed at construction, and each UpdateStation moves one row's pin.
 */
using FarPoint.Win.Spread;
using MapPoint;
using Microsoft.VisualBasic;

namespace netAPRS
{
    /// <summary>MapPoint: opens it and keeps one pushpin a station of All positions, its name in column 19.</summary>
    public class devMapPoint
    {
        internal readonly ApplicationClass application = new ApplicationClass();
        private readonly FpSpread fpDevGuiMaster;

        public devMapPoint(ref frmmain form)
        {
            fpDevGuiMaster = form.FpDevGuiMaster;
            application.Visible = true;
            for (int row = 0; row < fpDevGuiMaster.ActiveSheet.RowCount; row++) UpdateStation(row);
        }

        public void UpdateStation(int row)
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            string name = master.Cells[row, Crosspoint.colCallsign].Text;
            // Rows without a callsign or a latitude get no pin.
            if (name.Length == 0 || master.Cells[row, Crosspoint.colLat].Text.Length == 0) return;
            Location location = application.ActiveMap.GetLocation(Conversion.Val(master.Cells[row, Crosspoint.colLat].Text),
                Conversion.Val(master.Cells[row, Crosspoint.colLon].Text), Conversion.Val(master.Cells[row, Crosspoint.colAlt].Text));
            Pushpin pushpin = application.ActiveMap.FindPushpin(master.Cells[row, Crosspoint.colMapPointID].Text);
            // When no pin is found, one is added and its name is saved, so later updates move that
            // pin instead of adding another.
            if (pushpin == null)
            {
                pushpin = application.ActiveMap.AddPushpin(location, name);
                master.Cells[row, Crosspoint.colMapPointID].Text = pushpin.Name;
            }
            pushpin.Location = location;
            pushpin.Note = master.Cells[row, Crosspoint.colDescription].Text;
        }

        public void close()
        {
            application.Quit();
        }
    }
}
