/*
 * Starts the message loop with frmindex as main window, visual styles on.
 */
using System;
using System.Windows.Forms;

namespace zenneRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmindex());
        }
    }
}
