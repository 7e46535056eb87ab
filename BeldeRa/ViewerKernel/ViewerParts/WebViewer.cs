/*
 * Shows the page at the content's Link in a WebBrowser control inside the owner panel and counts
 * Interval ticks against a display time. When the time runs out it raises TimeUp and, if
 * UsualUpdate is set, reloads the home page. With TouchPanel set, any page that finishes loading
 * after the home page counts as a touch: the display time switches to ReturnTime and ManualChange
 * is raised. Pop-ups are cancelled and their target opened in this same control. Navigation
 * failures of two kinds are reported through Exception instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using GalviRex.Data.ContentsData;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    // for WebViewer
    public delegate void eventWebViewerTimeUp(Object sender);

    public delegate void eventWebManualChange(Object sender);

    public delegate void eventWebException(Object sender, string message);

    public class WebViewer : IParts
    {
        public event eventWebViewerTimeUp TimeUp = null;
        public event eventWebManualChange ManualChange = null;
        public event eventWebException Exception = null;

        private Panel ownerPanel = null;
        private Point location;
        private Size size;
        private GalviRex.Data.ContentsData.Content content = null;
        private GalviRex.SystemSettings.LordadorMediaPlayerSettings mediaPlayerSettings = null;

        private Uri url;
        /// <summary>
        /// Starts as content.Time and is replaced by ReturnTime after a touch; zero means no
        /// time-up.
        /// </summary>
        private int displayTime;
        private int displayElapsedTime;
        private WebBrowser web = null;
        /// <summary>
        /// Set once the page asked for by LordadorNavigate has loaded; later completed loads are
        /// then counted as touches.
        /// </summary>
        private bool documentCompleted;

        public void Interval()
        {
            if (displayTime != 0)
            {
                displayElapsedTime++;
                if (displayTime != 0 && displayTime <= displayElapsedTime)
                {
                    displayElapsedTime = 0;
                    // With Time 30 and ReturnTime 120, a touch makes the next time-up come 120
                    // ticks later, after which the display time is back to 30.
                    displayTime = content.Time;

                    if (mediaPlayerSettings.UsualUpdate == true)
                    {
                        // A reload also restarts touch detection, since LordadorNavigate clears
                        // documentCompleted.
                        LordadorNavigate(url);
                    }

                    if (this.TimeUp != null)
                    {
                        Console.WriteLine(web.Name + " Time up!");
                        TimeUp(this);
                    }
                }
            }
        }

        public void ViewerVisible(bool Mode)
        {
            if (web != null)
            {
                web.Visible = Mode;
            }
        }

        public void Remove()
        {
            if (web != null)
            {
                web.Visible = false;
                ownerPanel.Controls.Remove(this.web);
                this.web.Dispose();
                this.web = null;
            }
            if (url != null)
            {
                url = null;
            }
        }

        public WebViewer(int no, Panel panel, Point viewLocation, Size viewSize,
            GalviRex.Data.ContentsData.Content ViewContent,
            GalviRex.SystemSettings.LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
        {
            ownerPanel = panel;
            location = viewLocation;
            size = viewSize;
            content = ViewContent;
            mediaPlayerSettings = lordadorMediaPlayerSettings;
            displayTime = content.Time;
            displayElapsedTime = 0;
            // Link must parse as an absolute URI, or the constructor throws.
            url = new Uri(content.Link);

            web = new WebBrowser();
            web.Visible = false;
            web.Name = "Web_" + no;
            web.Location = location;
            web.Size = size;
            web.ScrollBarsEnabled = false;
            web.ScriptErrorsSuppressed = true;
            web.AllowWebBrowserDrop = false;
            web.IsWebBrowserContextMenuEnabled = false;
            web.WebBrowserShortcutsEnabled = false;
            web.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(web_DocumentCompleted);
            web.Navigating += new WebBrowserNavigatingEventHandler(web_Navigating);
            web.Navigated += new WebBrowserNavigatedEventHandler(web_Navigated);
            web.NewWindow += new CancelEventHandler(web_NewWindow);
            // Loading starts while the control is still hidden; it stays hidden until
            // ViewerVisible shows it.
            LordadorNavigate(url);
            ownerPanel.Controls.Add(this.web);
        }

        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Console.WriteLine("DocumentCompleted = " + e.Url.ToString());
            // URLs are compared as exact strings. Completions for other URLs before the home URL
            // matches are ignored.
            if (url.ToString() == e.Url.ToString())
            {
                Console.WriteLine("Lordador Navigate DocumentCompleted = " + e.Url.ToString());
                documentCompleted = true;
                return;
            }

            if (documentCompleted == true && mediaPlayerSettings.TouchPanel == true)
            {
                Console.WriteLine("Lordador TouchPanel = " + e.Url.ToString());
                // The count also resets, so each further touch restarts the full ReturnTime wait.
                displayTime = mediaPlayerSettings.ReturnTime;
                displayElapsedTime = 0;

                if (this.ManualChange != null)
                {
                    ManualChange(this);
                }
            }
        }

        private void web_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        private void web_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        private void web_NewWindow(object sender, CancelEventArgs e)
        {
            // The pop-up is cancelled, and the raising browser's StatusText is used as the address
            // to open here.
            e.Cancel = true;
            WebBrowser browser = (WebBrowser)sender;
            LordadorNewWindowNavigate(browser.StatusText);
        }

        private void LordadorNewWindowNavigate(string url)
        {
            Console.WriteLine("Lordador NewWindow Navigate(string) = " + url);
            // documentCompleted is left as it is, so once the new page loads after the home page
            // it counts as a touch. Only InvalidOperationException and COMException are caught,
            // and with no Exception listener they are dropped.
            try
            {
                web.Navigate(url);
            }
            catch (InvalidOperationException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
            catch (COMException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
        }

        private void LordadorNavigate(string url)
        {
            Console.WriteLine("Lordador Navigate(string) = " + url);
            try
            {
                documentCompleted = false;
                web.Navigate(url);
            }
            catch (InvalidOperationException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
            catch (COMException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
        }

        private void LordadorNewWindowNavigate(Uri url)
        {
            Console.WriteLine("Lordador NewWindow Navigate(url) = " + url.ToString());
            try
            {
                web.Navigate(url);
            }
            catch (InvalidOperationException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
            catch (COMException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
        }

        private void LordadorNavigate(Uri url)
        {
            Console.WriteLine("Lordador Navigate(url) = " + url.ToString());
            try
            {
                // Clearing the flag first means nothing counts as a touch until the home URL has
                // loaded again.
                documentCompleted = false;
                web.Navigate(url);
            }
            catch (InvalidOperationException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
            catch (COMException ex)
            {
                if (this.Exception != null)
                {
                    Exception(this, ex.Message);
                }
            }
        }
    }
}
