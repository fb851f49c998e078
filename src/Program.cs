/*
 * Turns on visual styles and GDI+-default text rendering, then runs the main window's message loop
 * until that window closes.
 */
using System;
using System.Windows.Forms;
namespace BelbeRia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
