/*
 * Holds in-memory display-time limits for content types and program items, read from
 * MediaPlayerDevelopSettings.Default when constructed and written back only by Save.
 * ContentTimeCheck and DefaultTime choose a limit set by content type. Web, Telop and Image each
 * have their own set, and every other type falls back to the Etc set. ProgramTimeCheck uses the
 * LordadorContent set, and ShowViewSettings opens a dialog on the instance.
 */
using GalviRex.Data.ContentsData;
using GalviRex.Properties;
using System.Windows.Forms;

namespace GalviRex.SystemSettings
{
	/// <summary>
	/// Working copy of the display-time limits (seconds; Telop in times) and the connecting interval;
	/// edits stay in memory until Save writes them to the application settings.
	/// </summary>
	public class LordadorMediaPlayerDevelopSettings
	{
		/// <summary>
		/// Copies all sixteen values from Default; an existing instance does not see later changes
		/// to Default.
		/// </summary>
		public LordadorMediaPlayerDevelopSettings()
		{
			WebDisplayMaxTime = MediaPlayerDevelopSettings.Default.WebDisplayMaxTime;
			WebDisplayMinTime = MediaPlayerDevelopSettings.Default.WebDisplayMinTime;
			WebDisplayDefaultTime = MediaPlayerDevelopSettings.Default.WebDisplayDefaultTime;
			TelopDisplayMaxTimes = MediaPlayerDevelopSettings.Default.TelopDisplayMaxTimes;
			TelopDisplayMinTimes = MediaPlayerDevelopSettings.Default.TelopDisplayMinTimes;
			TelopDisplayDefaultTimes = MediaPlayerDevelopSettings.Default.TelopDisplayDefaultTimes;
			ImageDisplayMaxTime = MediaPlayerDevelopSettings.Default.ImageDisplayMaxTime;
			ImageDisplayMinTime = MediaPlayerDevelopSettings.Default.ImageDisplayMinTime;
			ImageDisplayDefaultTime = MediaPlayerDevelopSettings.Default.ImageDisplayDefaultTime;
			EtcDisplayMaxTime = MediaPlayerDevelopSettings.Default.EtcDisplayMaxTime;
			EtcDisplayMinTime = MediaPlayerDevelopSettings.Default.EtcDisplayMinTime;
			EtcDisplayDefaultTime = MediaPlayerDevelopSettings.Default.EtcDisplayDefaultTime;
			LordadorContentDisplayMaxTime = MediaPlayerDevelopSettings.Default.LordadorContentDisplayMaxTime;
			LordadorContentDisplayMinTime = MediaPlayerDevelopSettings.Default.LordadorContentDisplayMinTime;
			LordadorContentDisplayDefaultTime = MediaPlayerDevelopSettings.Default.LordadorContentDisplayDefaultTime;
			ConnectingIntervalTime = MediaPlayerDevelopSettings.Default.ConnectingIntervalTime;
		}

		/// <summary>
		/// Each content type has a Max, Min and Default triple; nothing here keeps Min at or below
		/// Max, or Default between them.
		/// </summary>
		public int WebDisplayMaxTime { get; set; }
		public int WebDisplayMinTime { get; set; }
		public int WebDisplayDefaultTime { get; set; }
		public int TelopDisplayMaxTimes { get; set; }
		public int TelopDisplayMinTimes { get; set; }
		public int TelopDisplayDefaultTimes { get; set; }
		public int ImageDisplayMaxTime { get; set; }
		public int ImageDisplayMinTime { get; set; }
		public int ImageDisplayDefaultTime { get; set; }
		public int EtcDisplayMaxTime { get; set; }
		public int EtcDisplayMinTime { get; set; }
		public int EtcDisplayDefaultTime { get; set; }
		public int LordadorContentDisplayMaxTime { get; set; }
		public int LordadorContentDisplayMinTime { get; set; }
		public int LordadorContentDisplayDefaultTime { get; set; }
		/// <summary>
		/// Connecting interval in seconds (1..600, the dialog's range).
		/// </summary>
		public int ConnectingIntervalTime { get; set; }

