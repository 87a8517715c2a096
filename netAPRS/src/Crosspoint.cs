/*
 * Routes every line that one numbered port submits to each open port the routing rules allow,
 * decoding it once and giving the same decoded object to every receiver. Ports sit in a list whose
 * closed slots stay null and are reused, and all routing state is guarded by a lock on that list.
 * Three dictionaries hold the rules, checked in the order explicit pair, "every sender to this
 * port", then "this sender to every port". Every change redraws the square crosspoint grid and the
 * ports list. The GUI part keeps one row per station name, updates OziExplorer and MapPoint, and
 * rebuilds Display positions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Microsoft.VisualBasic;
using netAPRSlib;

namespace netAPRS
{
    /// <summary>
    /// Routes every line between the program's ports: a line submitted on one port is decoded
    /// once and handed to each open port that the matrix lets it reach. The ports are listed in
    /// the ports list and the FpPortsCrosspoint grid (row: from, column: to). The GUI port
    /// (devGui) keeps the station lists, All positions and Display positions.
    /// </summary>
    public class Crosspoint
    {
        /// <summary>
        /// DeviceName shows each of these names without its first three letters.
        /// </summary>
        public enum devices
        {
            devMonitor, devGui, devTCPAPRS, devTCPAPRSSERV, devAGWPE, devTNC, devUIView, devRealTrack, devWeb, devLog, devDatabase
        }

        /// <summary>
        /// Every port's receiver has this shape; Submit ignores the returned object.
        /// </summary>
        public delegate object DeviceDelegate(int PortIn, string Line, APRSdecoded aprsdecoded);

        private class Port
        {
            public devices Device;
            public DeviceDelegate SendOut;
        }

        // Master sheet columns, as SetupLanguages names them.
        internal const int colCallsign = 1, colMonitor = 2, colTrack = 3, colOziID = 4, colSymbol = 5, colLat = 6, colLon = 7,
            colAlt = 8, colSpeed = 9, colHeading = 10, colStatus = 11, colDescription = 12, colUpdated = 13, colDataSource = 15,
            colLine = 16, colDetail = 17, colMapPointID = 19, colStale = 20, colTrail = 21, colTrailNumber = 22;
        // Display sheet: Monitor, Detail, Callsign, Lat, Lon, Alt, Spd, Heading, Time, Track, Trail.
        private static readonly int[] displayColumns = { colMonitor, colDetail, colCallsign, colLat, colLon, colAlt, colSpeed, colHeading, colUpdated, colTrack, colTrail };

        /// <summary>
        /// A closed port's slot stays null, so the numbers of the other ports never shift; NewPort
        /// refills the lowest null slot.
        /// </summary>
        private readonly List<Port> ports = new List<Port>();
        /// <summary>
        /// Explicit routes keyed by Key(from, to); they outrank both "every" tables.
        /// </summary>
        private readonly Dictionary<long, bool> pairs = new Dictionary<long, bool>();
        /// <summary>
        /// Keyed by receiving port and set by CrosspointEnable(-1, to); Enabled checks it before
        /// toEvery.
        /// </summary>
        private readonly Dictionary<int, bool> fromEvery = new Dictionary<int, bool>();
        /// <summary>
        /// Keyed by sending port and set by CrosspointEnable(from, -1); Enabled consults it last.
        /// </summary>
        private readonly Dictionary<int, bool> toEvery = new Dictionary<int, bool>();
        private readonly ListBox portsList;
        private readonly FpSpread fpPortsCrosspoint;
        private readonly FpSpread fpDevGuiMaster;
        private readonly FpSpread fpDevGuiDisplay;
        private readonly frmmain form;

        public Crosspoint(ListBox myPortsList, FpSpread myfpPortsCrosspoint, FpSpread myfpDevGuiMaster, FpSpread myFpDevGuiDisplay, frmmain myForm)
        {
            portsList = myPortsList;
            fpPortsCrosspoint = myfpPortsCrosspoint;
            fpDevGuiMaster = myfpDevGuiMaster;
            fpDevGuiDisplay = myFpDevGuiDisplay;
            form = myForm;

            SheetView master = fpDevGuiMaster.ActiveSheet;
            // Column 0 has no label; DevGui_SendOut writes each row's number there.
            master.ColumnCount = 24;
            string[] labels = { "", "Callsign", "Monitor", "Track", "Ozi ID", "Symbol", "Lat", "Lon", "Alt", "Speed", "Heading", "Status", "Description", "Updated", "Updated Read", "Data Source", "Line", "Detail", "Color", "MapPoint ID", "Stale", "Trail", "Trail Number", "GPRMC" };
            for (int c = 0; c < labels.Length; c++) master.ColumnHeader.Columns[c].Label = labels[c];

            SheetView display = fpDevGuiDisplay.ActiveSheet;
            display.ColumnCount = displayColumns.Length;
            string[] displayLabels = { "Monitor", "Detail", "Callsign", "Lat", "Lon", "Alt", "Spd", "Heading", "Time", "Track", "Trail" };
            for (int c = 0; c < displayLabels.Length; c++)
            {
                display.ColumnHeader.Columns[c].Label = displayLabels[c];
                // Display columns 0, 1, 9 and 10 are Monitor, Detail, Track and Trail, the flags
                // that fpdevgui_ButtonClicked toggles; the others hold plain text.
                if (c < 2 || c > 8) display.Columns[c].CellType = new ButtonCellType();
            }
        }

        /// <summary>Opens a port (the lowest free number) and returns its number.</summary>
        public int NewPort(devices device, DeviceDelegate sendOut)
        {
            lock (ports)
            {
                // Example: with ports 0, 1 and 2 opened and port 1 then closed, the next device
                // gets number 1.
                int port = ports.IndexOf(null);
                if (port < 0)
                {
                    port = ports.Count;
                    ports.Add(null);
                }
                ports[port] = new Port { Device = device, SendOut = sendOut };
                ShowPorts();
                return port;
            }
        }

        /// <summary>The port gets nothing more, forgets its routes and leaves the lists.</summary>
        public void closePort(int port)
        {
            lock (ports)
            {
                if (port < 0 || port >= ports.Count) return;
                ports[port] = null;
                // The keys are copied first because a Dictionary cannot change while it is
                // enumerated; key >> 32 is the sending port and (int)key the receiving one.
                // Dropping the routes means a device that later reuses this number starts with
                // none.
                foreach (long key in new List<long>(pairs.Keys))
                    if (key >> 32 == port || (int)key == port) pairs.Remove(key);
                fromEvery.Remove(port);
                toEvery.Remove(port);
                ShowPorts();
            }
        }

        /// <summary>Whether lines from port 'from' reach port 'to'; -1 stands for every port, later ones included.</summary>
        public void CrosspointEnable(int from, int to, bool enabled)
        {
            lock (ports)
            {
                // Only port numbers that exist now, open or closed, get a toEvery entry. A port
                // opened later under a new number sends nowhere until it is routed itself, though
                // it receives from every listed sender.
                if (from == -1 && to == -1)
                {
                    pairs.Clear();
                    fromEvery.Clear();
                    toEvery.Clear();
                    for (int p = 0; p < ports.Count; p++) toEvery[p] = enabled;
                }
                else if (from == -1)
                {
                    // Clearing the pairs that end at this port lets the column setting decide
                    // them. Because fromEvery is checked before toEvery, it also overrides every
                    // sender's "to every" setting for this port.
                    fromEvery[to] = enabled;
                    foreach (long key in new List<long>(pairs.Keys)) if ((int)key == to) pairs.Remove(key);
                }
                else if (to == -1)
                {
                    toEvery[from] = enabled;
                    // This clears only this sender's explicit pairs; a receiver with a fromEvery
                    // entry still follows that entry. After (-1, 3, false) and then (1, -1, true),
                    // Enabled(1, 3) is false.
                    foreach (long key in new List<long>(pairs.Keys)) if (key >> 32 == from) pairs.Remove(key);
                }
                else
                    pairs[Key(from, to)] = enabled;
                ShowPorts();
            }
        }

        public bool Enabled(int from, int to)
        {
            lock (ports)
            {
                bool enabled;
                if (pairs.TryGetValue(Key(from, to), out enabled)) return enabled;
                if (fromEvery.TryGetValue(to, out enabled)) return enabled;
                // With no matching entry in any table, the route is off.
                return toEvery.TryGetValue(from, out enabled) && enabled;
            }
        }

        private static long Key(int from, int to)
        {
            // The sender fills the high 32 bits and the receiver the low 32; the receiver is cast
            // to uint so its sign does not extend into the high bits. Key(2, 5) is
            // 0x0000000200000005.
            return ((long)from << 32) | (uint)to;
        }

        /// <summary>Decodes the line once and hands it to each open port that PortIn reaches,
        /// on the window's thread.</summary>
        public void Submit(int PortIn, string Line)
        {
            // A call from another thread is queued to the window's thread and returns at once;
            // before the window has a handle, the line is handled on the caller's thread.
            if (form.InvokeRequired && form.IsHandleCreated)
            {
                form.BeginInvoke(new Action<int, string>(Submit), PortIn, Line);
                return;
            }
            var decoded = new APRSdecoded(Line);
            var targets = new List<KeyValuePair<int, DeviceDelegate>>();
            // Receivers are collected under the lock and called after it is released, so a
            // receiver that opens or closes ports does not change the list being walked. The
            // sending port is included when its own route is on.
            lock (ports)
            {
                for (int to = 0; to < ports.Count; to++)
                    if (ports[to] != null && ports[to].SendOut != null && Enabled(PortIn, to))
                        targets.Add(new KeyValuePair<int, DeviceDelegate>(to, ports[to].SendOut));
            }
            foreach (var target in targets) target.Value(PortIn, Line, decoded);
        }

        public string DeviceName(int port)
        {
            // "devTCPAPRS" shows as "TCPAPRS"; a closed or unknown number gives an empty name.
            lock (ports)
                return port >= 0 && port < ports.Count && ports[port] != null ? ports[port].Device.ToString().Substring(3) : "";
        }

        private void ShowPorts()
        {
            SheetView sheet = fpPortsCrosspoint.ActiveSheet;
            // The grid is always square, with one row and one column per port number, closed ones
            // included.
            sheet.RowCount = ports.Count;
            sheet.ColumnCount = ports.Count;
            // Callers hold the ports lock, and ShowPortsList takes it again, which the same thread
            // may do; from another thread the list is filled later on its own thread.
            if (portsList.InvokeRequired && portsList.IsHandleCreated)
                portsList.BeginInvoke(new MethodInvoker(ShowPortsList));
            else
                ShowPortsList();
            for (int p = 0; p < ports.Count; p++)
            {
                string label = ports[p] == null ? "" : p + " " + DeviceName(p);
                sheet.ColumnHeader.Columns[p].Label = label;
                sheet.RowHeader.Rows[p].Label = label;
                sheet.Columns[p].CellType = ports[p] == null ? (ICellType)new GeneralCellType() : new CheckBoxCellType();
                // Cell [from, p] shows whether lines from the row's port reach the column's port;
                // a closed port on either side leaves the cell empty.
                for (int from = 0; from < ports.Count; from++)
                    sheet.Cells[from, p].Value = ports[p] == null || ports[from] == null ? null : (object)Enabled(from, p);
            }
        }

        private void ShowPortsList()
        {
            portsList.Items.Clear();
            lock (ports)
                for (int p = 0; p < ports.Count; p++)
                    if (ports[p] != null) portsList.Items.Add(p + ": " + DeviceName(p));
        }

        // ---------------------------------------------------------------------------------
        // The GUI port: station lists
        // ---------------------------------------------------------------------------------

        /// <summary>Keeps one row a station in All positions, and the filtered Display positions.</summary>
        public object DevGui_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            // A line whose header could not be split has an empty Name and is dropped.
            if (aprsdecoded.Name.Length == 0) return null;
            SheetView master = fpDevGuiMaster.ActiveSheet;
            int row = FindStation(aprsdecoded.Name);
            if (row < 0)
            {
                // A station enters the list only with a position; later lines without one still
                // update its row.
                if (!aprsdecoded.HasPosition) return null;
                row = master.RowCount;
                master.RowCount = row + 1;
                master.Cells[row, 0].Text = Convert.ToString(row + 1);
                master.Cells[row, colCallsign].Text = aprsdecoded.Name;
                foreach (int flag in new[] { colMonitor, colDetail, colTrack, colTrail }) master.Cells[row, flag].Text = "OFF";
            }
            // With a position, the row's coordinates, symbol and comment are replaced; without
            // one, the last position stays and the payload goes into Status.
            if (aprsdecoded.HasPosition)
            {
                master.Cells[row, colSymbol].Text = aprsdecoded.SymbolTable + aprsdecoded.SymbolCode;
                master.Cells[row, colLat].Text = Convert.ToString(aprsdecoded.Lat);
                master.Cells[row, colLon].Text = Convert.ToString(aprsdecoded.Lon);
                master.Cells[row, colAlt].Text = Convert.ToString(aprsdecoded.Altitude);
                master.Cells[row, colSpeed].Text = Convert.ToString(aprsdecoded.Speed);
                master.Cells[row, colHeading].Text = Convert.ToString(aprsdecoded.Course);
                master.Cells[row, colDescription].Text = aprsdecoded.Comment;
            }
            else
                master.Cells[row, colStatus].Text = aprsdecoded.Payload;
            master.Cells[row, colUpdated].Text = Convert.ToString(DateAndTime.Now);
            master.Cells[row, colDataSource].Text = DeviceName(PortIn);
            master.Cells[row, colLine].Text = Line;
            // A fresh report clears the STALE mark that DevGui_DecayIcons sets.
            master.Cells[row, colStale].Text = "";
            // Auto trail only ever turns Trail on here; it stays on after the station stops.
            if (form.mnuInterfaceOziAutoTrail.Checked && aprsdecoded.Speed > 0) master.Cells[row, colTrail].Text = "ON";
            // OziExplorer and MapPoint read the row just written, so these calls must come after
            // the cells are set.
            if (form.setup.boolInterfaceOziConnected) form.devOzi.UpdateStation(row);
            if (form.setup.boolInterfaceMapPointConnected) form.devMapPoint.UpdateStation(row);
            ShowDisplay();
            return null;
        }

        /// <summary>How long a station may go unheard before Decay marks it stale.</summary>
        public static TimeSpan DecayTime = TimeSpan.FromMinutes(30);

        /// <summary>Marks the stations not heard for DecayTime stale (column 20) and changes their waypoints.</summary>
        public void DevGui_DecayIcons()
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            for (int row = 0; row < master.RowCount; row++)
            {
                DateTime heard;
                // Rows already stale, and rows whose Updated text does not parse, are skipped, so
                // each station is marked once until it is heard again.
                if (master.Cells[row, colStale].Text.Length > 0 || !DateTime.TryParse(master.Cells[row, colUpdated].Text, out heard)) continue;
                // Example: with 30 minutes and a station heard at 10:00, a check at 10:30 leaves
                // it alone and one at 10:31 marks it.
                if (DateTime.Now - heard <= DecayTime) continue;
                master.Cells[row, colStale].Text = "STALE";
                // Only OziExplorer is told, since devOzi picks its stale symbol from this column;
                // MapPoint pins are left as they are.
                if (form.setup.boolInterfaceOziConnected) form.devOzi.UpdateStation(row);
            }
        }

        public void DevGui_SyncOziWPs()
        {
            if (form.setup.boolInterfaceOziConnected) form.devOzi.SyncAll();
        }

        public void DevGui_ClearOziWPs()
        {
            if (form.setup.boolInterfaceOziConnected) form.devOzi.ClearAll();
        }

        public int FindStation(string callsign)
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            // Uses an exact, case-sensitive text match; the first matching row wins.
            for (int row = 0; row < master.RowCount; row++)
                if (master.Cells[row, colCallsign].Text == callsign) return row;
            return -1;
        }

        /// <summary>Display positions: the master's stations, inside the geo rectangle when GUI › Geo filter is on.</summary>
        public void ShowDisplay()
        {
            SheetView master = fpDevGuiMaster.ActiveSheet;
            SheetView display = fpDevGuiDisplay.ActiveSheet;
            var setup = form.setup;
            int shown = 0;
            for (int row = 0; row < master.RowCount; row++)
            {
                if (setup.boolInterfaceGeo)
                {
                    // Conversion.Val reads an empty or non-numeric cell as 0.
                    double lat = Conversion.Val(master.Cells[row, colLat].Text), lon = Conversion.Val(master.Cells[row, colLon].Text);
                    // Either corner order works because Min and Max are taken; a station exactly
                    // on an edge is still shown.
                    if (lat > Math.Max(setup.dblGeoFilterLat1, setup.dblGeoFilterLat2) || lat < Math.Min(setup.dblGeoFilterLat1, setup.dblGeoFilterLat2)
                        || lon > Math.Max(setup.dblGeoFilterLon1, setup.dblGeoFilterLon2) || lon < Math.Min(setup.dblGeoFilterLon1, setup.dblGeoFilterLon2))
                        continue;
                }
                // The display sheet is rewritten from the top on every call. It grows as rows are
                // needed and is cut to the shown count at the end, so stations that are now
                // filtered out disappear.
                if (display.RowCount <= shown) display.RowCount = shown + 1;
                for (int c = 0; c < displayColumns.Length; c++) display.Cells[shown, c].Text = master.Cells[row, displayColumns[c]].Text;
                shown++;
            }
            display.RowCount = shown;
        }

        /// <summary>A button cell of Display positions toggles that flag of the station in the master sheet.</summary>
        public void fpdevgui_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            // e.Column is a display column; displayColumns maps it to the master column.
            if (e.Column < 0 || e.Column >= displayColumns.Length) return;
            int flag = displayColumns[e.Column];
            if (flag != colMonitor && flag != colDetail && flag != colTrack && flag != colTrail) return;
            // Display column 2 holds the callsign, which finds the master row even when the geo
            // filter hides rows above it.
            int row = FindStation(fpDevGuiDisplay.ActiveSheet.Cells[e.Row, 2].Text);
            if (row < 0) return;
            SheetView master = fpDevGuiMaster.ActiveSheet;
            // Any text other than "ON" becomes "ON", so an empty flag turns on at the first click.
            master.Cells[row, flag].Text = master.Cells[row, flag].Text == "ON" ? "OFF" : "ON";
            ShowDisplay();
        }
    }
}
