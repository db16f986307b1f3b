using System;
using System.Windows.Forms;

namespace CulminatingAssignment_lordaRa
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
            // Runs the message loop on this thread until the game window closes.
            Application.Run(new Form1());
        }
    }
}
