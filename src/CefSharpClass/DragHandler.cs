using CefSharp;

namespace DigitalHumanWeb.CefSharpClass
{
    public class DragHandler : IDragHandler
    {
        // True refuses the drag, so nothing dropped replaces the page.
        public bool OnDragEnter(IWebBrowser chromiumWebBrowser, IBrowser browser, IDragData dragData, DragOperationsMask mask)
        {
            return true;
        }
    }
}
