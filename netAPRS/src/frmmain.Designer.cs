using System.Runtime.CompilerServices;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SerialNET;
using StormSource.Gps.Controls;
namespace netAPRS
{
	partial class frmmain
	{
		private System.Windows.Forms.MenuItem _mnuPopupCancel;

		private System.Windows.Forms.MenuItem _mnuPopupAdd;

		private System.Windows.Forms.MenuItem _mnuPollNearby;

		private System.Windows.Forms.MenuItem _mnuHelpAbout;

		private System.Windows.Forms.MenuItem _mnuHelpRegister;

		private System.Windows.Forms.MenuItem _mnuHelp;

		private System.Windows.Forms.MenuItem _mnuInterfacesOziExplorer;

		private System.Windows.Forms.MenuItem _mnuInterfaces;

		private System.Windows.Forms.MenuItem _mnuGuiStateLoadFilename;

		private System.Windows.Forms.MenuItem _mnuGuiStateLoad;

		private System.Windows.Forms.MenuItem _mnuGuiStateSaveFilename;

		private System.Windows.Forms.MenuItem _mnuCallsign;

		private System.Windows.Forms.MenuItem _mnuGuiStateSave;

		private System.Windows.Forms.MenuItem _mnuGuiState;

		private System.Windows.Forms.TabPage _tabCallsignTranslation;

