/*
 * Opens the dashboard form as the main window, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace valroria
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmDashboard());
        }
    }
}
