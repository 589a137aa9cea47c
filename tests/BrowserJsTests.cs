/*
 * Tests the page's window buttons by sending "javascript:BrowserJs.method()" calls through the
 * browser control's Load. The first test checks the edges on normal and maximize; the second
 * starts the built program under mono and types the close call into its window with xdotool. These
 * tests expect the page's calls to reach BrowserJs under that name. A close ends the process, so
 * only the second test closes a window, and it does so in a separate process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DigitalHumanWeb;
using Xunit;

public class BrowserJsTests
{
    [Fact]
    public void PageButtons_ShowTheEdgesOnNormal_AndHideThemOnMax()
    {
        // At the sign-in address the size is pinned: winNormal runs but the edges stay hidden.
        // After Home they show, and winMax hides them again because MaximizeBox is then set.
        using (MainForm form = MainFormTests.Open())
        {
            form.NewBrowser.Load("javascript:BrowserJs.winNormal()");
            Assert.False(MainFormTests.EdgesVisible(form));
            form.NewBrowser.Load(MainFormTests.Home);
            form.NewBrowser.Load("javascript:BrowserJs.winNormal()");
            Assert.True(MainFormTests.EdgesVisible(form));
            form.NewBrowser.Load("javascript:BrowserJs.winMax()");
            Assert.False(MainFormTests.EdgesVisible(form));
        }
    }

    /// <summary>
    /// Runs xdotool and gives back its trimmed output. The output is read to the end before
    /// WaitForExit, so a full output pipe cannot leave both processes waiting on each other.
    /// </summary>
    private static string Xdotool(string arguments)
    {
        using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            string output = xdotool.StandardOutput.ReadToEnd();
            xdotool.WaitForExit();
            return output.Trim();
        }
    }

    [Fact]
    public void WinClose_FromThePage_EndsTheProgramWithZero()
    {
        // Takes the forms that earlier tests disposed off the display, so only the program's is found.
        Application.DoEvents();
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DigitalHumanWeb.exe");
        // The test's process would end with the program, so the program runs as a child and its
        // exit code is checked.
        using (Process app = Process.Start(new ProcessStartInfo("mono", exe) { UseShellExecute = false }))
        {
            try
            {
                // The window may show before its address box takes typing, so the page's call is
                // typed again until the program ends.
                for (int i = 0; i < 30 && !app.WaitForExit(500); i++)
                {
                    // The title "AI数字人" contains "AI". When nothing is found the output is empty,
                    // Split gives one empty string, and this pass only waits.
                    string window = Xdotool("search --onlyvisible --name AI").Split('\n')[0];
                    if (window != "")
                    {
                        // Clicks 8 pixels down from the window's top, where the address box is
                        // docked. Ctrl+A then makes the typed call replace its text.
                        Xdotool("mousemove --window " + window + " 100 8 click 1");
                        Xdotool("key ctrl+a");
                        Xdotool("type javascript:BrowserJs.winClose()");
                        Xdotool("key Return");
                    }
                }
                Assert.True(app.HasExited);
                Assert.Equal(0, app.ExitCode);
            }
            finally
            {
                // Keeps a program that never closed from outliving the test.
                if (!app.HasExited)
                {
                    app.Kill();
                }
            }
        }
    }
}
