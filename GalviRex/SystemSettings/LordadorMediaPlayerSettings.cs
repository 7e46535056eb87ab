using System.Windows.Forms;
using GalviRex.Properties;
using GalviRex.SystemSettings.FormSystemSettings;

namespace GalviRex.SystemSettings
{
	/// <summary>
	/// Lordador PlayerÝèNX
	/// </summary>
	public class LordadorMediaPlayerSettings
	{
		/// <summary>
		/// Jn SC[{Ij
		/// </summary>
		bool initialSchedule;

		/// <summary>
		/// ßèÏÝÌ XC[{Ij
		/// </summary>
		bool punctual;
		
		/// <summary>
		/// tF[h SC[{Ij
		/// </summary>
		bool fade;

		/// <summary>
		/// tF[hC ÔiÚ°j
		/// </summary>
		int fadeInInterval;

		/// <summary>
		/// tF[hAEg ÔiÚ°j
		/// </summary>
		int fadeOutInterval;

		/// <summary>
		/// e bX s[h
		/// </summary>
		int telopSpeed;

		/// <summary>
		/// e bX h bg o³È¢s
		/// </summary>
		int telopDotSkip;

		/// <summary>
		/// }`f BC[zºÀ _^CX SC[ZbVg
		/// </summary>
		bool multiMediaTimer;

		/// <summary>
		/// ÊíX V
		/// </summary>
		bool usualUpdate;

		/// <summary>
		/// ^b`lXp
		/// </summary>
		bool touchPanel;

		/// <summary>
		/// üÀ}ÁØèÀ
		/// </summary>
		bool caTopLeft;

		/// <summary>
		/// àüèÀ
		/// </summary>
		bool caBottomLeft;

		/// <summary>
		/// àE}Á Ç
		/// </summary>
		bool caTopRight;

		/// <summary>
		/// àüÇ
		/// </summary>
		bool caBottomRight;

		/// <summary>
		/// úÉæÁÄ£ç¸é¬
		/// </summary>
		int returnTime;

		/// <summary>
		/// åðßI Gfubp lð\Ä¢é
		/// </summary>
		bool viewEditPanel;

		/// <summary>
		/// åðßI RgllîÊð\Ä¢é
		/// </summary>
		bool viewControlPanel;

		/// <summary>
		/// S[^CvÌÏæÔÉI½Æ«Éìîµ½I[uWFNgÌ^ Î Ì½æðX[
		/// </summary>
		Lordador_Data.LordadorObjectType openObjectType;

		/// <summary>
		/// ÇIÄÇè·éÇâ¤©
		/// </summary>
		bool connectsControlCenter;

		/// <summary>
		/// ¶ÉTCvîÊð§äVXeÖüMµ½Û|[Ôð
		/// </summary>
		int portNo;

		/// <summary>
		/// ÓLXgùÊèR[hÛ¶¹éÌªåß
		/// </summary>
		string hostName;

		/// <summary>
		/// ±ÌRpÌØèÖ¦ðuÂóijvÅÂ©¤©
		/// </summary>
		bool mobileLordadorEnable;

		/// <summary>
		/// É±ÌRpÌØèÖ¦ðuÂóijvÅÂ¢½ÉÌÛÉMié|[Ô
		/// </summary>
		int mobileLordadorPortNo;

		#region i±vp[eB
		/// <summary>
		/// Jn SC[{
		/// </summary>
		public bool InitialSchedule
		{
			get
			{
				return initialSchedule;
			}
			set
			{
				initialSchedule = value;
			}
		}

		/// <summary>
		/// ßèÏÝÌ XC[{
		/// </summary>
		public bool Punctual
		{
			get
			{
				return punctual;
			}
			set
			{
				punctual = value;
			}
		}

		/// <summary>
		/// tF[h SC[{
		/// </summary>
		public bool Fade
		{
			get
			{
				return fade;
			}
			set
			{
				fade = value;
			}
		}

		/// <summary>
		/// tF[hC
		/// </summary>
		public int FadeInInterval
		{
			get
			{
				return fadeInInterval;
			}
			set
			{
				fadeInInterval = value;
			}
		}

		/// <summary>
		/// tF[h aEg
		/// </summary>
		public int FadeOutInterval
		{
			get
			{
				return fadeOutInterval;
			}
			set
			{
				fadeOutInterval = value;
			}
		}
		
		/// <summary>
		/// e bX s[h
		/// </summary>
		public int TelopSpeed
		{
			get
			{
				return telopSpeed;
			}
			set
			{
				telopSpeed = value;
			}
		}

		/// <summary>
		/// e bX h bg o³È¢s
		/// </summary>
		public int TelopDotSkip
		{
			get 
			{
				return telopDotSkip; 
			}
			set
			{
				telopDotSkip = value;
			}
		}

