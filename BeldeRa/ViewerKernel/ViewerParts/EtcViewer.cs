/*
 * Shows the image at the content's Link in a stretched PictureBox inside the owner panel, counting
 * Interval calls against the content's Time. The box starts hidden and ViewerVisible shows or
 * hides it. Once Time ticks have passed, the box hides itself and raises TimeUp.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalviRex.Data.ContentsData;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    // for EtcViewer
    public delegate void eventEtcViewerTimeUp(Object sender);

    public class EtcViewer : IParts
    {
        public event eventEtcViewerTimeUp TimeUp = null;

        private Panel ownerPanel = null;
        private Point location;
        private Size size;
        private GalviRex.Data.ContentsData.Content content = null;
        private GalviRex.SystemSettings.LordadorMediaPlayerSettings mediaPlayerSettings = null;

        private string filename;
        /// <summary>
        /// Ticks the image stays up; zero means it never times up.
        /// </summary>
        private int displayTime;
        private int displayElapsedTime;
        private PictureBox pictureBox = null;

        public void Interval()
        {
            // With Time 5, the fifth call brings the count to 5. That resets the count to 0, hides
            // the box and raises TimeUp, so the next cycle counts from zero.
            if (displayTime != 0)
            {
                displayElapsedTime++;
                if (displayTime != 0 && displayTime <= displayElapsedTime)
                {
                    displayElapsedTime = 0;

                    pictureBox.Visible = false;

                    if (this.TimeUp != null)
                    {
                        TimeUp(this);
                    }
                }
            }
        }

        public void ViewerVisible(bool Mode)
        {
            if (pictureBox != null)
            {
                pictureBox.Visible = Mode;
            }
        }

        public void Remove()
        {
            // The null check makes a second Remove do nothing.
            if (pictureBox != null)
            {
                pictureBox.Visible = false;
                ownerPanel.Controls.Remove(this.pictureBox);
                this.pictureBox.Dispose();
                this.pictureBox = null;
            }
        }                

        public EtcViewer(int no, Panel panel, Point viewLocation, Size viewSize,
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
            filename = content.Link;

            pictureBox = new PictureBox();
            pictureBox.Visible = false;

            pictureBox.Name = "PictureBox_" + no;
            pictureBox.Location = location;
            pictureBox.Size = size;
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            // ImageLocation makes the PictureBox load the file or URL by itself.
            pictureBox.ImageLocation = filename;
            ownerPanel.Controls.Add(this.pictureBox);
        }
    }
}
