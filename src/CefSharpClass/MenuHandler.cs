using CefSharp;

namespace DigitalHumanWeb.CefSharpClass
{
    public class MenuHandler : IContextMenuHandler
    {
        // An empty model shows no browser menu over the app.
        public void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            model.Clear();
        }
    }
}
