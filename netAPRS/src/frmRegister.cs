/*
 * Shows a fixed-size dialog with one label and an OK button. The label reads the station callsign
 * from the main window's setup structure and its licensed connection count, and the button closes
 * the dialog on a click or on Enter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace netAPRS
{
    /// <summary>Help › Register: shows the station's callsign and whom to contact for a licence.</summary>
    public class frmRegister : Form
    {
        public frmRegister(frmmain main)
        {
            Text = "Register";
            ClientSize = new Size(420, 130);
            var message = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = "Station callsign: " + main.setup.strStationCallsign + "\r\n\r\n" +
                       "This copy has " + main.tcpServerConnectionTextCount + " client connections. " +
                       "Please contact Fabrikam Systems for more licenses."
            };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Close();
            // The button is added last, so it docks first along the bottom and the filled label
            // takes the space left above it.
            Controls.Add(message);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
