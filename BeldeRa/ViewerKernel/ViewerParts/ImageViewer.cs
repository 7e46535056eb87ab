/*
 * Shows one content item as a stretched image in a hidden PictureBox added to a panel, and counts
 * host ticks to signal when its display time is up. The constructor resolves the file location and
 * creates the control. The owner then shows or hides it through ViewerVisible, drives timing by
 * calling Interval once per tick, and calls Remove to detach and dispose of the control.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using GalviRex.Data.ContentsData;
using GalviRex.SystemSettings;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    public delegate void eventImageViewerTimeUp(object sender);

    public class ImageViewer : IParts
    {
		private eventImageViewerTimeUp timeUpHandler;
		public event eventImageViewerTimeUp TimeUp
		{
			add {
				lock(this) {
					timeUpHandler += value;
				}
			}
			remove {
				lock(this) {
					timeUpHandler -= value;
				}
			}
		}

        private Panel ownerPanel;
        private Point location;
        private Size size;
        private Content content;
        private LordadorMediaPlayerSettings mediaPlayerSettings;

        private string filename;

        private int displayTime;
        private int displayElapsedTime;
        private PictureBox pictureBox;

        public ImageViewer(int no, Panel panel, Point viewLocation, Size viewSize, Content ViewContent, LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
        {
            ownerPanel = panel;
            location = viewLocation;
            size = viewSize;
            content = ViewContent;
            mediaPlayerSettings = lordadorMediaPlayerSettings;

            displayTime = content.Time;
            displayElapsedTime = 0;

            filename = content.Link;
            // A local item with a non-empty LocalPath resolves to StartupPath, LocalPath and Link
            // joined by the directory separator; in every other case Link is used as given.
            if (content.Local)
            {
                if (content.LocalPath != string.Empty)
                {
                    filename = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + content.LocalPath + System.IO.Path.DirectorySeparatorChar + filename;
                }
            }

            pictureBox = new PictureBox();
            pictureBox.Visible = false;
            pictureBox.Name = "PictureBox_" + no.ToString();
            pictureBox.Location = location;
            pictureBox.Size = size;
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox.ImageLocation = filename;
            ownerPanel.Controls.Add(pictureBox);
        }

        /// <summary>
        /// A displayTime of zero means the item never times out. Otherwise each call adds one tick.
        /// With Time = 5, the fifth call resets the counter, reloads the content's Time for the
        /// next round, reloads the image if UsualUpdate is set, and raises TimeUp.
        /// </summary>
        public void Interval()
        {
            if (displayTime != 0)
            {
                displayElapsedTime++;
                if ((displayTime != 0) && (displayTime <= displayElapsedTime))
                {
                    displayElapsedTime = 0;
                    displayTime = content.Time;
                    if (mediaPlayerSettings.UsualUpdate)
                    {
                        pictureBox.ImageLocation = filename;
                    }
					if (timeUpHandler != null)
					{
						timeUpHandler(this);
					}
                }
            }
        }

        public void ViewerVisible(Boolean Mode)
        {
            if (pictureBox != null)
            {
                pictureBox.Visible = Mode;
            }
        }

        public void Remove()
        {
            // Nulling the control makes a second Remove, or a later ViewerVisible, do nothing.
            if (pictureBox != null)
            {
                pictureBox.Visible = false;
                ownerPanel.Controls.Remove(pictureBox);
                pictureBox.Dispose();
                pictureBox = null;
            }
        }
    }
}
