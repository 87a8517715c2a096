using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Net.Mail;
using System.Data.OleDb;
using Microsoft.Win32;
using UIView32;
using Dart.PowerTCP.Sockets;

namespace netAPRS
{
    public partial class frmmain : System.Windows.Forms.Form
    {

        private StormSource.Gps.Receiver _GPS;
        private UIView32.clsUIV _devUIVIEW;
        private UIView32.clsUIV devUIVIEW
        {
            get { return this._devUIVIEW; }
        }
        private StormSource.Gps.Receiver GPS
        {
            get { return this._GPS; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._GPS != null)
                {
                    this._GPS.PositionChanged -= new StormSource.Gps.PositionEventHandler(this.GPS_PositionChanged);
                }
                this._GPS = value;
                if (this._GPS != null)
                {
                    this._GPS.PositionChanged += new StormSource.Gps.PositionEventHandler(this.GPS_PositionChanged);
                }

            }
        }
    }
}
