/*
 * Drives OziExplorer through native OziAPI calls, keeping one waypoint per station of All
 * positions, named by its callsign. UpdateStation reads a row's position, stale mark and
 * description and recreates the waypoint. When the trail flag is on and the station moved, it
 * leaves a numbered trail point behind. The last place of each waypoint is kept only in memory,
 * and ClearAll drops it together with every waypoint and the stored names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FarPoint.Win.Spread;
using Microsoft.VisualBasic;

namespace netAPRS
{
    public delegate void TMMpositionCallback(double Lat, double lon, double Speed, double course, double magvar, double altitude);
    public delegate int TMapDoubleClickCallback(ref string oType, int X, int Y, double lat, double lon, ref string UTMzone, double easting, double northing);

    /// <summary>
    /// OziExplorer through its API library: one waypoint a station of All positions, named by its
    /// callsign (kept in column 4), and the map's double-clicks sent to frmmain.MapDoubleClickCallback.
    /// </summary>
    public class devOzi
    {
        private const string OziAPI = "OziAPI";
        /// <summary>
        /// Symbol numbers for a station heard recently and for one marked stale; trail points also
        /// use the stale symbol.
        /// </summary>
        private const int SymbolLive = 1, SymbolStale = 2;
        /// <summary>The library's "use OziExplorer's default" value, and its unknown altitude.</summary>
        private const int Default = -1, UnknownAltitude = -777;

        [DllImport(OziAPI)] public static extern int oziGetOziVersion([MarshalAs(UnmanagedType.LPStr)] ref string Version, ref int Build);
        /// <summary>
        /// Strings are passed by reference as ANSI strings.
        /// </summary>
        [DllImport(OziAPI)] public static extern int oziCreateWP([MarshalAs(UnmanagedType.LPStr)] ref string Name, int Symbol, double lat, double lon, double Altitude, double wpDate,
            int MapDisplayFormat, int PointerDirection, int GarminDisplayFormat, int ForeColor, int BackColor, int ProximityDistance,
            [MarshalAs(UnmanagedType.LPStr)] ref string Description, int FontSize, int FontStyle, int SymbolSize);
        [DllImport(OziAPI)] public static extern int oziDeleteWpByName([MarshalAs(UnmanagedType.LPStr)] ref string Name);
        [DllImport(OziAPI)] public static extern int oziClearWPs();
        [DllImport(OziAPI)] public static extern int oziFindMapAtPosition(double lat, double lon);
        [DllImport(OziAPI)] public static extern int oziLoadBestMapAtPosition(double lat, double lon);
        [DllImport(OziAPI)] public static extern int oziSendMMpositionON(TMMpositionCallback callback);
        [DllImport(OziAPI)] public static extern int oziSendMMpositionOFF();
        [DllImport(OziAPI)] public static extern int oziMapDblClickON(TMapDoubleClickCallback callback);
        [DllImport(OziAPI)] public static extern int oziMapDblClickOFF();

        private readonly FpSpread fpDevGuiMaster;
        /// <summary>
        /// Keeps the callback delegate referenced for as long as this object lives, because the
        /// native library holds only a pointer to it and cannot call back a collected delegate.
        /// </summary>
        private readonly TMapDoubleClickCallback doubleClick;
        /// <summary>
        /// The last coordinates each waypoint name was placed at, used to tell whether a station
        /// has moved.
        /// </summary>
        private readonly Dictionary<string, double[]> placed = new Dictionary<string, double[]>();

        public devOzi(FpSpread myfpDevGuiMaster, int rows, ref frmmain form)
        {
            fpDevGuiMaster = myfpDevGuiMaster;
            doubleClick = new TMapDoubleClickCallback(form.MapDoubleClickCallback);
            oziMapDblClickON(doubleClick);
            for (int row = 0; row < rows; row++) UpdateStation(row);
        }

        /// <summary>Creates the station's waypoint, or deletes it by name and creates it again where the
        /// station is now; with its trail on, the old place keeps a numbered trail point.</summary>
        public void UpdateStation(int row)
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            string name = master.Cells[row, Crosspoint.colCallsign].Text;
            if (name.Length == 0 || master.Cells[row, Crosspoint.colLat].Text.Length == 0) return;
            double lat = Conversion.Val(master.Cells[row, Crosspoint.colLat].Text), lon = Conversion.Val(master.Cells[row, Crosspoint.colLon].Text);
            int symbol = master.Cells[row, Crosspoint.colStale].Text.Length > 0 ? SymbolStale : SymbolLive;
            string description = master.Cells[row, Crosspoint.colDescription].Text;
            // A stored name in column 4 means the waypoint exists, so it is deleted before being
            // created again at the new place.
            if (master.Cells[row, Crosspoint.colOziID].Text.Length > 0)
            {
                oziDeleteWpByName(ref name);
                double[] old;
                // No trail point is left when the place is unchanged or unknown, as it is after
                // ClearAll.
                if (master.Cells[row, Crosspoint.colTrail].Text == "ON" && placed.TryGetValue(name, out old) && (old[0] != lat || old[1] != lon))
                {
                    // Example: CALL moves from (1, 2) to (1, 3) with an empty trail number, which
                    // Val reads as 0; "CALL-1" is created at (1, 2), and the number becomes 1.
                    int number = (int)Conversion.Val(master.Cells[row, Crosspoint.colTrailNumber].Text) + 1;
                    master.Cells[row, Crosspoint.colTrailNumber].Text = Convert.ToString(number);
                    CreateWP(name + "-" + number, old[0], old[1], description, SymbolStale);
                }
            }
            CreateWP(name, lat, lon, description, symbol);
            master.Cells[row, Crosspoint.colOziID].Text = name;
            placed[name] = new[] { lat, lon };
        }

        private static void CreateWP(string name, double lat, double lon, string description, int symbol)
        {
            // Altitude is always sent as unknown and proximity distance as 0; the other options
            // take OziExplorer's defaults.
            oziCreateWP(ref name, symbol, lat, lon, UnknownAltitude, Default, Default, Default, Default, Default, Default, 0, ref description, Default, Default, Default);
        }

        public void SyncAll()
        {
            for (int row = 0; row < fpDevGuiMaster.ActiveSheet.RowCount; row++) UpdateStation(row);
        }

        /// <summary>Clears every waypoint, the trail points included.</summary>
        public void ClearAll()
        {
            oziClearWPs();
            placed.Clear();
            SheetView master = fpDevGuiMaster.ActiveSheet;
            // Clearing the stored names makes the next update create each waypoint without
            // deleting it first.
            for (int row = 0; row < master.RowCount; row++) master.Cells[row, Crosspoint.colOziID].Text = "";
        }
    }
}
