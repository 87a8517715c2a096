/*
 * Runs the form's periodic work from one timer handler and passes Ozi menu, grid button and
 * web-server events on to the crosspoint and devWeb objects. Each tick adds 1 to tick, runs the
 * per-tick processing and string building, and starts a new receive on tcpAPRS unless a string
 * build is in progress. Remainders of tick then choose which slower jobs run on that tick.
 */
using System;
using System.Windows.Forms;
using netAPRS;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace netAPRS
{
	public partial class frmmain : Form
	{
		private void cron_Tick(System.Object sender, System.EventArgs e)
		{
			tick = Operators.AddObject(tick, 1);
			Tick_Process();
			tcpAPRS_BuildString();
			tcpAGWPE_BuildString();
			if (!boolInBuildString)
			{
				if (tcpAPRS.Stream.CanRead)
					tcpAPRS.BeginReceive(marData);
			}
			if (Conversions.ToDouble(setup.intBCNtxrate) != 0)
			{
				// This fires once in every span of twice intBCNtxrate ticks, when the remainder
				// equals intBCNtxrate. With a rate of 5, the remainder is taken modulo 10, so
				// beacons go out at ticks 5, 15 and 25. The & evaluates both sides every time.
				if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, Conversions.ToDouble(setup.intBCNtxrate) * 2), setup.intBCNtxrate, false) & mnuServAGWPE.Checked)
				{
					tcpAGWPE_SendBeacon();
				}
			}
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, 60), 0, false))
			{
				if (mnuServRealTrack.Checked)
					tcprealtrack_poll();
				if (mnuServAGWPE.Checked) {
                    tcpAGWPE_Startup("", 0);
				}
				if (mnuServAPRSServ.Checked) {
                    tcpAPRS_Startup("",0);
				}
			}
			// A remainder of 30 sits halfway between the minute checks above, which need a
			// remainder of 0. RINO processing therefore never runs on the same tick as the poll
			// and the service restarts.
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, 60), 30, false) & mnuServRINO.Checked)
				devRINO.process();
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(tick, 120), 0, false) & setup.boolInterfaceOziDecay)
			{
				crosspoint.DevGui_DecayIcons();
			}
		}
		
		private void mnuInterfacesOziSync_Click(System.Object sender, System.EventArgs e)
		{
			crosspoint.DevGui_SyncOziWPs();
		}

		private void mnuInterfacesOziClear_Click(System.Object sender, System.EventArgs e)
		{
			crosspoint.DevGui_ClearOziWPs();
		}

		private void FpDevGuiDisplay_ButtonClicked(System.Object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			crosspoint.fpdevgui_ButtonClicked(sender, e);
		}

		private void FpPortsCrosspoint_ButtonClicked(System.Object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			bool boolEnabled = Conversions.ToBoolean(FpPortsCrosspoint.ActiveSheet.Cells[e.Row, e.Column].Value);
			crosspoint.CrosspointEnable(e.Row, e.Column, boolEnabled);
		}
		
		private void WebServer80_Connection(System.Object sender, Dart.PowerTCP.Sockets.ConnectionEventArgs e)
		{
			devWeb.WebServer80_Connection(sender, e);
		}
    }
}
