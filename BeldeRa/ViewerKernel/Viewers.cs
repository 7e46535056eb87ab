/*
 * Manages the set of Viewer objects that fill a form for one named display. Play initializes a
 * DisplayDataList, takes its content and builds one Viewer per display area, then raises
 * ViewersPlay. The host then calls Interval repeatedly. Each call asks the data list what kind of
 * change is due, and then rebuilds all viewers, forwards the tick to them, makes them disappear,
 * or stops. Viewer ManualChange and Exception events are re-raised to this class's subscribers,
 * and Stop tears down panels and raises ViewersStop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using GalviRex;
using GalviRex.Data.ContentsData;
using GalviRex.SystemSettings;

using LordadorDisplayDataLib;

namespace BeldeRa.ViewerKernel
{
    public delegate void eventViewersPlay(object sender, string name) ;
    public delegate void eventViewersStop(object sender);
    public delegate void eventViewersManualChange(object sender);
    public delegate void eventViewersException(object sender, string message);

    public class Viewers
    {
        private eventViewersPlay viewersPlayHandler;
		/// <summary>
		/// Each event's add and remove accessors take the instance lock, so concurrent subscription
		/// changes are serialized; raising reads the handler field directly.
		/// </summary>
		public event eventViewersPlay ViewersPlay
		{
			add {
				lock(this) {
					viewersPlayHandler += value;
				}
			}
			remove {
				lock(this) {
					viewersPlayHandler -= value;
				}
			}
		}
		private eventViewersStop viewersStopHandler;
		public event eventViewersStop ViewersStop
		{
			add {
				lock(this) {
					viewersStopHandler += value;
				}
			}
			remove {
				lock(this) {
					viewersStopHandler -= value;
				}
			}
		}
		private eventViewersManualChange manualChangeHandler;
		public event eventViewersManualChange ManualChange
		{
			add {
				lock(this) {
					manualChangeHandler += value;
				}
			}
			remove {
				lock(this) {
					manualChangeHandler -= value;
				}	
			}
		}
		private eventViewersException exceptionHandler;
		public event eventViewersException Exception
		{
			add {
				lock(this) {
					exceptionHandler += value;
				}
			}
			remove {
				lock(this) {
					exceptionHandler -= value;
				}	
			}
		}

        /// <summary>
        /// ownerForm and mediaPlayerSettings are handed to every Viewer built here; viewerList
        /// holds the viewers of the content currently shown.
        /// </summary>
        private Form ownerForm; 
        private List<Viewer> viewerList = new List<Viewer>();
        private List<Thread> threadList = new List<Thread>();

        private LordadorMediaPlayerSettings mediaPlayerSettings;

        public Viewers(Form form, LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
        {
            ownerForm = form;
            mediaPlayerSettings = lordadorMediaPlayerSettings;
        }

        private string name;
		private DisplayDataList _displayDataList;
        private DisplayLordadorContent _displayLordadorContent;
		/// <summary>
		/// Replaces the display name and data list, calls DisplayInitialize before
		/// GetDisplayLordadorContent, and builds viewers from the content fetched here.
		/// </summary>
		public void Play(string displayName, DisplayDataList playDisplayDataList)
		{
			name = displayName; 
			_displayDataList = playDisplayDataList;
			viewerList.Clear();
			_displayLordadorContent = null;
            _displayDataList.DisplayInitialize();
            _displayLordadorContent = _displayDataList.GetDisplayLordadorContent();
            MakeDisplayArea(displayName);
        }

        public void ViewerMaker()
        {
        }

        private class ThreadParameter
        {
            private int _no;
            public int No { get { return _no; } }
            private DisplayAreaData   _displayLordadorContentDataList;
            public DisplayAreaData   Data { get { return _displayLordadorContentDataList; } }
            private LordadorMediaPlayerSettings _mediaPlayerSettings;
            public LordadorMediaPlayerSettings Setting { get { return _mediaPlayerSettings; } }

            public ThreadParameter(int no, DisplayAreaData displayLordadorCotnent, LordadorMediaPlayerSettings setting)
            {
            }
        }

        private void viewer_Stop(object sender)
        {
            Viewer viewer = (Viewer)sender;
            foreach (Viewer comWindow in viewerList)
            {
                if (comWindow.ViewPanel != null)
                {
                    return;
                }
            }
        }

		/// <summary>
		/// The sender passed on is the Viewer that raised the change, not this object.
		/// </summary>
		private void viewer_ManualChange(object sender)
		{
			if (manualChangeHandler != null)
			{
				manualChangeHandler(sender);
			}
		}

		private void viewer_Exception(object sender,string message)
		{
			if (exceptionHandler != null)
			{
				exceptionHandler(sender, message);
			}
		}
       
        /// <summary>
        /// ViewersStop is raised even when no viewers exist, so subscribers hear of every call;
        /// otherwise panels are removed and the list emptied before the event fires.
        /// </summary>
        public void Stop()
        {
            if (viewerList.Count == 0)
            {
				if (viewersStopHandler != null)
				{
					viewersStopHandler(this);
				}
                return;
            }

            RemoveViewerControl();
            viewerList.Clear();
			if (viewersStopHandler != null)
			{
				viewersStopHandler(this);
			}
        }

		public void Interval()
		{
			// Before Play has supplied a data list, a tick does nothing.
			if (_displayDataList != null)
			{
				DisplayDataList.ChangeMode mode = _displayDataList.DisplayChange();

				switch (mode) { 
				// Both cycle changes discard every viewer and rebuild under the saved name, which
				// raises ViewersPlay again; NextCycle rebuilds from
				// GetCurrentDisplayLordadorContent and InteruptCycle from
				// GetDisplayLordadorContent.
				case DisplayDataList.ChangeMode.NextCycle:
					_displayLordadorContent = _displayDataList.GetCurrentDisplayLordadorContent();
					RemoveViewerControl();
					MakeDisplayArea(name);
					break;
				case DisplayDataList.ChangeMode.InteruptCycle:
					_displayLordadorContent = _displayDataList.GetDisplayLordadorContent();
					RemoveViewerControl();
					MakeDisplayArea(name);
					break;
				// Within the same content, the tick is passed on to each existing viewer.
				case DisplayDataList.ChangeMode.NextRuled:
					foreach (Viewer comWindow in viewerList)
					{
						comWindow.Interval();
					}
					break;
				case DisplayDataList.ChangeMode.DisappearRuled:
					foreach (Viewer comWindow in viewerList)
					{
						comWindow.Disappear();
					}
					break;
				// When the data list reports None, playback stops and ViewersStop is raised.
				case DisplayDataList.ChangeMode.None:
					Stop();
					break;
				default:
					break;
				}
			}
		}

        private void DoWork(object parameter)
        {
            ThreadParameter threadParameter = (ThreadParameter)parameter;
            Viewer viewer = new Viewer(ownerForm, threadParameter.No, threadParameter.Data, threadParameter.Setting);
            viewer.Stop += new eventViewerStop(viewer_Stop);
            viewerList.Add(viewer);
        }

		/// <summary>
		/// Viewers are numbered from 1 in DisplayAreaDataList order, each subscribed to Stop,
		/// ManualChange and Exception; with null content no viewer is built, but ViewersPlay is
		/// still raised with displayName.
		/// </summary>
		private void MakeDisplayArea(string displayName)
		{
			if (_displayLordadorContent != null)
			{
				int no = 1; 
				foreach (DisplayAreaData content in _displayLordadorContent.DisplayAreaDataList)
				{
					Viewer viewer = new Viewer(ownerForm, no++, content, mediaPlayerSettings);
					viewer.Stop += new eventViewerStop(viewer_Stop);
					viewer.ManualChange += new eventViewerManualChange(viewer_ManualChange);
					viewer.Exception += new eventViewerException(viewer_Exception);
					viewerList.Add(viewer);
				}
			}
			if (viewersPlayHandler != null) {
				viewersPlayHandler(this, displayName);
			}
		}

		/// <summary>
		/// Asks every viewer to remove its panel, then loops until no viewer still reports a
		/// ViewPanel, so the list is cleared only after each ViewPanel reads null.
		/// </summary>
		private void RemoveViewerControl()
		{
            foreach (Viewer viewer in viewerList)
            {
                viewer.RemovePanel();
            }
            Boolean controlOk = true;
            while (controlOk)
            {
                controlOk = false;

                foreach (Viewer viewer in viewerList)
                {
                    if (viewer.ViewPanel != null)
                    {
                        controlOk = true;
                        break;
                    }
                }
            }
            viewerList.Clear();
        }
    }
}
