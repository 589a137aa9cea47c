namespace DigitalHumanWeb.CefSharpClass
{
    public static class MainFormEvent
    {
        public delegate void Pan_Visible_Handler(bool Visible);

        // Shows or hides MainForm's resize edges; MainForm adds its Pan_Visible.
        public static Pan_Visible_Handler Pan_Visible_List;
    }
}