		/// <summary>
		/// True when value lies within Min..Max of the type; Telop counts times. Types other
		/// than Web, Telop and Image use the Etc limits.
		/// </summary>
		public bool ContentTimeCheck(Content.ContentType type, int value)
		{
			// Both bounds are inclusive: with Web limits 5..60, 5 and 60 pass and 61 fails; if Min
			// exceeds Max, every value fails.
			switch (type)
			{
				case Content.ContentType.Web:
					return WebDisplayMinTime <= value && value <= WebDisplayMaxTime;
				case Content.ContentType.Telop:
					// Telop values are counts of showings, compared in the same inclusive way.
					return TelopDisplayMinTimes <= value && value <= TelopDisplayMaxTimes;
				case Content.ContentType.Image:
					return ImageDisplayMinTime <= value && value <= ImageDisplayMaxTime;
				// Every other content type is checked against the Etc limits.
				default:
					return EtcDisplayMinTime <= value && value <= EtcDisplayMaxTime;
			}
		}

		/// <summary>
		/// Default display time of the type (Telop: default times).
		/// </summary>
		public int DefaultTime(Content.ContentType type)
		{
			// Uses the same type mapping as ContentTimeCheck, so a type's default pairs with the
			// limits it is checked against; the default itself is not checked.
			switch (type)
			{
				case Content.ContentType.Web:
					return WebDisplayDefaultTime;
				case Content.ContentType.Telop:
					// For Telop the default is a count, not a time.
					return TelopDisplayDefaultTimes;
				case Content.ContentType.Image:
					return ImageDisplayDefaultTime;
				default:
					return EtcDisplayDefaultTime;
			}
		}

		/// <summary>
		/// True when a program item time (seconds) lies within the LordadorContent limits.
		/// </summary>
		public bool ProgramTimeCheck(int second)
		{
			// With LordadorContent limits 10..3600, a 3600-second item passes and a 3601-second
			// item fails.
			return LordadorContentDisplayMinTime <= second && second <= LordadorContentDisplayMaxTime;
		}

		/// <summary>
		/// Returns true when the dialog closes with OK; the dialog's Save button saves.
		/// </summary>
		public bool ShowViewSettings(Form owner, Lordador_Data baseClass)
		{
			bool result = false;
			// The dialog is given this instance itself, not a copy.
			FormMediaPalyerDevelopSettings form = new FormMediaPalyerDevelopSettings(owner, baseClass, this);
			// Any result other than OK, such as Cancel, gives false.
			if (form.ShowDialog() == DialogResult.OK)
			{
				result = true;
			}
			return result;
		}

		public void Save()
		{
			// Writes all sixteen values back, the reverse of the constructor.
			MediaPlayerDevelopSettings.Default.WebDisplayMaxTime = WebDisplayMaxTime;
			MediaPlayerDevelopSettings.Default.WebDisplayMinTime = WebDisplayMinTime;
			MediaPlayerDevelopSettings.Default.WebDisplayDefaultTime = WebDisplayDefaultTime;
			MediaPlayerDevelopSettings.Default.TelopDisplayMaxTimes = TelopDisplayMaxTimes;
			MediaPlayerDevelopSettings.Default.TelopDisplayMinTimes = TelopDisplayMinTimes;
			MediaPlayerDevelopSettings.Default.TelopDisplayDefaultTimes = TelopDisplayDefaultTimes;
			MediaPlayerDevelopSettings.Default.ImageDisplayMaxTime = ImageDisplayMaxTime;
			MediaPlayerDevelopSettings.Default.ImageDisplayMinTime = ImageDisplayMinTime;
			MediaPlayerDevelopSettings.Default.ImageDisplayDefaultTime = ImageDisplayDefaultTime;
			MediaPlayerDevelopSettings.Default.EtcDisplayMaxTime = EtcDisplayMaxTime;
			MediaPlayerDevelopSettings.Default.EtcDisplayMinTime = EtcDisplayMinTime;
			MediaPlayerDevelopSettings.Default.EtcDisplayDefaultTime = EtcDisplayDefaultTime;
			MediaPlayerDevelopSettings.Default.LordadorContentDisplayMaxTime = LordadorContentDisplayMaxTime;
			MediaPlayerDevelopSettings.Default.LordadorContentDisplayMinTime = LordadorContentDisplayMinTime;
			MediaPlayerDevelopSettings.Default.LordadorContentDisplayDefaultTime = LordadorContentDisplayDefaultTime;
			MediaPlayerDevelopSettings.Default.ConnectingIntervalTime = ConnectingIntervalTime;
			// Persists Default; the assignments above only change it in memory.
			MediaPlayerDevelopSettings.Default.Save();
		}
	}
}
