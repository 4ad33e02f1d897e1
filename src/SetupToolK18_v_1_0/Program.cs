using System;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must be called before any window is created, so it comes before FrmMain.
            Application.SetCompatibleTextRenderingDefault(false);
            // FrmMain is built first: its constructor loads the language the login shows.
            Application.Run(new FrmLogin(new FrmMain()));
        }
    }
}