		/// <summary>
		/// }`f BC[zºÀ _^CX SC[ZbVg
		/// </summary>
		public bool MultiMediaTimer
		{
			get
			{
				return multiMediaTimer;
			}
			set
			{
				multiMediaTimer = value;
			}
		}

		/// <summary>
		/// ÊíX V
		/// </summary>
		public bool UsualUpdate
		{
			get
			{
				return usualUpdate;
			}
			set
			{
				usualUpdate = value;
			}
		}

		/// <summary>
		/// ^b`lXp
		/// </summary>
		public bool TouchPanel
		{
			get
			{
				return touchPanel;
			}
			set
			{
				touchPanel = value;
			}
		}

		/// <summary>
		/// üÀ}ÁØèÀ
		/// </summary>
		public bool CATopLeft
		{
			get
			{
				return caTopLeft;
			}
			set
			{
				caTopLeft = value;
			}
		}

		/// <summary>
		/// àüèÀ
		/// </summary>
		public bool CABottomLeft
		{
			get
			{
				return caBottomLeft;
			}
			set
			{
				caBottomLeft = value;
			}
		}

		/// <summary>
		/// àE}Á Ç
		/// </summary>
		public bool CATopRight
		{
			get
			{
				return caTopRight;
			}
			set
			{
				caTopRight = value;
			}
		}

		/// <summary>
		/// àüÇ
		/// </summary>
		public bool CABottomRight
		{
			get
			{
				return caBottomRight;
			}
			set
			{
				caBottomRight = value;
			}
		}

		/// <summary>
		/// úÉæÁÄ£ç¸é¬
		/// </summary>
		public int ReturnTime
		{
			get
			{
				return returnTime;
			}
			set
			{
				returnTime = value;
			}
		}

		/// <summary>
		/// åðßI Gfubp lð\Ä¢é
		/// </summary>
		public bool ViewEditPanel
		{
			get
			{
				return viewEditPanel;
			}
			set
			{
				viewEditPanel = value;
			}
		}
		
		/// <summary>
		/// åðßI RgllîÊð\Ä¢é
		/// </summary>
		public bool ViewControlPanel
		{
			get
			{
				return viewControlPanel;
			}
			set
			{
				viewControlPanel = value;
			}
		}

		/// <summary>
		/// S[^CvÌÏæÔÉI½Æ«Éìîµ½I[uWFNgÌ^ Î Ì½æðX[
		/// </summary>
		public Lordador_Data.LordadorObjectType OpenObjectType
		{
			get
			{
				return openObjectType;
			}
			set
			{
				openObjectType = value;
			}
		}

		/// <summary>
		/// ÇIÄÇè·éÇâ¤©
		/// </summary>
		public bool ConnectsControlCenter
		{
			get
			{
				return connectsControlCenter;
			}
			set
			{
				connectsControlCenter = value;
			}
		}

		/// <summary>
		/// ¶ÉTCvîÊð§äVXeÖüMµ½Û|[Ôð
		/// </summary>
		public int PortNo
		{
			get
			{
				return portNo;
			}
			set
			{
				portNo = value;
			}
		}

		/// <summary>
		/// ÓLXgùÊèR[hÛ¶¹éÌªåß
		/// </summary>
		public string HostName
		{
			get
			{
				return hostName;
			}
			set
			{
				hostName = value;
			}
		}

		/// <summary>
		/// ±ÌRpÌØèÖ¦ðuÂóijvÅÂ©¤©
		/// </summary>
		public bool MobileLordadorEnable
		{
			get
			{
				return mobileLordadorEnable;
			}
			set
			{
				mobileLordadorEnable = value;
			}
		}

		/// <summary>
		/// É±ÌRpÌØèÖ¦ðuÂóijvÅÂ¢½ÉÌÛÉMié|[Ô
		/// </summary>
		public int MobileLordadorPortNo
		{
			get
			{
				return mobileLordadorPortNo;
			}
			set
			{
				mobileLordadorPortNo = value;
			}
		}
		#endregion i±vp[eB

		/// <summary>
		/// SC[Ç¬èðµ½©
		/// </summary>
		/// <param name="owner">[fCNg</param>
		/// <param name="baseClass">ÀsfB NgÌ²¾µÌðD</param>
		internal bool ShowMediaPlayerSettings(Form owner, Lordador_Data baseClass)
		{
			// Returns true only when the dialog closes with OK; any other result, including
			// closing the window, gives false.
			bool returnResult = false;
			// This instance is handed to the dialog, so changes it makes land on these fields;
			// nothing is written to disk until Save is called.
			FormMediaPlayerSettings formMediaPlayerSettings = new FormMediaPlayerSettings(owner, baseClass, this);
			if (formMediaPlayerSettings.ShowDialog() == DialogResult.OK)
			{
				returnResult = true;
			}
			formMediaPlayerSettings.Dispose();

			return returnResult;
		}

