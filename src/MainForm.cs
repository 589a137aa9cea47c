/*
 * Hosts a Chromium browser in a borderless window and reshapes the window around the page it
 * shows. On load it initializes CEF once, creates the browser inside Pan_Show and registers a
 * BrowserJs object for page script. AddressChanged switches between a locked 648x432 login layout
 * and a resizable layout for any other address. FrameLoadEnd removes the waiting picture, and the
 * edge panels turn mouse drags into width or height changes. Browser callbacks and Pan_Visible run
 * their work on the UI thread through Invoke.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;
using DigitalHumanWeb.CefSharpClass;

namespace DigitalHumanWeb
{
    public partial class MainForm : Form
    {
        public ChromiumWebBrowser NewBrowser;
        /// <summary>
        /// Set by MouseDown on any edge panel and cleared by MouseUp; MainWin_Resize ignores mouse
        /// moves while it is false.
        /// </summary>
        bool IsMouseDown;
        public MainForm()
        {
            this.Icon =  DigitalHumanWeb.Properties.Resources.Ico_Ico;
            InitializeComponent();
            // Pan_Visible does its own Invoke, so this static event may be raised from a non-UI
            // thread.
            MainFormEvent.Pan_Visible_List += Pan_Visible;

        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Cache and session cookies are kept under the application folder, so they survive
                // restarts; the subprocess executable must sit beside the main one.
                CefSettings settings = new CefSettings()
                {
                    Locale = "zh-CN",
                    BrowserSubprocessPath = Application.StartupPath + "\\Cefsharp.BrowserSubprocess.exe",
                    AcceptLanguageList = "zh-CN,zh;q=0.8",
                    PersistSessionCookies = true,
                    CachePath = Application.StartupPath + "\\CEF"
                };
                settings.CefCommandLineArgs.Add("--js-flags", "--max_old_space_size=2048");
                settings.CefCommandLineArgs.Add("enable-speech-input", "1");
                settings.CefCommandLineArgs.Add("autoplay-policy", "no-user-gesture-required");
                settings.CefCommandLineArgs.Add("enable-media-stream", "1");
                settings.CefCommandLineArgs.Add("ignore-gpu-blacklist", "1");
                settings.CefCommandLineArgs.Add("touch-events", "1");
                // Cef.Initialize may run only once per process, hence the guard.
                if (!Cef.IsInitialized)
                {
                    Cef.Initialize(settings, true, browserProcessHandler: null);
                }
                // The start address contains "user/login", so Browser_AddressChanged keeps the
                // small locked window for it.
                NewBrowser = new ChromiumWebBrowser("https://www.avatarportal.example/avatarWeb/#/pages/user/login", null)
                {
                    Dock = DockStyle.Fill,
                    MenuHandler = new MenuHandler(),
                    DragHandler = new DragHandler(),
                    DownloadHandler = new DownloadHandler()
                };
                NewBrowser.AddressChanged += Browser_AddressChanged;
                NewBrowser.FrameLoadEnd += Browser_FrameEndFunc;
                CefSharpSettings.WcfEnabled = true;
                // Legacy binding exposes the registered object to page script without an explicit
                // bind call from the page; isAsync false makes its methods synchronous.
                NewBrowser.JavascriptObjectRepository.Settings.LegacyBindingEnabled = true;
                NewBrowser.JavascriptObjectRepository.Register("BrowserJs", new BrowserJs(this), isAsync: false, BindingOptions.DefaultBinder);
                this.Pan_Show.Controls.Add(NewBrowser);
            }
            catch (Exception ex)
            {
                // A setup failure is only reported; the form stays open and NewBrowser may remain
                // null.
                MessageBox.Show(ex.Message);
            }
        }
        private void Browser_AddressChanged(object sender, AddressChangedEventArgs e)
        {
            try
            {
                // AddressChanged arrives on a CEF thread; Invoke runs the body on the UI thread
                // and waits, and any exception from it is dropped.
                Invoke((EventHandler)delegate
                {
                    Size size = new Size(648, 432);
                    // For example "…/#/pages/user/login" gives an index of 0 or more and takes the
                    // else branch; any other page gives -1.
                    if (e.Address.IndexOf("user/login") == -1)
                    {
                        // Enlarging happens only from the exact login size, so moving between
                        // non-login pages keeps whatever size the user chose.
                        if (base.Size == size)
                        {
                            // A zero MaximumSize removes the upper limit. It is set first: Mono
                            // drops a larger MinimumSize to 0,0 when MaximumSize becomes 0,0 after it.
                            base.MaximumSize = new Size(0, 0);
                            base.MinimumSize = new Size(800, 600);
                            this.MaximizeBox = true;
                            // This sized and centred bounds become the normal-state bounds that
                            // un-maximizing returns to.
                            base.Size = new Size(1300, 800);
                            ChangedSize();
                            base.WindowState = FormWindowState.Maximized;
                        }
                    }
                    else if (base.Size != size)
                    {
                        // Leaving Maximized first lets the locked size below apply to the visible
                        // window.
                        base.WindowState = FormWindowState.Normal;
                        base.MinimumSize = size;
                        base.MaximumSize = size;
                        this.MaximizeBox = false;
                        base.Size = size;
                        ChangedSize();
                        // Hidden edge panels stop any drag-resizing of the login window.
                        Pan_Visible(Visible: false);
                    }
                });
            }
            catch
            {
            }
        }

        private void Browser_FrameEndFunc(object sender, FrameLoadEndEventArgs e)
        {
            try
            {
                Invoke((EventHandler)delegate
                {
                    // Pic_Wait covers Pan_Show until then; the first finished frame, sub-frames
                    // included, reveals the browser.
                    Pic_Wait.Visible = false;
                });
            }
            catch
            {
            }
        }

        private void ChangedSize()
        {
            // Centres on the primary working area: with a 1920x1040 area and a 1300x800 form this
            // gives (310, 120).
            int locationx = (Screen.PrimaryScreen.WorkingArea.Size.Width - base.Size.Width) / 2;
            int locationy = (Screen.PrimaryScreen.WorkingArea.Size.Height - base.Size.Height) / 2;
            this.SetDesktopLocation(locationx, locationy);
        }
        private void Pan_Visible(bool Visible)
        {
            try
            {
                Invoke((EventHandler)delegate
                {
                    // Showing is refused while the size is locked (MinimumSize equals MaximumSize)
                    // or the window is not Normal; hiding always goes through.
                    if (Visible && (base.MinimumSize == base.MaximumSize || base.WindowState != FormWindowState.Normal))
                    {
                        return;
                    }
                    // Pan_Top stands for all four panels, which are always switched together.
                    if (Visible != Pan_Top.Visible)
                    {
                        Pan_Top.Visible = Visible;
                        Pan_Bottom.Visible = Visible;
                        Pan_Left.Visible = Visible;
                        Pan_Right.Visible = Visible;
                    }
                });
            }
            catch
            {
            }
        }

        private void Pan_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown = true;
        }

        private void Pan_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void Pan_MouseMove(object sender, MouseEventArgs e)
        {
            Panel pan = (Panel)sender;
            // Any other panel leaves 0, which MainWin_Resize's switch ignores.
            int ChangeMode = 0;
            switch (pan.Name)
            {
                case "Pan_Right":
                    ChangeMode = 1;
                    break;
                case "Pan_Bottom":
                    ChangeMode = 2;
                    break;
                case "Pan_Right_Bottom":
                case "Pan_Bottom_Right":
                    ChangeMode = 3;
                    break;
            }
            MainWin_Resize(ChangeMode);
        }
        private void MainWin_Resize(int ChangeMode)
        {
            if (!IsMouseDown || base.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            switch (ChangeMode)
            {
                case 1:
                    {
                        // Width runs from the form's left edge to the cursor in screen
                        // coordinates: cursor X 900 and Left 200 give 700. A width as large as the
                        // screen is rejected.
                        int WinW = Control.MousePosition.X - base.Left;
                        if (WinW < Screen.PrimaryScreen.Bounds.Width)
                        {
                            base.Width = WinW;
                        }
                        break;
                    }
                case 2:
                    {
                        // Same rule vertically: cursor Y 750 and Top 100 give a height of 650.
                        int WinH = Control.MousePosition.Y - base.Top;
                        if (WinH < Screen.PrimaryScreen.Bounds.Height)
                        {
                            base.Height = WinH;
                        }
                        break;
                    }
                case 3:
                    {
                        int WinW = Control.MousePosition.X - base.Left;
                        if (WinW < Screen.PrimaryScreen.Bounds.Width)
                        {
                            base.Width = WinW;
                        }
                        int WinH = Control.MousePosition.Y - base.Top;
                        if (WinH < Screen.PrimaryScreen.Bounds.Height)
                        {
                            base.Height = WinH;
                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Every size change passes through here, so with MinimumSize 800x600 a requested 500x400
        /// becomes 800x600.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // .NET holds a form to its MinimumSize whatever sets its size; Mono does not on its own.
            base.SetBoundsCore(x, y, Math.Max(width, base.MinimumSize.Width), Math.Max(height, base.MinimumSize.Height), specified);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hiding first removes the window while CEF shuts down; Exit then ends the process
            // even if other threads are still running.
            Hide();
            try
            {
                Cef.Shutdown();
            }
            catch
            {
            }
            System.Environment.Exit(0);
        }


    }
}
