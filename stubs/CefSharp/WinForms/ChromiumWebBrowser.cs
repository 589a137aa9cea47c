// Part of the plain stand-in for CefSharp (see Cef.cs): a browser control that renders nothing.
// A person drives it: the address box at its top loads what is typed on Enter (a page address, a
// file to download, or "javascript:Name.method()"), a right click shows the page menu, and drags
// onto it ask the DragHandler.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly TextBox AddressBox = new TextBox { Dock = DockStyle.Top };
        private readonly string StartAddress;

        public ChromiumWebBrowser(string address, IRequestContext requestContext)
        {
            StartAddress = address;
            AllowDrop = true;
            AddressBox.KeyDown += AddressBox_KeyDown;
            Controls.Add(AddressBox);
        }

        public string Address { get; private set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IDragHandler DragHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public JavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();

        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public void Load(string url)
        {
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
            {
                JavascriptObjectRepository.Execute(url.Substring("javascript:".Length));
                return;
            }
            Uri uri;
            // A file other than a page is downloaded, not shown.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && Path.HasExtension(uri.AbsolutePath)
                && !Regex.IsMatch(Path.GetExtension(uri.AbsolutePath), @"^\.html?$", RegexOptions.IgnoreCase))
            {
                DownloadItem item = new DownloadItem { Url = url, SuggestedFileName = Path.GetFileName(uri.LocalPath) };
                DownloadHandler?.OnBeforeDownload(this, null, item, new BeforeDownloadCallback(url));
                return;
            }
            Address = url;
            AddressBox.Text = url;
            AddressChanged?.Invoke(this, new AddressChangedEventArgs(url));
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs());
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke((MethodInvoker)delegate { Load(StartAddress); });
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            MenuModel model = new MenuModel("Back", "Forward", "Reload", "Print", "View page source");
            MenuHandler?.OnBeforeContextMenu(this, null, null, null, model);
            if (model.Count > 0)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                model.Items.ForEach(text => menu.Items.Add(text));
                menu.Show(this, e.Location);
            }
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            // A handler that returns true refuses the drag.
            bool refused = DragHandler != null && DragHandler.OnDragEnter(this, null, null, DragOperationsMask.Every);
            drgevent.Effect = refused ? DragDropEffects.None : drgevent.AllowedEffect;
        }

        private void AddressBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Load(AddressBox.Text);
            }
        }
    }
}
