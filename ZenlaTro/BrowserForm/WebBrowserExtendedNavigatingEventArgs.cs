using System;
using System.ComponentModel;

namespace ZenlaTro.BrowserForm
{
    /// <summary>
    /// Clase para que nos devuelva si el evento de navegacion esta cerrado y que frame es (donde se ha ejecutado)
    /// </summary>
    public class WebBrowserExtendedNavigatingEventArgs:CancelEventArgs   
    {
        /// <summary>
        /// Inherits Cancel from CancelEventArgs, so a handler can set it to stop the navigation to
        /// Url.
        /// </summary>
        private string _Url;
        public string Url { get { return _Url; } }    
        private string _Frame;
        public string Frame { get { return _Frame; } }

        /// <summary>
        /// Values are stored as given; null or empty url or frame is not checked.
        /// </summary>
        public WebBrowserExtendedNavigatingEventArgs(String url, String frame)
        {
            _Url=url;
            _Frame = frame;
        }


    }
}
