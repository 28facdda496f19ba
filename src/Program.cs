/*
 * Turns on visual styles and runs the main form on a single-threaded apartment thread until that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace PixelRuler
{
    /// <summary>
    ///  プログラム全体のエントリ ポイントです。
    /// </summary>
    static class Program
    {
        [STAThread()]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }

}
