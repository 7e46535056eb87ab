/*
 * Wraps one content in the viewer kind picked by its Type string ("Web", "Telop", "Image" or
 * "Etc") and gives Viewer a single way to drive it. Each public method switches on the same string
 * and calls the one viewer the constructor created. A Type matching none of these creates no
 * viewer, and every method then does nothing. TimeUp from any kind is raised again with this Parts
 * as sender, while a web viewer's ManualChange and Exception go on with the web viewer as sender.
 * Remove must come last, since it drops the viewer the other methods use.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalviRex.Data.ContentsData;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    // for Parts
    // these events is used with WebViewer, TelopViewer, ImageViewer, EtcViewer
    public delegate void eventPartsTimeUp(Object sender);
    
    public delegate void eventPartsManualChange(Object sender);
    
    public delegate void eventPartsException(Object sender, string message);
    
    public class Parts
    {
        public event eventPartsTimeUp TimeUp = null;
        public event eventPartsManualChange ManualChange = null;
        public event eventPartsException Exception = null;

        
        private Panel ownerPanel = null;
        private Point location;
        private Size size;
        private GalviRex.Data.ContentsData.Content content = null;
        private GalviRex.SystemSettings.LordadorMediaPlayerSettings mediaPlayerSettings = null;

        /// <summary>
        /// At most one of these is set, the one matching content.Type; the rest stay null.
        /// </summary>
        private WebViewer webViewer = null;
        private TelopViewer telopViewer = null;
        private ImageViewer imageViewer = null;
        private EtcViewer etcViewer = null;

        /// <summary>
        /// Viewer reads this to pick out a lone Telop part.
        /// </summary>
        public string ObjectType
        {
            get
            {
                return content.Type;
            }
        }
        public Parts(Panel panel, int no, Point viewLocation, Size viewSize,
            GalviRex.Data.ContentsData.Content ViewContent,
            GalviRex.SystemSettings.LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
        {
            ownerPanel = panel;//PlayerDisplay.viewPanel
            location = viewLocation;
            size = viewSize;
            content = ViewContent;
            mediaPlayerSettings = lordadorMediaPlayerSettings;

            // The match is exact and case-sensitive, so "web" creates nothing. Only the web viewer
            // is wired for ManualChange and Exception.
            switch (content.Type)
            {
                case "Web":
                    webViewer = new WebViewer(no, ownerPanel, location, size, content, mediaPlayerSettings);
                    webViewer.TimeUp += new eventWebViewerTimeUp(webViewer_TimeUp);
                    webViewer.ManualChange += new eventWebManualChange(webViewer_ManualChange);
                    webViewer.Exception += new eventWebException(webViewer_Exception);
                    break;
                case "Telop":
                    telopViewer = new TelopViewer(no, ownerPanel, location, size, content, mediaPlayerSettings);
                    telopViewer.TimeUp += new eventTelopViewerTimeUp(telopViewer_TimeUp);
                    break;
                case "Image":
                    imageViewer = new ImageViewer(no, ownerPanel, location, size, content, mediaPlayerSettings);
                    imageViewer.TimeUp += new eventImageViewerTimeUp(imageViewer_TimeUp);
                    break;
                case "Etc":
                    etcViewer = new EtcViewer(no, ownerPanel, location, size, content, mediaPlayerSettings);
                    etcViewer.TimeUp += new eventEtcViewerTimeUp(etcViewer_TimeUp);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [Parts]WebViewer.eventWebViewerTimeUp = ViewerParts.webViewer_TimeUp(Object sender)
        /// </summary>
        /// <param name="sender"></param>
        private void webViewer_TimeUp(Object sender)
        {
            // The inner viewer's sender is dropped here; listeners receive this Parts.
            if (this.TimeUp != null)
            {
                TimeUp(this);
            }
        }

        /// <summary>
        /// [Parts]EtcViewer.eventEtcViewerTimeUp = ViewerParts.etcViewer_TimeUp(Object sender)
        /// </summary>
        /// <param name="sender"></param>
        private void etcViewer_TimeUp(Object sender)
        {
            // Same rerouting as for the web viewer: the sender is this Parts.
            if (this.TimeUp != null)
            {
                TimeUp(this);
            }
        }

        /// <summary>
        /// [Parts]ImageViewer.eventImageViewerTimeUp = ViewerParts.imageViewer_TimeUp(Object sender)
        /// </summary>
        /// <param name="sender"></param>
        private void imageViewer_TimeUp(Object sender)
        {
            // Same rerouting: the sender is this Parts.
            if (this.TimeUp != null)
            {
                TimeUp(this);
            }
        }

        /// <summary>
        /// [Parts]TelopViewer.eventTelopViewerTimeUp = ViewerParts.telopViewer_TimeUp(Object sender)
        /// </summary>
        /// <param name="sender"></param>
        private void telopViewer_TimeUp(Object sender)
        {
            // Same rerouting, reached when a telop finishes its last pass.
            if (this.TimeUp != null)
            {
                TimeUp(this);
            }
        }

        /// <summary>
        /// [Parts]Viewer.Interval() = ViewerParts.Interval()
        /// </summary>
        public void Interval()
        {
            // A telop gets no tick here, because a TelopViewer advances on its own timer while it
            // is shown.
            switch (content.Type)
            {
                case "Web":
                    webViewer.Interval();
                    break;
                case "Telop":
                    break;
                case "Image":
                    imageViewer.Interval();
                    break;
                case "Etc":
                    etcViewer.Interval();
                    break;
                default:
                    break;
            }
        }

        public void VisibleEnabled(bool mode)
        {
            // For a telop, showing also starts its timer and hiding stops it, and both send the
            // text back to its start.
            switch (content.Type)
            {
                case "Web":
                    webViewer.ViewerVisible(mode);
                    break;
                case "Telop":
                    telopViewer.ViewerVisible(mode);
                    break;
                case "Image":
                    imageViewer.ViewerVisible(mode);
                    break;
                case "Etc":
                    etcViewer.ViewerVisible(mode);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [Viewer]Viewer.RemovePanel() = ViewerParts.Stop()
        /// </summary>
        public void Stop()
        {
            // Stop only hides the viewer; releasing controls and handles is left to Remove.
            switch (content.Type)
            {
                case "Web":
                    webViewer.ViewerVisible(false);
                    break;
                case "Telop":
                    telopViewer.ViewerVisible(false);
                    break;
                case "Image":
                    imageViewer.ViewerVisible(false);
                    break;
                case "Etc":
                    etcViewer.ViewerVisible(false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [Viewer]Viewer.RemovePanel() = ViewerParts.Remove()
        /// </summary>
        public void Remove()
        {
            // Afterwards the matching viewer field is null, so Interval, VisibleEnabled and Stop
            // must not follow. Viewer calls Stop, then Remove, and then drops the part.
            switch (content.Type)
            {
                case "Web":
                    webViewer.Remove();
                    webViewer = null;
                    break;
                case "Telop":
                    telopViewer.Remove();
                    telopViewer = null;
                    break;
                case "Image":
                    imageViewer.Remove();
                    imageViewer = null;
                    break;
                case "Etc":
                    etcViewer.Remove();
                    etcViewer = null;
                    break;
                default:
                    break;
            }
        }

        private void webViewer_Exception(object sender, string message)
        {            
            // Passes on the WebViewer as sender, not this Parts.
            if (this.Exception != null)
            {
                Exception(sender, message);
            }
        }

        private void webViewer_ManualChange(object sender)
        {
            // The WebViewer raises this when a touch is detected; it reaches Viewer with the
            // WebViewer as sender.
            if (this.ManualChange != null)
            {
                ManualChange(sender);
            }
        }
    }
}
