/*
 * Checks MainForm's window behaviour. It starts at the login address in a pinned, centred sign-in
 * size. The Home address grows it once to a resizable size, and a return to login pins it again.
 * While a mouse button is held on an edge panel, the size follows the cursor. Open, Find and
 * EdgesVisible are shared with the other test classes, which all run on one display.
 */
using CefSharp;
using DigitalHumanWeb;
using DigitalHumanWeb.CefSharpClass;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test drives real windows on one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
    /// <summary>
    /// Loading Home makes the form act as signed in, and loading Login makes it act as signed out.
    /// </summary>
    internal const string Login = "https://www.avatarportal.example/avatarWeb/#/pages/user/login";
    internal const string Home = "https://www.avatarportal.example/avatarWeb/#/pages/home/index";

    // Shows a MainForm as Program does and lets the browser load its start address. Tests dispose
    // it and never close it: closing ends the process.
    internal static MainForm Open()
    {
        MainForm form = new MainForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    internal static Control Find(MainForm form, string name)
    {
        // Searches child controls too. An absent name throws instead of returning null.
        return form.Controls.Find(name, true)[0];
    }

    internal static bool EdgesVisible(MainForm form)
    {
        // All four edges must agree, so a mixed state fails the test instead of returning an
        // answer.
        bool[] edges = new[] { "Pan_Top", "Pan_Bottom", "Pan_Left", "Pan_Right" }.Select(name => Find(form, name).Visible).ToArray();
        Assert.All(edges, visible => Assert.Equal(edges[0], visible));
        return edges[0];
    }

    /// <summary>
    /// Calls Control's protected mouse handler by reflection, with a left button at 0,0. The resize
    /// must therefore come from Cursor.Position and not from the event's location.
    /// </summary>
    private static void Mouse(Control panel, string on)
    {
        typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
    }

    /// <summary>
    /// Centres within the working area by integer halving; for example, 1920x1040 and 648x432 give
    /// (636, 304).
    /// </summary>
    private static Point Centred(Size size)
    {
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        return new Point((area.Width - size.Width) / 2, (area.Height - size.Height) / 2);
    }

    [Fact]
    public void Start_ShowsTheLoginPageInTheSignInWindow()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            // The browser loads its start address through BeginInvoke, so the address is set only
            // once DoEvents runs the queue.
            Assert.True(Find(form, "Pic_Wait").Visible);
            Application.DoEvents();
            Assert.True(Cef.IsInitialized);
            Assert.Equal(Login, form.NewBrowser.Address);
            Assert.False(Find(form, "Pic_Wait").Visible);
            Assert.Equal("AI数字人", form.Text);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal(new Size(648, 432), form.Size);
            Assert.Equal(Centred(form.Size), form.Location);
        }
    }

    [Fact]
    public void SignIn_GrowsOnce_AndSignOut_PinsTheSignInSize()
    {
        using (MainForm form = Open())
        {
            form.NewBrowser.Load(Home);
            Assert.Equal(new Size(1300, 800), form.Size);
            Assert.Equal(Centred(form.Size), form.Location);
            Assert.Equal(new Size(800, 600), form.MinimumSize);
            // Size.Empty sets no upper limit, so the window can grow and maximize.
            Assert.Equal(Size.Empty, form.MaximumSize);
            Assert.True(form.MaximizeBox);

            // A later address leaves the size the user chose.
            form.Size = new Size(1000, 700);
            form.NewBrowser.Load(Home + "?tab=2");
            Assert.Equal(new Size(1000, 700), form.Size);

            MainFormEvent.Pan_Visible_List(true);
            Assert.True(EdgesVisible(form));
            form.NewBrowser.Load(Login);
            // Leaving a maximized state first would otherwise keep the pinned size from applying.
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.Equal(new Size(648, 432), form.Size);
            // A MinimumSize equal to the MaximumSize pins the size.
            Assert.Equal(form.Size, form.MinimumSize);
            Assert.Equal(form.Size, form.MaximumSize);
            Assert.False(form.MaximizeBox);
            Assert.Equal(Centred(form.Size), form.Location);
            // Edges hide on sign-out even though they were just shown.
            Assert.False(EdgesVisible(form));
        }
    }

    [Fact]
    public void Edges_ShowOnlyWhenNotPinned_AndResizeFromTheCursorWhilePressed()
    {
        using (MainForm form = Open())
        {
            MainFormEvent.Pan_Visible_List(true);
            // At the pinned sign-in size, a request to show the edges leaves them hidden.
            Assert.False(EdgesVisible(form));
            form.NewBrowser.Load(Home);
            MainFormEvent.Pan_Visible_List(true);
            Assert.True(EdgesVisible(form));

            Control right = Find(form, "Pan_Right");
            Cursor.Position = new Point(form.Left + 1000, form.Top + 700);
            Mouse(right, "OnMouseMove");
            // A move without a press changes nothing.
            Assert.Equal(new Size(1300, 800), form.Size);

            Mouse(right, "OnMouseDown");
            Mouse(right, "OnMouseMove");
            // The right edge sets only the width from the cursor's x offset (1000) and keeps the
            // height at 800.
            Assert.Equal(new Size(1000, 800), form.Size);
            Cursor.Position = new Point(form.Left + 1100, form.Top + 650);
            Mouse(Find(form, "Pan_Bottom"), "OnMouseMove");
            // The bottom edge sets only the height (650) and ignores the cursor's x of 1100.
            Assert.Equal(new Size(1000, 650), form.Size);
            Cursor.Position = new Point(form.Left + 900, form.Top + 620);
            Mouse(Find(form, "Pan_Right_Bottom"), "OnMouseMove");
            // Both corner panels set width and height together.
            Assert.Equal(new Size(900, 620), form.Size);
            Cursor.Position = new Point(form.Left + 1050, form.Top + 660);
            Mouse(Find(form, "Pan_Bottom_Right"), "OnMouseMove");
            Assert.Equal(new Size(1050, 660), form.Size);

            // MinimumSize holds, and no size reaches past the screen.
            Cursor.Position = new Point(form.Left + 500, Screen.PrimaryScreen.Bounds.Bottom - 1);
            Mouse(right, "OnMouseMove");
            // An offset of 500 is clamped to the minimum width of 800. The right edge ignores the
            // cursor's y, so the height stays 660.
            Assert.Equal(new Size(800, 660), form.Size);
            form.Top = -10;
            // With the top at -10, the cursor at the screen's bottom would give a height beyond
            // the screen, and the test expects it left at 660.
            Mouse(Find(form, "Pan_Bottom"), "OnMouseMove");
            Assert.Equal(660, form.Height);

            Mouse(right, "OnMouseUp");
            Cursor.Position = new Point(form.Left + 1200, form.Top + 700);
            // After the button is released, moves no longer resize.
            Mouse(right, "OnMouseMove");
            Assert.Equal(800, form.Width);
        }
    }
}
