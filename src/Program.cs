using System;
using System.Windows.Forms;

namespace Clocks
{
    /// <summary>
    /// Main is marked STAThread because the clipboard calls in Form1 need it.
    /// </summary>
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
            Application.Run(new Form1());
        }
    }
}
