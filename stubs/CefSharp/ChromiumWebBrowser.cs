// Stand-in for CefSharp.Wpf.ChromiumWebBrowser: a WPF control holding the page address; it renders nothing.
using System;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : ContentControl, IDisposable
    {
        public string Address { get; set; }

        public void Dispose()
        {
        }
    }
}
