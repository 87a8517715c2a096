/*
 * Builds and drives the program's main window for tests without a user. The constructor writes
 * settings to the registry through Interaction.SaveSetting, then creates and shows the form. It
 * also starts a pool timer that every 50 ms posts CloseDialogs to the UI thread, which hides the
 * map popup and answers or closes modal forms, recording their text in Messages. Pump and Until
 * run the message loop on the calling thread so that posted work and timers fire. Tests read the
 * form through Monitor, Row and Master, and Dispose stops the timer before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using netAPRS;

namespace netAPRS.Tests
{
    /// <summary>Starts the main window as the program does, with settings that keep every
    /// service on this machine, and closes any message box it raises, keeping its text.</summary>
    public sealed class Window : IDisposable
    {
        public readonly frmmain Form;
        public readonly List<string> Messages = new List<string>();
        /// <summary>What to type into the next input box.</summary>
        public string Answer;
        private readonly System.Threading.Timer watcher;

        /// <summary>
        /// Written first on every construction, so these keys are reset for each test; keys not
        /// listed here keep whatever an earlier test saved.
        /// </summary>
        public static readonly Dictionary<string, string> Quiet = new Dictionary<string, string>
        {
            { "boolOutgoingServerAutoConnect", "False" }, { "strOutgoingServer", "127.0.0.1:1" }, { "strLanguage", "English" },
            { "boolIncomingServerAutoStart", "False" }, { "boolIncomingGPRSAutoStart", "False" }, { "boolIncomingNetGPSAutoStart", "False" },
            { "boolTNCAutoConnect", "False" }, { "boolAGWPEAutoConnect", "False" }, { "boolNMEAAutoStart", "False" },
            { "boolDebugLogAutoStart", "False" }, { "boolDatabaseAutoStart", "False" }, { "boolInterfaceOziStartup", "False" },
            { "boolInterfaceMapPointStartup", "False" }, { "boolInterfaceUIViewStartup", "False" }, { "boolInterfaceOziDecayStartup", "False" },
            { "boolInterfaceOziAutoTrailMoving", "False" }, { "boolRinoAutoStart", "False" }, { "boolCallsignTranslate", "False" },
            { "boolGeoFilterAutoStart", "False" }, { "boolInterfaceOziGPS", "False" }, { "strCallsignTranslations", "" },
        };

        public Window(params string[] settings)
        {
            foreach (var s in Quiet) Interaction.SaveSetting("NetAPRS", "NetAPRS", s.Key, s.Value);
            // Settings come as name, value pairs written after Quiet, so they override it; a
            // trailing name without a value is skipped by the i + 1 bound.
            for (int i = 0; i + 1 < settings.Length; i += 2) Interaction.SaveSetting("NetAPRS", "NetAPRS", settings[i], settings[i + 1]);
            Form = new frmmain();
            // Menus and dialogs run loops of their own: the check is posted into whichever runs.
            watcher = new System.Threading.Timer(_ =>
            {
                // BeginInvoke needs a created handle and a live form; the timer runs on a pool
                // thread, so controls are touched only inside the posted call.
                if (Form.IsHandleCreated && !Form.IsDisposed) Form.BeginInvoke((MethodInvoker)CloseDialogs);
            }, null, 50, 50);
            Form.Show();
            // Lets the form's load and startup work run before the test looks at it.
            Pump(300);
        }

        /// <summary>How often the map popup was shown (each is then closed).</summary>
        public int Popups;

        private void CloseDialogs()
        {
            // Reads the non-public instance field Wnd of Menu for mnuPopup by reflection; when it
            // holds a visible control, the popup is counted and hidden.
            var popup = (Control)typeof(Menu).GetField("Wnd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Form.mnuPopup);
            if (popup != null && popup.Visible)
            {
                Popups++;
                popup.Hide();
            }
            // ToArray takes a copy because closing a form changes OpenForms during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                if (open.Modal)
                {
                    // Each message is the texts of the form's direct controls joined by spaces,
                    // then its title.
                    Messages.Add(string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text)) + " " + open.Text);
                    var box = open.Controls.OfType<TextBox>().FirstOrDefault();
                    // Answer is used once: it is cleared before the accept button is pressed, so
                    // later input boxes are closed instead.
                    if (box != null && Answer != null && open.AcceptButton != null)
                    {
                        box.Text = Answer;
                        Answer = null;
                        open.AcceptButton.PerformClick();
                    }
                    else
                        open.Close();
                }
        }

        /// <summary>Runs the window's messages for a while (its cron ticks every second).</summary>
        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                // Runs on the calling thread, so Pump must be called from the UI thread for posted
                // calls to run.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds or ten seconds pass.</summary>
        public static bool Until(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < until) Pump(50);
            // Checked again after the loop so the result reflects the final state even when the
            // timeout ended it.
            return condition();
        }

        /// <summary>
        /// A new copy of the monitor list's items as strings on each read.
        /// </summary>
        public List<string> Monitor { get { return Form.devMonitor.Items.Cast<object>().Select(Convert.ToString).ToList(); } }

        /// <summary>
        /// Tests treat a result of zero or more as a station found.
        /// </summary>
        public int Row(string callsign) { return Form.crosspoint.FindStation(callsign); }

        public string Master(string callsign, int column) { return Form.FpDevGuiMaster.ActiveSheet.Cells[Row(callsign), column].Text; }

        public void Dispose()
        {
            // The timer goes first so no CloseDialogs is posted to a closing form; the last pump
            // lets queued messages finish.
            watcher.Dispose();
            Form.Close();
            Form.Dispose();
            Pump(100);
        }
    }
}
