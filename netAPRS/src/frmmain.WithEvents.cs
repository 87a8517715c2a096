/*
 * Holds the UIView32 and GPS receiver objects behind properties whose setters move the form's
 * event handlers onto each newly assigned object. Each setter first detaches DataAvailable and
 * UIView32IsClosing, or PositionChanged, from the old instance and then attaches them to the new
 * one. Assigning null therefore leaves nothing subscribed. The setters are synchronized on the
 * form instance, so two assignments never run at the same time.
 */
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
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Without this detach, a replaced object would keep calling the form's handlers,
                // and those handlers would keep it reachable.
                if (this._devUIVIEW != null)
                {
                    this._devUIVIEW.DataAvailable -= new UIView32.__clsUIV_DataAvailableEventHandler(this.devUIVIEW_DataAvailable);
                    this._devUIVIEW.UIView32IsClosing -= new UIView32.__clsUIV_UIView32IsClosingEventHandler(this.devUIVIEW_UIView32IsClosing);
                }
                this._devUIVIEW = value;
                if (this._devUIVIEW != null)
                {
                    this._devUIVIEW.DataAvailable += new UIView32.__clsUIV_DataAvailableEventHandler(this.devUIVIEW_DataAvailable);
                    this._devUIVIEW.UIView32IsClosing += new UIView32.__clsUIV_UIView32IsClosingEventHandler(this.devUIVIEW_UIView32IsClosing);
                }
            }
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
                // If the instance already held is assigned again, its handler is detached and then
                // reattached, so it is never subscribed twice.
                this._GPS = value;
                if (this._GPS != null)
                {
                    this._GPS.PositionChanged += new StormSource.Gps.PositionEventHandler(this.GPS_PositionChanged);
                }

            }
        }
    }
}
