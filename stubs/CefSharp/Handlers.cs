// Part of the plain stand-in for CefSharp (see Cef.cs): the handler interfaces the program
// implements, and what the stand-in browser hands them.
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace CefSharp
{
    public interface IMenuModel
    {
        int Count { get; }
        bool Clear();
    }

    public class MenuModel : IMenuModel
    {
        public MenuModel(params string[] items)
        {
            Items = new List<string>(items);
        }

        public List<string> Items { get; }
        public int Count => Items.Count;

        public bool Clear()
        {
            Items.Clear();
            return true;
        }
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
    }

    public enum DragOperationsMask : uint
    {
        Every = uint.MaxValue
    }

    public interface IDragHandler
    {
        bool OnDragEnter(IWebBrowser chromiumWebBrowser, IBrowser browser, IDragData dragData, DragOperationsMask mask);
    }

    public class DownloadItem
    {
        public string Url { get; set; }
        public string SuggestedFileName { get; set; }
    }

    public interface IBeforeDownloadCallback
    {
        void Continue(string downloadPath, bool showDialog);
    }

    public interface IDownloadHandler
    {
        void OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback);
    }

    internal class BeforeDownloadCallback : IBeforeDownloadCallback
    {
        private readonly string url;

        public BeforeDownloadCallback(string url)
        {
            this.url = url;
        }

        public void Continue(string downloadPath, bool showDialog)
        {
            if (showDialog)
            {
                using (SaveFileDialog dialog = new SaveFileDialog { FileName = downloadPath })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    downloadPath = dialog.FileName;
                }
            }
            // Real CEF carries the download on in the background and reports progress to the
            // download handler. This stub fetches the whole file with WebClient before Continue
            // returns, on the calling thread.
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, downloadPath);
            }
        }
    }
}
