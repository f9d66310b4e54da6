using System;
using System.Configuration;
using System.Windows.Forms;
using ZallaVik.TerminalConsulta.Terminais;

namespace ZallaVik.TerminalConsulta
{
    static class Program
    {
        /// <summary>Runs the terminal form that the setting TERMINALCONSULTA names.</summary>
        [STAThread]
        static void Main()
        {
            // Under Mono, a WCF call made on a thread with a WindowsFormsSynchronizationContext at
            // times waits out its whole timeout, so the forms' thread gets none.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            switch (ConfigurationManager.AppSettings["TERMINALCONSULTA"])
            {
                case "Elgin": Application.Run(new frmElgin()); break;
                case "Gertec": Application.Run(new frmGertec()); break;
                case "Smak": Application.Run(new frmSmak()); break;
            }
        }
    }
}
