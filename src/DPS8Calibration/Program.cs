/*
 * Starts the program by running the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DPS8Calibration
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Must run before any form is created, or controls draw without visual styles.
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
