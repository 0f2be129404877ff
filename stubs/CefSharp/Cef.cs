// Stand-in for CefSharp (Chromium Embedded Framework for .NET): CefSettings, Cef.Initialize, Cef.Shutdown.
// It starts no browser process; it only keeps the calls the project makes.
using System.Collections.Generic;

namespace CefSharp
{
    public class CefSettings
    {
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings)
        {
            IsInitialized = true;
            return true;
        }

        public static void Shutdown()
        {
            IsInitialized = false;
        }
    }
}
