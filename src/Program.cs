/*
 * Application entry point: enables visual styles and runs the message loop with the login form as
 * its main form, so the program ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace LandeNix
{
    static class Program
    {
        /// <summary>
        /// 프로그램 시작점. 로그인 창을 띄운다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLogin());
        }
    }
}
