/*
 * Starts the Windows Forms application: it turns on visual styles and GDI text rendering, then
 * runs a NetOpenXRestForm as the main window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace NetOpenX.Rest.Service.WSManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NetOpenXRestForm());
        }
    }
}
