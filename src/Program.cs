using System;
using System.Windows.Forms;

namespace DigitalHumanWeb
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The process lasts as long as MainForm. Closing it shuts CEF down and exits.
            Application.Run(new MainForm());
        }
    }
}
