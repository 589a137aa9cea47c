/*
 * Calls the three handlers that MainForm attaches to its browser directly, with built arguments,
 * and checks what each one does to those arguments.
 */
using CefSharp;
using DigitalHumanWeb;
using Xunit;

public class HandlerTests
{
    /// <summary>
    /// Records Continue's arguments without showing a dialog or fetching anything. ShowDialog stays
    /// null if Continue is never called.
    /// </summary>
    private class RecordedCallback : IBeforeDownloadCallback
    {
        public string Path;
        public bool? ShowDialog;

        public void Continue(string downloadPath, bool showDialog)
        {
            Path = downloadPath;
            ShowDialog = showDialog;
        }
    }

    [Fact]
    public void ContextMenu_IsEmptied()
    {
        using (MainForm form = MainFormTests.Open())
        {
            MenuModel model = new MenuModel("Back", "Reload", "View page source");
            form.NewBrowser.MenuHandler.OnBeforeContextMenu(form.NewBrowser, null, null, null, model);
            Assert.Equal(0, model.Count);
        }
    }

    [Fact]
    public void Drag_IsRefused()
    {
        using (MainForm form = MainFormTests.Open())
        {
            Assert.True(form.NewBrowser.DragHandler.OnDragEnter(form.NewBrowser, null, null, DragOperationsMask.Every));
        }
    }

    [Fact]
    public void Download_ContinuesUnderItsSuggestedName_WithTheDialog()
    {
        using (MainForm form = MainFormTests.Open())
        {
            RecordedCallback callback = new RecordedCallback();
            // The handler is expected to pass the suggested name, not the Url, as the path.
            DownloadItem item = new DownloadItem { Url = "file:///tmp/report.txt", SuggestedFileName = "report.txt" };
            form.NewBrowser.DownloadHandler.OnBeforeDownload(form.NewBrowser, null, item, callback);
            Assert.Equal("report.txt", callback.Path);
            Assert.Equal(true, callback.ShowDialog);
        }
    }
}