		/// <summary>
		/// ÝèÛ¶·é
		/// </summary>
		public void Save()
		{
			// Each field is copied into the application settings one by one, so a new setting
			// needs a line here and in the constructor, or it will not persist or will not load.
			MediaPlayerSettings.Default.InitialSchedule = initialSchedule;
			MediaPlayerSettings.Default.Punctual = punctual;
			MediaPlayerSettings.Default.Fade = fade;
			MediaPlayerSettings.Default.FadeInInterval = fadeInInterval;
			MediaPlayerSettings.Default.FadeOutInterval = fadeOutInterval;
			MediaPlayerSettings.Default.TelopSpeed = telopSpeed;
			// Reads through the property rather than the field; both return the same value.
			MediaPlayerSettings.Default.TelopDotSkip = TelopDotSkip;
			MediaPlayerSettings.Default.MultiMediaTimer = multiMediaTimer;
			MediaPlayerSettings.Default.UsualUpdate = usualUpdate;
			MediaPlayerSettings.Default.TouchPanel = touchPanel;
			MediaPlayerSettings.Default.CATopLeft = caTopLeft;
			MediaPlayerSettings.Default.CABottomLeft = caBottomLeft;
			MediaPlayerSettings.Default.CATopRight = caTopRight;
			MediaPlayerSettings.Default.CABottomRight = caBottomRight;
			MediaPlayerSettings.Default.ReturnTime = returnTime;
			MediaPlayerSettings.Default.ViewEditPanel = viewEditPanel;
			MediaPlayerSettings.Default.ViewControlPanel = viewControlPanel;
			// The enum is stored as its integer and cast back in the constructor, so renumbering
			// LordadorObjectType members changes what saved settings mean.
			MediaPlayerSettings.Default.OpenObjectType = (int)openObjectType;
			MediaPlayerSettings.Default.ConnectsControlCenter = connectsControlCenter;
			MediaPlayerSettings.Default.PortNo = portNo;
			MediaPlayerSettings.Default.HostName = hostName;
			MediaPlayerSettings.Default.MobileLordadorEnable = mobileLordadorEnable;
			MediaPlayerSettings.Default.MobileLordadorPortNo = mobileLordadorPortNo;

			// Only this call writes to storage; the assignments above change the in-memory
			// settings alone.
			MediaPlayerSettings.Default.Save();
		}

		#region RXgN^
		/// <summary>
		/// Loads every value from the saved settings at construction; later changes to the stored
		/// settings are not picked up by this instance.
		/// </summary>
		public LordadorMediaPlayerSettings()
		{
			initialSchedule = MediaPlayerSettings.Default.InitialSchedule;
			punctual = MediaPlayerSettings.Default.Punctual;
			fade = MediaPlayerSettings.Default.Fade;
			fadeInInterval = MediaPlayerSettings.Default.FadeInInterval;
			fadeOutInterval = MediaPlayerSettings.Default.FadeOutInterval;
			telopSpeed = MediaPlayerSettings.Default.TelopSpeed;
			telopDotSkip = MediaPlayerSettings.Default.TelopDotSkip;
			multiMediaTimer = MediaPlayerSettings.Default.MultiMediaTimer;
			usualUpdate = MediaPlayerSettings.Default.UsualUpdate;
			touchPanel = MediaPlayerSettings.Default.TouchPanel;
			caTopLeft = MediaPlayerSettings.Default.CATopLeft;
			caBottomLeft = MediaPlayerSettings.Default.CABottomLeft;
			caTopRight = MediaPlayerSettings.Default.CATopRight;
			caBottomRight = MediaPlayerSettings.Default.CABottomRight;
			returnTime = MediaPlayerSettings.Default.ReturnTime;
			viewEditPanel = MediaPlayerSettings.Default.ViewEditPanel;
			viewControlPanel = MediaPlayerSettings.Default.ViewControlPanel;
			// The cast accepts any integer, so a stored number with no matching member still
			// yields an enum value without error.
			openObjectType = (Lordador_Data.LordadorObjectType)MediaPlayerSettings.Default.OpenObjectType;
			connectsControlCenter = MediaPlayerSettings.Default.ConnectsControlCenter;
			portNo = MediaPlayerSettings.Default.PortNo;
			hostName = MediaPlayerSettings.Default.HostName;
			mobileLordadorEnable = MediaPlayerSettings.Default.MobileLordadorEnable;
			mobileLordadorPortNo = MediaPlayerSettings.Default.MobileLordadorPortNo;
		}
		#endregion RXgN^
	}
}
