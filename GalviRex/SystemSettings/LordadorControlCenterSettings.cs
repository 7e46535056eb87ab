/*
 * Keeps an editable in-memory copy of six control center application settings: server and client
 * port numbers, client receive wait count and time, client report time, and map file name. The
 * constructor copies them from ControlCenterSettings.Default, and the properties change only this
 * copy. Nothing reaches the stored settings until Save writes every field back and persists them.
 */
using GalviRex.Properties;
using System.Windows.Forms;

namespace GalviRex.SystemSettings
{
	public class LordadorControlCenterSettings
	{
		public LordadorControlCenterSettings()
		{
			_serverPortNo = ControlCenterSettings.Default.ServerPortNo;
			_clientPortNo = ControlCenterSettings.Default.ClientPortNo;
			_clientReceiveWaitCount = ControlCenterSettings.Default.ClientReceiveWaitCount;
			_clientReceiveWaitTime = ControlCenterSettings.Default.ClientReceiveWaitTime;
			_clientReportTime = ControlCenterSettings.Default.ClientReportTime;
			_mapFilename = ControlCenterSettings.Default.MapFilename;
		}

		private int _serverPortNo;
		/// <summary>
		/// Scenario Server Port No
		/// </summary>
		public int ServerPortNo
		{
			get { return _serverPortNo; }
			set { _serverPortNo = value; }
		}
		private int _clientPortNo;
		/// <summary>
		/// Scenario Client Port No
		/// </summary>
		public int ClientPortNo
		{
			get { return _clientPortNo; }
			set { _clientPortNo = value; }
		}
		private int _clientReceiveWaitCount;
		public int ClientReceiveWaitCount
		{
			get { return _clientReceiveWaitCount; }
			set { _clientReceiveWaitCount = value; }
		}
		private int _clientReceiveWaitTime;
		/// <summary>
		/// 수신 처리 간격
		/// </summary>
		public int ClientReceiveWaitTime
		{
			get { return _clientReceiveWaitTime; }
			set { _clientReceiveWaitTime = value; }
		}
		private int _clientReportTime;
		/// <summary>
		/// 시나리오 데이터 전송시간
		/// </summary>
		public int ClientReportTime
		{
			get { return _clientReportTime; }
			set { _clientReportTime = value; }
		}
		private string _mapFilename = "";
		/// <summary>
		/// 맵 파일의 이름
		/// </summary>
		public string MapFilename
		{
			get { return _mapFilename; }
			set { _mapFilename = value; }
		}

		/// <summary>
		/// Opens the settings dialog modally with this instance and returns true only when the
		/// dialog closes with OK; the form is disposed after the dialog returns, whatever the
		/// result.
		/// </summary>
		internal bool ShowControlCenterSettings(Form owner, Lordador_Data baseClass)
		{
			bool result = false;
			FormControlCenterSettings form = new FormControlCenterSettings(owner, baseClass, this);
			if (form.ShowDialog() == DialogResult.OK)
			{
				result = true;
			}
			form.Dispose();
			return result;
		}
		/// <summary>
		/// Order matters: all six values are copied into ControlCenterSettings.Default before its
		/// Save call, so a value changed after this method returns is not stored until Save runs
		/// again.
		/// </summary>
		public void Save()
		{
			ControlCenterSettings.Default.ServerPortNo = this._serverPortNo;
			ControlCenterSettings.Default.ClientPortNo = this._clientPortNo;
			ControlCenterSettings.Default.ClientReceiveWaitCount = this._clientReceiveWaitCount;
			ControlCenterSettings.Default.ClientReceiveWaitTime = this._clientReceiveWaitTime;
			ControlCenterSettings.Default.ClientReportTime = this._clientReportTime;
			ControlCenterSettings.Default.MapFilename = this._mapFilename;
			ControlCenterSettings.Default.Save();
		}
	}
}
