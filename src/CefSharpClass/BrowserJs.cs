using System;
using System.Windows.Forms;

namespace DigitalHumanWeb.CefSharpClass
{
    // The window's buttons for the page, which draws its own title bar. CEF calls these on its own
    // threads, so each one does its work on the UI thread.
    public class BrowserJs
    {
        private readonly MainForm mainForm;

        public BrowserJs(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public void WinMin()
        {
            mainForm.Invoke((EventHandler)delegate
            {
                mainForm.WindowState = FormWindowState.Minimized;
            });
        }

        public void WinMax()
        {
            mainForm.Invoke((EventHandler)delegate
            {
                // The pinned sign-in size has no maximize.
                if (mainForm.MaximizeBox)
                {
                    mainForm.WindowState = FormWindowState.Maximized;
                    MainFormEvent.Pan_Visible_List(false);
                }
            });
        }

        public void WinNormal()
        {
            mainForm.Invoke((EventHandler)delegate
            {
                mainForm.WindowState = FormWindowState.Normal;
                MainFormEvent.Pan_Visible_List(true);
            });
        }

        public void WinClose()
        {
            mainForm.Invoke((EventHandler)delegate
            {
                mainForm.Close();
            });
        }
    }
}
