/*
 * Starts and stops the devices on the Services menu, and each menu item's Checked flag is the only
 * record of whether its device is running. Clicking a checked item tears its device down and
 * returns at once. Clicking an unchecked item builds the device and checks the item once it is
 * running. The log and database services also get a port from crosspoint.NewPort, whose delegate
 * receives routed lines; the web service gets a port as well, which it is told about afterwards.
 * The file also passes map calls through to devOzi and fills the language sheet from a
 * tab-separated file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using netAPRSlib;

namespace netAPRS
{
    /// <summary>The services that the Services menu starts and stops, and the language table.</summary>
    public partial class frmmain
    {
        /// <summary>
        /// To stop, the serial port is closed first, then devTNC, and devTNC is dropped. To start,
        /// devTNC is built on the shared crosspoint with the KISS flag, and a new port gets the
        /// configured COM number and speed. The item is checked only after Open succeeds.
        /// </summary>
        private void mnuServTNC_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuServTNC.Checked)
            {
                mnuServTNC.Checked = false;
                CommTNC.Close();
                devTNC.close();
                devTNC = null;
                return;
            }
            devTNC = new devTNC(crosspoint, setup.boolTNCKissMode);
            CommTNC = new SerialNET.Port { ComPort = setup.intTNCComPort, BaudRate = setup.intTNCComSpeed };
            // The handler is attached before Open, so data that arrives as soon as the port opens
            // is delivered.
            CommTNC.OnComm += CommTNC_OnComm;
            try
            {
                CommTNC.Open();
                mnuServTNC.Checked = true;
            }
            catch (Exception ex)
            {
                // If Open fails, devTNC is closed and dropped and the item stays unchecked. The
                // message names the device path from SerialNET.Port.DevicePath, and CommTNC keeps
                // the port object that never opened.
                devTNC.close();
                devTNC = null;
                Interaction.MsgBox("TNC: " + SerialNET.Port.DevicePath(setup.intTNCComPort) + ": " + ex.Message, MsgBoxStyle.Exclamation);
            }
        }

        /// <summary>
        /// Stopping calls GPS_COMStop before the receiver is dropped. Starting checks the item
        /// before GPS_COMStart runs, and nothing here catches an exception from GPS_COMStart.
        /// </summary>
        private void mnuServGPS_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuServGPS.Checked)
            {
                mnuServGPS.Checked = false;
                GPS_COMStop();
                GPS = null;
                return;
            }
            mnuServGPS.Checked = true;
            GPS = new StormSource.Gps.Receiver { BaudRate = setup.intNMEAComSpeed };
            GPS_COMStart();
        }

        /// <summary>
        /// Stopping removes the waypoint control from Controls before Dispose, so the form no
        /// longer holds a disposed control. Starting hooks WaypointStatus and adds the control to
        /// Controls before devRINO takes it along with FpDevGuiMaster and the RINO COM port.
        /// </summary>
        private void mnuServRINO_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuServRINO.Checked)
            {
                mnuServRINO.Checked = false;
                devRINO = null;
                Controls.Remove(AxeWaypoint1);
                AxeWaypoint1.Dispose();
                AxeWaypoint1 = null;
                return;
            }
            try
            {
                AxeWaypoint1 = new AxEWAYPOINTLib.AxeWaypoint();
                AxeWaypoint1.WaypointStatus += AxeWaypoint1_WaypointStatus;
                Controls.Add(AxeWaypoint1);
                devRINO = new devRINO(AxeWaypoint1, FpDevGuiMaster, setup.intRINOComPort);
                mnuServRINO.Checked = true;
            }
            catch (Exception ex)
            {
                // Errors go to the devMonitor list and the status bar, not to a message box. The
                // control is removed from Controls only if it was created.
                if (AxeWaypoint1 != null) Controls.Remove(AxeWaypoint1);
                AxeWaypoint1 = null;
                devMonitor.Items.Add("RINO: " + ex.Message);
                StatusBar1.Text = "RINO: " + ex.Message;
            }
        }

        private void mnuServLog_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuServLog.Checked)
            {
                mnuServLog.Checked = false;
                crosspoint.closePort(portLog);
                return;
            }
            try
            {
                // Appending nothing creates the file if it is absent and throws if the path can't
                // be written. A bad log filename is therefore reported here instead of on the
                // first logged line.
                File.AppendAllText(setup.strDebugLogFilename, "");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Log " + setup.strDebugLogFilename + ": " + ex.Message, MsgBoxStyle.Exclamation);
                return;
            }
            mnuServLog.Checked = true;
            // The log port is enabled from -1 and its own loop is turned off, the same wiring the
            // database service uses. Stopping only closes the port, because the file is reopened
            // for every line.
            portLog = crosspoint.NewPort(Crosspoint.devices.devLog, new Crosspoint.DeviceDelegate(DevLog_SendOut));
            crosspoint.CrosspointEnable(-1, portLog, true);
            crosspoint.CrosspointEnable(portLog, portLog, false);
        }

        private object DevLog_SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            // Each call appends one line of the form sortable local time, " ::", PortIn, "::",
            // Line, then CRLF. For example, PortIn 2 with text X ends in " ::2::X". The file is
            // opened and closed on every call.
            File.AppendAllText(setup.strDebugLogFilename, DateTime.Now.ToString("s") + " ::" + PortIn + "::" + Line + "\r\n");
            return null;
        }

        private void mnuServDatabase_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuServDatabase.Checked)
            {
                mnuServDatabase.Checked = false;
                // The crosspoint port is closed before devDatabase, the reverse of the start
                // order.
                crosspoint.closePort(portDatabase);
                devDatabase.Close();
                devDatabase = null;
                return;
            }
            try
            {
                // If the constructor throws, the item stays unchecked and no crosspoint port is
                // created.
                devDatabase = new devDatabase(setup.strDatabaseFilename);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Database " + setup.strDatabaseFilename + ": " + ex.Message, MsgBoxStyle.Exclamation);
                return;
            }
            mnuServDatabase.Checked = true;
            portDatabase = crosspoint.NewPort(Crosspoint.devices.devDatabase, new Crosspoint.DeviceDelegate(devDatabase.SendOut));
            crosspoint.CrosspointEnable(-1, portDatabase, true);
            crosspoint.CrosspointEnable(portDatabase, portDatabase, false);
        }

        private void mnuServNetGPS_Click(System.Object sender, System.EventArgs e)
        {
            if (mnuServNetGPS.Checked)
            {
                mnuServNetGPS.Checked = false;
                crosspoint.closePort(portWeb);
                WebServer80.Close();
                devWeb.close();
                devWeb = null;
                return;
            }
            mnuServNetGPS.Checked = true;
            // devWeb is built before its crosspoint port exists, so SetPort hands it the port
            // number afterwards. Only the self loop is set, with no enable from -1 as for log and
            // database, and no try surrounds the start.
            devWeb = new devWeb(lstPorts, FpPortsCrosspoint, FpDevGuiMaster, FpDevGuiDisplay, WebServer80, new devWeb.Submit(CrosspointSubmitProxy));
            portWeb = crosspoint.NewPort(Crosspoint.devices.devWeb, new Crosspoint.DeviceDelegate(devWeb.DeviceWWW));
            crosspoint.CrosspointEnable(portWeb, portWeb, false);
            devWeb.SetPort(portWeb);
        }

        // OziExplorer's map calls, through its API library (devOzi).
        private int oziFindMapAtPosition(double lat, double lon)
        {
            return devOzi.oziFindMapAtPosition(lat, lon);
        }

        private static int oziSendMMpositionON(TMMpositionCallback callback)
        {
            return devOzi.oziSendMMpositionON(callback);
        }

        private static int oziSendMMpositionOFF()
        {
            return devOzi.oziSendMMpositionOFF();
        }

        private void mnuBestMapAtCursor_Click(object sender, System.EventArgs e)
        {
            devOzi.oziLoadBestMapAtPosition(Convert.ToDouble(txtOziLat.Text), Convert.ToDouble(txtOziLon.Text));
        }

        /// <summary>Loads the language table shipped beside the program (tab separated: group,
        /// control, English, Aussie, Italian, French) into FpLanguages.</summary>
        private void LoadLanguages()
        {
            FarPoint.Win.Spread.SheetView sheet = FpLanguages.ActiveSheet;
            string[] labels = { "Group", "Control", "English", "Aussie", "Italian", "French" };
            // The headers are set even when the file is absent, which leaves six labelled columns
            // and the sheet's previous rows.
            sheet.ColumnCount = labels.Length;
            for (int c = 0; c < labels.Length; c++) sheet.ColumnHeader.Columns[c].Label = labels[c];
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages.txt");
            if (!File.Exists(file)) return;
            string[] lines = File.ReadAllLines(file);
            // There is one row per file line, blank lines included.
            sheet.RowCount = lines.Length;
            for (int row = 0; row < lines.Length; row++)
            {
                string[] fields = lines[row].Split('\t');
                // Fields past the sixth are dropped, and a short line leaves its remaining cells
                // unchanged. For example, a line with three tab-separated fields fills only Group,
                // Control and English.
                for (int c = 0; c < fields.Length && c < labels.Length; c++) sheet.Cells[row, c].Text = fields[c];
            }
        }
    }
}
