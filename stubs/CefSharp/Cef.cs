// A plain stand-in for CefSharp, which no registry here serves: Chromium is a renderer and is not
// rebuilt. It keeps only the members the program calls, renders nothing and fetches no page.
using System;
using System.Collections.Generic;

namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            // CEF allows one initialisation per process.
            if (IsInitialized)
            {
                throw new InvalidOperationException("Cef.Initialize can only be called once per process.");
            }
            IsInitialized = true;
            return true;
        }

        public static void Shutdown()
        {
            IsInitialized = false;
        }
    }

    public class CefSettings
    {
        public string Locale { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public string AcceptLanguageList { get; set; }
        public bool PersistSessionCookies { get; set; }
        public string CachePath { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }

    public static class CefSharpSettings
    {
        public static bool WcfEnabled { get; set; }
    }

    public class BindingOptions
    {
        public static BindingOptions DefaultBinder => new BindingOptions();
    }

    public interface IRequestContext { }
    public interface IBrowserProcessHandler { }
    public interface IWebBrowser { }
    public interface IBrowser { }
    public interface IFrame { }
    public interface IContextMenuParams { }
    public interface IDragData { }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }

    public class FrameLoadEndEventArgs : EventArgs { }
}
