using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FarPoint.Win.Spread;
using Microsoft.VisualBasic;

namespace netAPRS
{
    public delegate void TMMpositionCallback(double Lat, double lon, double Speed, double COurse, double magvar, double altitude);
    public delegate int TMapDoubleClickCallback(ref string oType, int X, int Y, double lat, double lon, ref string UTMzone, double easting, double northing);

    /// <summary>
    /// OziExplorer through its API library: one waypoint a station of All positions, its id in
    /// column 4, and the map's double-clicks sent to frmmain.MapDoubleClickCallback.
    /// </summary>
    public class devOzi
    {
        private const string OziAPI = "OziAPI";
        private const int SymbolLive = 1, SymbolStale = 2;

        [DllImport(OziAPI)] public static extern int oziGetOziVersion([MarshalAs(UnmanagedType.LPStr)] ref string Version, ref int Build);
        [DllImport(OziAPI)] public static extern int oziCreateWP(string name, double lat, double lon, string description, int symbol);
        [DllImport(OziAPI)] public static extern int oziChangeWP(int id, double lat, double lon, string description, int symbol);
        [DllImport(OziAPI)] public static extern int oziDeleteWP(int id);
        [DllImport(OziAPI)] public static extern int oziFindMapAtPosition(double lat, double lon);
        [DllImport(OziAPI)] public static extern int oziLoadBestMapAtPosition(double lat, double lon);
        [DllImport(OziAPI)] public static extern int oziSendMMpositionON(TMMpositionCallback callback);
        [DllImport(OziAPI)] public static extern int oziSendMMpositionOFF();
        [DllImport(OziAPI)] public static extern int oziMapDblClickCallback(TMapDoubleClickCallback callback);

        private readonly FpSpread fpDevGuiMaster;
        private readonly TMapDoubleClickCallback doubleClick;
        private readonly Dictionary<string, double[]> placed = new Dictionary<string, double[]>();

        public devOzi(FpSpread myfpDevGuiMaster, int rows, ref frmmain form)
        {
            fpDevGuiMaster = myfpDevGuiMaster;
            doubleClick = new TMapDoubleClickCallback(form.MapDoubleClickCallback);
            oziMapDblClickCallback(doubleClick);
            for (int row = 0; row < rows; row++) UpdateStation(row);
        }

        /// <summary>Creates or moves the station's waypoint; with its trail on, the old place keeps a numbered trail point.</summary>
        public void UpdateStation(int row)
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            string name = master.Cells[row, Crosspoint.colCallsign].Text;
            if (name.Length == 0 || master.Cells[row, Crosspoint.colLat].Text.Length == 0) return;
            double lat = Conversion.Val(master.Cells[row, Crosspoint.colLat].Text), lon = Conversion.Val(master.Cells[row, Crosspoint.colLon].Text);
            int symbol = master.Cells[row, Crosspoint.colStale].Text.Length > 0 ? SymbolStale : SymbolLive;
            string description = master.Cells[row, Crosspoint.colDescription].Text;
            string id = master.Cells[row, Crosspoint.colOziID].Text;
            if (id.Length == 0)
            {
                id = Convert.ToString(oziCreateWP(name, lat, lon, description, symbol));
                master.Cells[row, Crosspoint.colOziID].Text = id;
                placed[id] = new[] { lat, lon };
                return;
            }
            double[] old;
            if (master.Cells[row, Crosspoint.colTrail].Text == "ON" && placed.TryGetValue(id, out old) && (old[0] != lat || old[1] != lon))
            {
                int number = (int)Conversion.Val(master.Cells[row, Crosspoint.colTrailNumber].Text) + 1;
                master.Cells[row, Crosspoint.colTrailNumber].Text = Convert.ToString(number);
                oziCreateWP(name + "-" + number, old[0], old[1], description, SymbolStale);
            }
            oziChangeWP(Convert.ToInt32(id), lat, lon, description, symbol);
            placed[id] = new[] { lat, lon };
        }

        public void SyncAll()
        {
            for (int row = 0; row < fpDevGuiMaster.ActiveSheet.RowCount; row++) UpdateStation(row);
        }

        public void ClearAll()
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            for (int row = 0; row < master.RowCount; row++)
            {
                string id = master.Cells[row, Crosspoint.colOziID].Text;
                if (id.Length == 0) continue;
                oziDeleteWP(Convert.ToInt32(id));
                placed.Remove(id);
                master.Cells[row, Crosspoint.colOziID].Text = "";
            }
        }
    }
}
