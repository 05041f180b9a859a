using System;
using System.Windows.Forms;

namespace XpHubAppM
{
    static class Program
    {
        /// <summary>
        /// 프로그램 시작: the login program has left its token; frmMain checks it first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
