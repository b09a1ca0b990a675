using System;
using System.IO;
using System.Windows.Forms;

namespace Arenda.NET
{
    static class Program
    {
        /// <summary>
        /// MainForm sets everything else up itself; the shared data folder (licence, error.txt,
        /// ini file) is made here when missing.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.CreateDirectory(Arenda.Library.Common.Constants.GetAppDataFolder());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
