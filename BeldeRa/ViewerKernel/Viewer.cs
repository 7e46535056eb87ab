/*
 * Builds one display area on a form: a panel placed by the layout's fractions of the form's client
 * area, holding one Parts per content, of which one is shown at a time. An outside caller drives
 * time through Interval, which reaches only the shown part. When a part raises TimeUp,
 * parts_TimeUp moves on to the next part in list order and wraps around. ManualChange and
 * Exception from the parts are passed on as they come, and RemovePanel releases everything before
 * raising Stop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BeldeRa.ViewerKernel.ViewerParts;
using LordadorDisplayDataLib;
using GalviRex.Data.LayoutsData;

namespace BeldeRa.ViewerKernel
{
    // for Viewer
    public delegate void eventViewerStop(Object sender);
    
    public delegate void eventViewerManualChange(Object sender);
    
    public delegate void eventViewerException(Object sender, string message);

    public class Viewer
    {
        private List<Parts> partsList = new List<Parts>();
        private int displayPartsIndex = -1;

        public event eventViewerStop Stop = null;
        
        public event eventViewerManualChange ManualChange = null;
        public event eventViewerException Exception = null;        
        
        private Form ownerForm;
        private int viewerNo;
        private DisplayAreaData displayAreaData;
        private GalviRex.SystemSettings.LordadorMediaPlayerSettings mediaPlayerSettings;

        private Panel viewPanel = null;
        private string viewPanelName;
        
        public Viewer(Form form, int no, DisplayAreaData displayAreaData,
            GalviRex.SystemSettings.LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
        {
            ownerForm = form;
            viewerNo = no;
            this.displayAreaData = displayAreaData;
            mediaPlayerSettings = lordadorMediaPlayerSettings;
            
            Layout layout = this.displayAreaData.GetLayout();
           
            viewPanelName = "viewPanel_" + viewerNo;
            viewPanel = new Panel();
            viewPanel.Name = viewPanelName;
            viewPanel.BackColor = Color.WhiteSmoke;
            viewPanel.BorderStyle = BorderStyle.FixedSingle;
            viewPanel.Visible = false;

            Point location;
            Size size;
            Rectangle clRect = ownerForm.ClientRectangle;

            // Layout values are fractions of the client area: with a 1000 x 800 client area, Left
            // 0.5 and Width 0.25 give x 500 and width 250, and the cast to int truncates.
            location = new Point(
                (int)(clRect.Width * layout.Left),
                (int)(clRect.Height * layout.Top));
            size = new Size(
                (int)(clRect.Width * layout.Width),
                (int)(clRect.Height * layout.Height));
            viewPanel.Location = new Point(location.X, location.Y);
            viewPanel.Size = new Size(size.Width, size.Height);
            ownerForm.Controls.Add(this.viewPanel);

            viewPanel.Size = new Size(size.Width, size.Height);
            ownerForm.Controls.Add(viewPanel);

            // With View set, the parts' rectangle is a fraction of the panel, in panel
            // coordinates; otherwise the parts fill the whole panel from its corner.
            if (layout.View == true)
            {
                location = new Point(
                    (int)(size.Width * layout.ViewLeft),
                    (int)(size.Height * layout.ViewTop));
                size = new Size(
                    (int)(size.Width * layout.ViewWidth),
                    (int)(size.Height * layout.ViewHeight));
            }
            else
            {
                location = new Point(0, 0);
            }
            
            int n = 1;
            int contentNo;
            Parts p;
            foreach (GalviRex.Data.ContentsData.Content content in this.displayAreaData.ContentList)
            {
                    // Viewer 2's third content gets 2003, so numbers differ between viewers while
                    // each has fewer than 1000 contents.
                    contentNo = viewerNo * 1000 + n++;
                p = new Parts(viewPanel, contentNo, location, size, content, mediaPlayerSettings);
                p.TimeUp += new eventPartsTimeUp(parts_TimeUp);
                p.ManualChange += new eventPartsManualChange(parts_ManualChange);
                p.Exception += new eventPartsException(parts_Exception);
                partsList.Add(p);
            }

            viewPanel.Visible = true;
            // ContentList must not be empty here, since ChangeDisplayParts reads entry 0.
            displayPartsIndex = 0;
            ChangeDisplayParts(displayPartsIndex);
        }

        /// <summary>
        /// [Parts]Viewer.eventPartsTimeUp = Viewer.partsTimeUp(Object sender)
        /// </summary>
        /// <param name="sender"></param>
        private void parts_TimeUp(Object sender)
        {
            // The sender is not checked, so any part's TimeUp moves the display on. With three
            // parts at index 2, the index becomes 3, wraps to 0, and the first part is shown.
            if (0<partsList.Count)
            {
                if (partsList.Count != 1)
                {
                    displayPartsIndex++;
                    if (partsList.Count <= displayPartsIndex)
                    {
                        displayPartsIndex = 0;
                    }
                    ChangeDisplayParts(displayPartsIndex);
                }
                else
                {
                    // A lone Telop part is hidden and shown again, which restarts its scrolling
                    // and its pass count. Any other lone part is left as it is.
                    if ("Telop" == partsList[0].ObjectType)
                    {
                        ChangeDisplayParts(displayPartsIndex);
                    }
                }
            }
            else
            {
                // Reached when the list is empty, for instance after RemovePanel has cleared it.
                Console.WriteLine("parts_TimeUp : " + partsList.Count.ToString() );
            }
        }

        private void parts_ManualChange(Object sender)
        {
            // The sender is the WebViewer that Parts passed on, not a Parts.
            if (this.ManualChange != null)
            {
                ManualChange(sender);
            }
        }

        private void parts_Exception(object sender, string message)
        {
            if (this.Exception != null)
            {
                Exception(sender, message);
            }
        }

        public void Interval()
        {
            // Call only while parts exist; after RemovePanel the list is empty and the index
            // lookup throws.
            partsList[displayPartsIndex].Interval();
        }

        public void RemovePanel()
        {
            foreach (Parts p in partsList)
            {
                // Hiding comes before Remove, and for a telop it also stops its timer.
                p.Stop();
                p.Remove();
            }
            partsList.Clear();

            // From here on ViewPanel returns null, and Stop is raised only after everything is
            // released.
            ownerForm.Controls.Remove(viewPanel);
            viewPanel.Dispose();
            viewPanel = null;

            if (this.Stop != null)
            {
                Stop(this);
            }
        }

        public Panel ViewPanel
        {
            get
            {
                return viewPanel;
            }
        }

        public string ViewPanelName
        {
            get
            {
                return viewPanelName;
            }
        }

        public void Disappear()
        {
            // Only the panel is hidden; parts and their timers keep running and Interval still
            // counts.
            viewPanel.Visible = false;
        }

        private void ChangeDisplayParts(int index)
        {
            // Every part is hidden first, so only the chosen one ends up visible.
            foreach (Parts p in partsList)
            {
                p.VisibleEnabled(false);
            }
            partsList[index++].VisibleEnabled(true);
        }
    }
}
