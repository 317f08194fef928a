// Stand-in for CefSharp's Cef, CefSettingsBase, CefSharp.Wpf.CefSettings and IBrowserProcessHandler
// (CefSharp.Common / CefSharp.Wpf): records the settings the program initialises the browser
// engine with; no browser process is started, as no browser control is hosted.
using System;
using System.Collections.Generic;
using System.IO;

namespace CefSharp
{
    public interface IBrowserProcessHandler : IDisposable
    {
    }

    public abstract class CefSettingsBase
    {
        public string CachePath { get; set; } = string.Empty;

        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }

    public static class Cef
    {
        private static readonly object Lock = new object();

        private static bool _initialized;

        /// <summary>Initialises once per process, as CefSharp allows; a second call throws.</summary>
        public static bool Initialize(CefSettingsBase settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            lock (Lock)
            {
                if (_initialized) throw new Exception("CEF can only be initialized once per process.");
                if (!string.IsNullOrEmpty(settings.CachePath)) Directory.CreateDirectory(settings.CachePath);
                _initialized = true;
                return true;
            }
        }
    }
}

namespace CefSharp.Wpf
{
    public class CefSettings : CefSharp.CefSettingsBase
    {
    }
}
