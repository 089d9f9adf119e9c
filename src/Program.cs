using System;
using System.Linq;
using System.Windows.Forms;

namespace TortoiseCommander
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; the /Min argument, which the autostart entry passes, opens it
        /// minimized so that frm_Main_Resize puts it in the tray.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var frm = new F_Main();

            if (args.Contains("/Min"))
                frm.WindowState = FormWindowState.Minimized;

            Application.Run(frm);
        }
    }
}
