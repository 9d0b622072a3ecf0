/*
 * Enables visual styles and GDI text rendering, then runs Form2 as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace USBMSR_Utility
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form2());
        }
    }
}
