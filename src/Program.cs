using System;
using System.Windows.Forms;

namespace CreadorMallasAuto
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Closing this form ends Run, and with it the process.
            Application.Run(new Form1());
        }
    }
}
