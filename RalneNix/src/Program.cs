/*
 * Starts the Windows Forms application with visual styles enabled and runs MainForm as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace RalneNix {
    static class Program {
        /// <summary>
        /// Hlavný vstupný bod pre aplikáciu.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
