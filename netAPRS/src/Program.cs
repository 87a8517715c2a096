using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("netAPRS.Tests")]

namespace netAPRS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // A service that fails (a COM host program Mono cannot load, say) reports it and the window goes on.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "netAPRS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Application.Run(new frmmain());
        }
    }
}
