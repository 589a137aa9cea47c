// Part of the plain stand-in for CefSharp (see Cef.cs): the objects bound for the pages, and the
// calls a page makes on them.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CefSharp
{
    public class JavascriptBindingSettings
    {
        public bool LegacyBindingEnabled { get; set; }
    }

    public class JavascriptObjectRepository
    {
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        public JavascriptBindingSettings Settings { get; } = new JavascriptBindingSettings();

        public void Register(string name, object objectToBind, bool isAsync = false, BindingOptions options = null)
        {
            // Synchronous objects are served over WCF.
            if (!isAsync && !CefSharpSettings.WcfEnabled)
            {
                throw new InvalidOperationException("Synchronous binding needs CefSharpSettings.WcfEnabled.");
            }
            objects[name] = objectToBind;
        }

        // Runs a page's "Name.method()"; pages see the objects only with legacy binding.
        internal void Execute(string script)
        {
            Match call = Regex.Match(script, @"^\s*(\w+)\.(\w+)\(\s*\);?\s*$");
            object target;
            if (!Settings.LegacyBindingEnabled || !call.Success || !objects.TryGetValue(call.Groups[1].Value, out target))
            {
                return;
            }
            // Pages call the methods camelCased.
            MethodInfo method = target.GetType().GetMethod(call.Groups[2].Value,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
            method?.Invoke(target, null);
        }
    }
}
