using CefSharp;

namespace DigitalHumanWeb.CefSharpClass
{
    public class DownloadHandler : IDownloadHandler
    {
        // CEF drops a download that is not continued; the dialog lets the user choose where it goes.
        public void OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            callback.Continue(downloadItem.SuggestedFileName, true);
        }
    }
}
