namespace DigitalHumanWeb.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        internal static global::System.Resources.ResourceManager ResourceManager => resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("DigitalHumanWeb.Properties.Resources", typeof(Resources).Assembly));
        internal static global::System.Drawing.Icon Ico_Ico => ((global::System.Drawing.Icon)(ResourceManager.GetObject("Ico_Ico")));
    }
}
