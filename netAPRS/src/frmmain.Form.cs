/*
 * Builds the main window in code: menus, tabs of spreadsheets, a bottom bar of coordinate boxes,
 * and the socket and timer objects. On Load it creates the port crosspoint, reads settings and
 * language, and starts the one-second timer last. Closing stops the timer first, then shuts each
 * socket and every device that was started. The constructor only seeds defaults before Load calls
 * GetSettingsAndCommandLine.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Dart.PowerTCP.Sockets;

namespace netAPRS
{
    /// <summary>The window itself: its controls, the fields its handlers share, start and close.</summary>
    public partial class frmmain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The running settings: the constructor fills in default paths and speed, Load reads the
        /// stored settings and command line, and frmSetup receives a copy of it to edit.
        /// </summary>
        internal frmSetup.SetupStructure setup;
        internal Crosspoint crosspoint;
        internal int portMonitor, portGui, portAPRS, portAGWPE, portUIView, portRealTrack, portLog, portDatabase, portWeb;
        private int tcpAPRS_ListeningPort, tcpAPRSServer_ListeningPort;
        private string tcpAPRS_ServerAddr = "", tcpAGWPE_ServerAddr = "";
        private int tcpAPRS_ServerPort, tcpAGWPE_ServerPort;
        private byte[] marData = new byte[1024];
        private byte[] tcpAGWPEData = new byte[1024];
        private string tcpAPRS_InputText = "", tcpAGWPE_InputText = "", sb = "";
        private object tick = 0;
        private bool boolInBuildString;
        internal bool WeAreClosing;
        private Hashtable mcolTCPAPRSServer = new Hashtable();
        private object lckMcolTCPAPRSServer = new object();
        private object lckTCPAPRSServerSpread = new object();
        /// <summary>
        /// Every slot starts as the text "NULL", set in the constructor, not as a null reference.
        /// </summary>
        private string[] tcpServerConnectionText = new string[100];
        private string[] tcpServerConnectionTextStreams = new string[100];
        /// <summary>The licensed number of client connections: the rows of the connections sheet.</summary>
        internal readonly int tcpServerConnectionTextCount = 10;

        private devWeb devWeb;
        internal devTNC devTNC;
        private devRINO devRINO;
        internal devOzi devOzi;
        internal devMapPoint devMapPoint;
        internal devDatabaseGui devDatabaseGui;
        internal devDatabase devDatabase;
        private MoveWaypoint myMoveWaypoint;
        internal frmSetup frmSetup;
        private TMMpositionCallback delTMMpositionCallback;
        private SerialNET.Port CommTNC;

        internal MainMenu mainMenu;
        internal MenuItem mnuFile, mnuFileSetup, mnuServices, mnuServAPRSServ, mnuServAGWPE, mnuServTNC, mnuServGPS, mnuServWx,
            mnuServRINO, mnuServDatabase, mnuServUIView, mnuServOzi, mnuServMapPoint, mnuServHub, mnuServGPRS, mnuServNetGPS,
            mnuServLog, mnuGui, mnuGuiGeo, mnuGuiMonitored, mnuGuiTranslate, mnuGUIdatabase, mnuInterfacesOziSync,
            mnuInterfacesOziClear, mnuInterfaceOziDecay, mnuInterfaceOziAutoTrail, mnuPopupAddStation, mnuPopupMove,
            mnuPopupFilter1, mnuCallsignPopupQRZ, mnuCallsignPopupFindU, mnuCallsignPopupDynamic, mnuCallsignPopupCancel;
        internal ContextMenu mnuPopup, mnuCallsignPopup;
        internal TabControl tabMain;
        internal TabPage tabDisplayPositions, tabAllPositions, tabMessages;
        internal FpSpread FpDevGuiMaster, FpTCPAPRSServerSpread, FpPortsCrosspoint, FpCallsignTranslation;
        internal ListBox devMonitor, lstPorts;
        internal TextBox txtPopupCallsign;
        internal Button Button1, Button2;
        internal Timer cron;
        internal Tcp tcpAPRS, tcpAGWPE;
        internal Server tcpAPRSServer, tcpGPRSserver, WebServer80;
        internal AxEWAYPOINTLib.AxeWaypoint AxeWaypoint1;

        public frmmain()
        {
            for (int i = 0; i < tcpServerConnectionText.Length; i++) tcpServerConnectionText[i] = "NULL";
            // The folder is created up front so the log and database paths set below point into a
            // directory that exists; CreateDirectory does nothing if it is already there.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            Directory.CreateDirectory(data);
            setup.strDebugLogFilename = Path.Combine(data, "netAPRS.log");
            setup.strDatabaseFilename = Path.Combine(data, "netAPRS.db");
            // Default GPS speed, the value frmSetup shows under "GPS speed" until stored settings
            // change it.
            setup.intNMEAComSpeed = 4800;
            InitializeComponent();
        }

        /// <summary>
        /// Wires the handler only when one is given, so items passed a null handler appear in the
        /// menu but do nothing when clicked.
        /// </summary>
        private static MenuItem Item(string text, EventHandler click, params MenuItem[] children)
        {
            var item = new MenuItem(text, children);
            if (click != null) item.Click += click;
            return item;
        }

        private static FpSpread Spread(Control parent)
        {
            var spread = new FpSpread { Dock = DockStyle.Fill };
            parent.Controls.Add(spread);
            return spread;
        }

        private TabPage Tab(string text)
        {
            var tab = new TabPage(text);
            tabMain.TabPages.Add(tab);
            return tab;
        }

        private static TextBox Box(FlowLayoutPanel bar, string label, int width)
        {
            bar.Controls.Add(new Label { Text = label, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
            var box = new TextBox { Width = width };
            bar.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Menu items are created before the arrays that nest them, and the assignments inside
        /// those arrays also fill the fields. Load, FormClosing and Resize are wired last, once
        /// every control they use exists.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "netAPRS";
            ClientSize = new Size(1000, 640);

            mnuServRealTrack = Item("RealTrack", null);
            mnuInterfaceOziGetGPS = Item("Get GPS", null);
            mnuGuiStateSave = Item("Save", null);
            mnuGuiStateSaveFilename = Item("Save as...", null);
            mnuGuiStateLoad = Item("Load", null);
            mnuGuiStateLoadFilename = Item("Load from...", null);
            mnuGuiState = Item("State", null, mnuGuiStateSave, mnuGuiStateSaveFilename, mnuGuiStateLoad, mnuGuiStateLoadFilename);
            mnuHelpRegister = Item("Register", null);
            mnuHelpAbout = Item("About", null);
            mnuHelp = Item("Help", null, mnuHelpRegister, mnuHelpAbout);
            mnuInterfacesOziExplorer = Item("OziExplorer", null,
                mnuInterfacesOziSync = Item("Sync", mnuInterfacesOziSync_Click),
                mnuInterfacesOziClear = Item("Clear", mnuInterfacesOziClear_Click),
                mnuInterfaceOziDecay = Item("Decay", mnuInterfaceOziDecay_Click),
                mnuInterfaceOziAutoTrail = Item("Auto trail", mnuInterfaceOziAutoTrail_Click),
                mnuInterfaceOziGetGPS);
            mnuInterfaces = Item("Interfaces", null, mnuInterfacesOziExplorer);
            mainMenu = new MainMenu(new[] {
                mnuFile = Item("File", null, mnuFileSetup = Item("Setup", mnuFileSetup_Click)),
                mnuServices = Item("Services", null,
                    mnuServAPRSServ = Item("APRS server", mnuServAPRSServ_Click),
                    mnuServAGWPE = Item("AGWPE", mnuServAGWPE_Click),
                    mnuServTNC = Item("TNC", mnuServTNC_Click),
                    mnuServGPS = Item("GPS", mnuServGPS_Click),
                    mnuServWx = Item("Weather", null),
                    mnuServRINO = Item("RINO", mnuServRINO_Click),
                    mnuServDatabase = Item("Database", mnuServDatabase_Click),
                    mnuServUIView = Item("UI-View32", mnuServUIView_Click),
                    mnuServOzi = Item("OziExplorer", mnuServOzi_Click),
                    mnuServMapPoint = Item("MapPoint", mnuServMapPoint_Click),
                    mnuServHub = Item("Hub", mnuServHub_Click),
                    mnuServGPRS = Item("GPRS", mnuServGPRS_Click),
                    mnuServNetGPS = Item("NetGPS", mnuServNetGPS_Click),
                    mnuServLog = Item("Log", mnuServLog_Click),
                    mnuServRealTrack),
                mnuGui = Item("GUI", null,
                    mnuGuiGeo = Item("Geo filter", mnuGuiGeo_Click),
                    mnuGuiMonitored = Item("Upload monitored", mnuGuiMonitored_Click),
                    mnuGuiTranslate = Item("Translate callsigns", mnuGuiTranslate_Click),
                    mnuGuiState,
                    mnuGUIdatabase = Item("Database", mnuGUIdatabase_Click)),
                mnuInterfaces,
                mnuHelp });
            Menu = mainMenu;

            mnuPollNearby = Item("Poll nearby", null);
            mnuPopupAdd = Item("Add", null, mnuPopupAddStation = Item("Station", mnuPopupAddStation_Click));
            mnuPopupFilter2 = Item("Filter corner 2", null);
            mnuMapAtCursor = Item("Map at cursor", null);
            mnuBestMapAtCursor = Item("Best map at cursor", null);
            mnuPopupCancel = Item("Cancel", null);
            mnuPopup = new ContextMenu(new[] { mnuPollNearby, mnuPopupAdd, mnuPopupMove = Item("Move", mnuPopupMove_Click),
                mnuPopupFilter1 = Item("Filter corner 1", mnuPopupFilter_Click), mnuPopupFilter2, mnuMapAtCursor, mnuBestMapAtCursor, mnuPopupCancel });
            mnuPopup.Popup += mnuPopup_Popup;

            mnuCallsign = Item("Callsign", null);
            mnuCallsignPoll = Item("Poll", null);
            mnuCallsignPopupMessage = Item("Message", null);
            mnuCallsignPopup = new ContextMenu(new[] { mnuCallsign, mnuCallsignPoll,
                mnuCallsignPopupQRZ = Item("QRZ", mnuCallsignPopupQRZ_Click), mnuCallsignPopupFindU = Item("FindU", mnuCallsignPopupFindU_Click),
                mnuCallsignPopupDynamic = Item("Dynamic", null), mnuCallsignPopupMessage, mnuCallsignPopupCancel = Item("Cancel", null) });
            mnuCallsignPopup.Popup += mnuCallsignPopup_Popup;

            tabMain = new TabControl { Dock = DockStyle.Fill };
            tabDisplayPositions = Tab("Display positions");
            FpDevGuiDisplay = Spread(tabDisplayPositions);
            FpDevGuiDisplay_Sheet1 = FpDevGuiDisplay.ActiveSheet;
            FpDevGuiDisplay.ButtonClicked += FpDevGuiDisplay_ButtonClicked;
            tabAllPositions = Tab("All positions");
            FpDevGuiMaster = Spread(tabAllPositions);
            tabMessages = Tab("Messages");
            tabAPRSserver = Tab("APRS server");
            FpTCPAPRSServerSpread = Spread(tabAPRSserver);
            tabMonitor = Tab("Monitor");
            devMonitor = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            Button1 = new Button { Text = "Test", Dock = DockStyle.Bottom };
            Button1.Click += Button1_Click;
            tabMonitor.Controls.AddRange(new Control[] { devMonitor, Button1 });
            tabDevices = Tab("Devices");
            FpPortsCrosspoint = Spread(tabDevices);
            FpPortsCrosspoint.ButtonClicked += FpPortsCrosspoint_ButtonClicked;
            lstPorts = new ListBox { Dock = DockStyle.Left, Width = 160, IntegralHeight = false };
            tabDevices.Controls.Add(lstPorts);
            tabCallsignTranslation = Tab("Callsign translation");
            FpCallsignTranslation = Spread(tabCallsignTranslation);
            Button2 = new Button { Text = "Save", Dock = DockStyle.Bottom };
            Button2.Click += Button2_Click;
            tabCallsignTranslation.Controls.Add(Button2);
            tabLanguages = Tab("Languages");
            FpLanguages = Spread(tabLanguages);
            FpLanguages_Sheet1 = FpLanguages.ActiveSheet;

            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 58 };
            txtLat = Box(bar, "Lat", 80);
            txtLon = Box(bar, "Lon", 80);
            txtOziLat = Box(bar, "Map lat", 80);
            txtOziLon = Box(bar, "Map lon", 80);
            txtPopupCallsign = Box(bar, "Callsign", 90);
            txtPopupCallsign.ContextMenu = mnuCallsignPopup;
            NMEAline = Box(bar, "NMEA", 420);
            SatelliteViewer1 = new StormSource.Gps.Controls.SatelliteViewer { Size = new Size(40, 24) };
            bar.Controls.Add(SatelliteViewer1);
            StatusBar1 = new StatusBar();
            Controls.AddRange(new Control[] { tabMain, bar, StatusBar1 });

            cron = new Timer { Interval = 1000 };
            cron.Tick += cron_Tick;
            tcpAPRS = new Tcp();
            tcpAPRS.EndReceive += tcpAPRS_ReceiveLines;
            tcpAGWPE = new Tcp();
            tcpAGWPE.EndReceive += tcpAGWPE_EndReceive;
            tcpAGWPE.EndConnect += tcpAGWPE_EndConnect;
            tcpAPRSServer = new Server();
            tcpAPRSServer.Connection += tcpServer_Listening;
            tcpGPRSserver = new Server();
            tcpGPRSserver.Connection += tcpServer_Listening;
            tcpRealTrack = new Server();
            WebServer80 = new Server();
            WebServer80.Connection += WebServer80_Connection;

            Load += frmmain_Load;
            FormClosing += frmmain_Closing;
            Resize += frmmain_Resize;
        }

        private void frmmain_Load(object sender, EventArgs e)
        {
            // The spreads and language table are prepared before the crosspoint is given the
            // spreads to fill.
            SetUpSpread();
            LoadLanguages();
            crosspoint = new Crosspoint(lstPorts, FpPortsCrosspoint, FpDevGuiMaster, FpDevGuiDisplay, this);
            // Each NewPort call returns a port number that is kept in its field, for later calls
            // that refer to that port.
            portMonitor = crosspoint.NewPort(Crosspoint.devices.devMonitor, new Crosspoint.DeviceDelegate(DevMonitor_SendOut));
            crosspoint.CrosspointEnable(-1, portMonitor, true);
            portGui = crosspoint.NewPort(Crosspoint.devices.devGui, new Crosspoint.DeviceDelegate(crosspoint.DevGui_SendOut));
            crosspoint.CrosspointEnable(-1, portGui, true);
            // Settings are read after the monitor and GUI ports exist, and the language is applied
            // after that because it comes from setup.strLanguage.
            GetSettingsAndCommandLine();
            SetupLanguages("", setup.strLanguage);
            frmmain_Resize(this, EventArgs.Empty);
            // Started last, so cron_Tick never fires before the ports, settings and language are
            // in place.
            cron.Start();
        }

        private void frmmain_Closing(object sender, FormClosingEventArgs e)
        {
            // The flag is set and the timer stopped before anything else, so no further tick
            // begins while the sockets and devices below are being closed.
            WeAreClosing = true;
            cron.Stop();
            tcpAPRSServer.Close();
            tcpGPRSserver.Close();
            tcpRealTrack.Close();
            WebServer80.Close();
            tcpAPRS.Close();
            tcpAGWPE.Close();
            // These objects exist only once their service has been started, so each one is closed
            // only when it is not null.
            if (CommTNC != null) CommTNC.Close();
            if (GPS != null) GPS_COMStop();
            if (devDatabase != null) devDatabase.Close();
            if (devMapPoint != null) devMapPoint.close();
        }
    }
}
