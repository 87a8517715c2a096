using System;
using FarPoint.Win.Spread;

namespace netAPRS
{
    /// <summary>
    /// The RINO radio through the eWaypoint ActiveX control: process() sends every station of
    /// All positions to the radio on its COM port as a waypoint "COMn,NAME,LAT,LON", then Go.
    /// </summary>
    public class devRINO
    {
        private readonly AxEWAYPOINTLib.AxeWaypoint waypoints;
        private readonly FpSpread fpDevGuiMaster;
        private readonly int comPort;

        public devRINO(AxEWAYPOINTLib.AxeWaypoint myWaypoints, FpSpread myfpDevGuiMaster, int myComPort)
        {
            waypoints = myWaypoints;
            fpDevGuiMaster = myfpDevGuiMaster;
            comPort = myComPort;
        }

        public void process()
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            for (int row = 0; row < master.RowCount; row++)
            {
                string name = master.Cells[row, Crosspoint.colCallsign].Text;
                if (name.Length == 0 || master.Cells[row, Crosspoint.colLat].Text.Length == 0) continue;
                waypoints.AddWaypoint("COM" + comPort + "," + name + "," + master.Cells[row, Crosspoint.colLat].Text + "," + master.Cells[row, Crosspoint.colLon].Text);
            }
            waypoints.Go();
        }
    }
}