		internal virtual System.Windows.Forms.TabPage tabAPRSserver
		{
			get
			{
				return _tabAPRSserver;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabAPRSserver != null)
				{

				}
				_tabAPRSserver = value;
				if (_tabAPRSserver != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.TabPage tabMonitor
		{
			get
			{
				return _tabMonitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabMonitor != null)
				{

				}
				_tabMonitor = value;
				if (_tabMonitor != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.TabPage tabDevices
		{
			get
			{
				return _tabDevices;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabDevices != null)
				{

				}
				_tabDevices = value;
				if (_tabDevices != null)
				{

				}
			}
		}

		private System.Windows.Forms.TabPage _tabDevices;

		private System.Windows.Forms.TabPage _tabMonitor;

		private System.Windows.Forms.TabPage _tabAPRSserver;

		private System.Windows.Forms.MenuItem _MenuItem1;

		private System.Windows.Forms.TabPage _tabLanguages;
		internal virtual System.Windows.Forms.TabPage tabCallsignTranslation
		{
			get
			{
				return _tabCallsignTranslation;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabCallsignTranslation != null)
				{

				}
				_tabCallsignTranslation = value;
				if (_tabCallsignTranslation != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuGuiState
		{
			get
			{
				return _mnuGuiState;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuGuiState != null)
				{

				}
				_mnuGuiState = value;
				if (_mnuGuiState != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuGuiStateSave
		{
			get
			{
				return _mnuGuiStateSave;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuGuiStateSave != null)
				{

				}
				_mnuGuiStateSave = value;
				if (_mnuGuiStateSave != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuGuiStateSaveFilename
		{
			get
			{
				return _mnuGuiStateSaveFilename;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuGuiStateSaveFilename != null)
				{

				}
				_mnuGuiStateSaveFilename = value;
				if (_mnuGuiStateSaveFilename != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuGuiStateLoad
		{
			get
			{
				return _mnuGuiStateLoad;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuGuiStateLoad != null)
				{

				}
				_mnuGuiStateLoad = value;
				if (_mnuGuiStateLoad != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuGuiStateLoadFilename
		{
			get
			{
				return _mnuGuiStateLoadFilename;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuGuiStateLoadFilename != null)
				{

				}
				_mnuGuiStateLoadFilename = value;
				if (_mnuGuiStateLoadFilename != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuInterfaces
		{
			get
			{
				return _mnuInterfaces;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuInterfaces != null)
				{

				}
				_mnuInterfaces = value;
				if (_mnuInterfaces != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuInterfacesOziExplorer
		{
			get
			{
				return _mnuInterfacesOziExplorer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuInterfacesOziExplorer != null)
				{

				}
				_mnuInterfacesOziExplorer = value;
				if (_mnuInterfacesOziExplorer != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuHelp
		{
			get
			{
				return _mnuHelp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuHelp != null)
				{

				}
				_mnuHelp = value;
				if (_mnuHelp != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuHelpRegister
		{
			get
			{
				return _mnuHelpRegister;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuHelpRegister != null)
				{
					_mnuHelpRegister.Click -= mnuHelpRegister_Click;
				}
				_mnuHelpRegister = value;
				if (_mnuHelpRegister != null)
				{
					_mnuHelpRegister.Click += mnuHelpRegister_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuHelpAbout
		{
			get
			{
				return _mnuHelpAbout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuHelpAbout != null)
				{

				}
				_mnuHelpAbout = value;
				if (_mnuHelpAbout != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuPollNearby
		{
			get
			{
				return _mnuPollNearby;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuPollNearby != null)
				{

				}
				_mnuPollNearby = value;
				if (_mnuPollNearby != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuPopupAdd
		{
			get
			{
				return _mnuPopupAdd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuPopupAdd != null)
				{

				}
				_mnuPopupAdd = value;
				if (_mnuPopupAdd != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuPopupCancel
		{
			get
			{
				return _mnuPopupCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuPopupCancel != null)
				{

				}
				_mnuPopupCancel = value;
				if (_mnuPopupCancel != null)
				{

				}
			}
		}

		private System.Windows.Forms.MenuItem _mnuCallsignPopupMessage;

		internal virtual System.Windows.Forms.MenuItem mnuCallsignPopupMessage
		{
			get
			{
				return _mnuCallsignPopupMessage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuCallsignPopupMessage != null)
				{

				}
				_mnuCallsignPopupMessage = value;
				if (_mnuCallsignPopupMessage != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuCallsign
		{
			get
			{
				return _mnuCallsign;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuCallsign != null)
				{

				}
				_mnuCallsign = value;
				if (_mnuCallsign != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.TabPage tabLanguages
		{
			get
			{
				return _tabLanguages;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabLanguages != null)
				{

				}
				_tabLanguages = value;
				if (_tabLanguages != null)
				{

				}
			}
		}

		private FarPoint.Win.Spread.FpSpread _FpLanguages;

		private FarPoint.Win.Spread.SheetView _FpLanguages_Sheet1;
		internal virtual FarPoint.Win.Spread.FpSpread FpLanguages
		{
			get
			{
				return _FpLanguages;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FpLanguages != null)
					_FpLanguages.Click -= FpLanguages_Click;
				_FpLanguages = value;
				if (_FpLanguages != null)
					_FpLanguages.Click += FpLanguages_Click;
			}
		}

		internal virtual FarPoint.Win.Spread.SheetView FpLanguages_Sheet1
		{
			get
			{
				return _FpLanguages_Sheet1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FpLanguages_Sheet1 != null)
				{

				}
				_FpLanguages_Sheet1 = value;
				if (_FpLanguages_Sheet1 != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuPopupFilter2
		{
			get
			{
				return _mnuPopupFilter2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuPopupFilter2 != null)
					_mnuPopupFilter2.Click -= mnuPopupFilter_Click;
				_mnuPopupFilter2 = value;
				if (_mnuPopupFilter2 != null)
					_mnuPopupFilter2.Click += mnuPopupFilter_Click;
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuCallsignPoll
		{
			get
			{
				return _mnuCallsignPoll;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuCallsignPoll != null)
				{

				}
				_mnuCallsignPoll = value;
				if (_mnuCallsignPoll != null)
				{

				}
			}
		}

		private System.Windows.Forms.PrintPreviewDialog _PrintPreviewDialog1;

		private FarPoint.Win.Spread.FpSpread _FpDevGuiDisplay;

		private FarPoint.Win.Spread.SheetView _FpDevGuiDisplay_Sheet1;
		internal virtual System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1
		{
			get
			{
				return _PrintPreviewDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_PrintPreviewDialog1 != null)
				{

				}
				_PrintPreviewDialog1 = value;
				if (_PrintPreviewDialog1 != null)
				{

				}
			}
		}

		internal virtual FarPoint.Win.Spread.FpSpread FpDevGuiDisplay
		{
			get
			{
				return _FpDevGuiDisplay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FpDevGuiDisplay != null)
					_FpDevGuiDisplay.Click -= FpDevGuiDisplay_Click_1;
				_FpDevGuiDisplay = value;
				if (_FpDevGuiDisplay != null)
					_FpDevGuiDisplay.Click += FpDevGuiDisplay_Click_1;
			}
		}

		internal virtual FarPoint.Win.Spread.SheetView FpDevGuiDisplay_Sheet1
		{
			get
			{
				return _FpDevGuiDisplay_Sheet1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FpDevGuiDisplay_Sheet1 != null)
				{

				}
				_FpDevGuiDisplay_Sheet1 = value;
				if (_FpDevGuiDisplay_Sheet1 != null)
				{

				}
			}
		}

		private System.Windows.Forms.MenuItem _mnuBestMapAtCursor;

		private System.Windows.Forms.MenuItem _mnuServRealTrack;

		private Dart.PowerTCP.Sockets.Server _tcpRealTrack;

		private System.Windows.Forms.MenuItem _mnuMapAtCursor;

		private System.Windows.Forms.MenuItem _mnuPopupFilter2;

		private System.Windows.Forms.MenuItem _mnuCallsignPoll;

		internal virtual System.Windows.Forms.MenuItem mnuServRealTrack
		{
			get
			{
				return _mnuServRealTrack;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuServRealTrack != null)
					_mnuServRealTrack.Click -= mnuServRealTrack_Click;
				_mnuServRealTrack = value;
				if (_mnuServRealTrack != null)
					_mnuServRealTrack.Click += mnuServRealTrack_Click;
			}
		}

		internal virtual Dart.PowerTCP.Sockets.Server tcpRealTrack
		{
			get
			{
				return _tcpRealTrack;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tcpRealTrack != null)
					_tcpRealTrack.Connection -= tcpRealtrack_Listening;
				_tcpRealTrack = value;
				if (_tcpRealTrack != null)
					_tcpRealTrack.Connection += tcpRealtrack_Listening;
			}
		}

		private System.Windows.Forms.StatusBar _StatusBar1;

		private System.Windows.Forms.MenuItem _mnuInterfaceOziGetGPS;

		internal virtual System.Windows.Forms.StatusBar StatusBar1
		{
			get
			{
				return _StatusBar1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_StatusBar1 != null)
				{

				}
				_StatusBar1 = value;
				if (_StatusBar1 != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuInterfaceOziGetGPS
		{
			get
			{
				return _mnuInterfaceOziGetGPS;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuInterfaceOziGetGPS != null)
					_mnuInterfaceOziGetGPS.Click -= mnuInterfaceOziGetGPS_Click;
				_mnuInterfaceOziGetGPS = value;
				if (_mnuInterfaceOziGetGPS != null)
					_mnuInterfaceOziGetGPS.Click += mnuInterfaceOziGetGPS_Click;
			}
		}

		private System.Windows.Forms.TextBox _NMEAline;

		private StormSource.Gps.Controls.SatelliteViewer _SatelliteViewer1;

		internal virtual System.Windows.Forms.TextBox NMEAline
		{
			get
			{
				return _NMEAline;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_NMEAline != null)
				{

				}
				_NMEAline = value;
				if (_NMEAline != null)
				{

				}
			}
		}

		internal virtual StormSource.Gps.Controls.SatelliteViewer SatelliteViewer1
		{
			get
			{
				return _SatelliteViewer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_SatelliteViewer1 != null)
				{

				}
				_SatelliteViewer1 = value;
				if (_SatelliteViewer1 != null)
				{

				}
			}
		}

		private System.Windows.Forms.TextBox _txtOziLon;

		internal virtual System.Windows.Forms.TextBox txtOziLon
		{
			get
			{
				return _txtOziLon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtOziLon != null)
				{

				}
				_txtOziLon = value;
				if (_txtOziLon != null)
				{

				}
			}
		}

		private System.Windows.Forms.TextBox _txtOziLat;

		private System.Windows.Forms.TextBox _txtLon;

		internal virtual System.Windows.Forms.TextBox txtOziLat
		{
			get
			{
				return _txtOziLat;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtOziLat != null)
				{

				}
				_txtOziLat = value;
				if (_txtOziLat != null)
				{

				}
			}
		}

		private System.Windows.Forms.TextBox _txtLat;

		internal virtual System.Windows.Forms.TextBox txtLon
		{
			get
			{
				return _txtLon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtLon != null)
				{

				}
				_txtLon = value;
				if (_txtLon != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.TextBox txtLat
		{
			get
			{
				return _txtLat;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtLat != null)
				{

				}
				_txtLat = value;
				if (_txtLat != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem MenuItem1
		{
			get
			{
				return _MenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem1 != null)
				{

				}
				_MenuItem1 = value;
				if (_MenuItem1 != null)
				{

				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuMapAtCursor
		{
			get
			{
				return _mnuMapAtCursor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuMapAtCursor != null)
				{
					_mnuMapAtCursor.Click -= mnuMapAtCursor_Click;
				}
				_mnuMapAtCursor = value;
				if (_mnuMapAtCursor != null)
				{
					_mnuMapAtCursor.Click += mnuMapAtCursor_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuBestMapAtCursor
		{
			get
			{
				return _mnuBestMapAtCursor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuBestMapAtCursor != null)
					_mnuBestMapAtCursor.Click -= mnuBestMapAtCursor_Click;
				_mnuBestMapAtCursor = value;
				if (_mnuBestMapAtCursor != null)
					_mnuBestMapAtCursor.Click += mnuBestMapAtCursor_Click;
			}
		}
	}
}
