using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenlaTro.BrowserForm
{
    /// <summary>
    /// WebBrowser that tells the address of a new window (target="_blank" or a popup) before the
    /// window opens: BeforeNewWindow carries the address, then NewWindow lets the handler cancel
    /// it. Both come from the control's NewWindow3 notification (Internet Explorer's COM events,
    /// Windows only), so they arrive in that order.
    /// </summary>
    public class ExtendedWebBrowser : WebBrowser
    {
        /// <summary>
        /// Raised before a new window opens, with its address (Url) and the address of the page
        /// that opens it (Frame).
        /// </summary>
        public event EventHandler<WebBrowserExtendedNavigatingEventArgs> BeforeNewWindow;

        private AxHost.ConnectionPointCookie cookie;
        private ExtendedWebBrowserEventSink sink;
        private bool raisingNewWindow;

        protected override void CreateSink()
        {
            base.CreateSink();
            sink = new ExtendedWebBrowserEventSink(this);
            cookie = new AxHost.ConnectionPointCookie(this.ActiveXInstance, sink, typeof(DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            if (cookie != null)
            {
                cookie.Disconnect();
                cookie = null;
            }
            base.DetachSink();
        }

        /// <summary>
        /// The inherited NewWindow comes from NewWindow2, which carries no address; it is passed
        /// on only from OnNewWindow3, after BeforeNewWindow.
        /// </summary>
        protected override void OnNewWindow(CancelEventArgs e)
        {
            if (raisingNewWindow)
            {
                base.OnNewWindow(e);
            }
        }

        private void OnNewWindow3(string url, string urlContext, ref bool cancel)
        {
            WebBrowserExtendedNavigatingEventArgs args = new WebBrowserExtendedNavigatingEventArgs(url, urlContext);
            if (BeforeNewWindow != null)
            {
                BeforeNewWindow(this, args);
            }
            CancelEventArgs e = new CancelEventArgs(args.Cancel);
            raisingNewWindow = true;
            OnNewWindow(e);
            raisingNewWindow = false;
            cancel = e.Cancel;
        }

        [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"),
         InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
        public interface DWebBrowserEvents2
        {
            [DispId(273)]
            void NewWindow3(
                [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp,
                [In, Out] ref bool Cancel,
                [In] uint dwFlags,
                [In, MarshalAs(UnmanagedType.BStr)] string bstrUrlContext,
                [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl);
        }

        [ClassInterface(ClassInterfaceType.None)]
        private class ExtendedWebBrowserEventSink : StandardOleMarshalObject, DWebBrowserEvents2
        {
            private ExtendedWebBrowser browser;

            public ExtendedWebBrowserEventSink(ExtendedWebBrowser browser)
            {
                this.browser = browser;
            }

            public void NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
            {
                browser.OnNewWindow3(bstrUrl, bstrUrlContext, ref Cancel);
            }
        }
    }
}
