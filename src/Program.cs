/*
 * Starts the WinForms message loop with frmDashboardView as the main window.
 */
using System;
using System.Windows.Forms;

namespace DashboardControls
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmDashboardView());
        }
    }
}
