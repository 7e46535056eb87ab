/*
 * Wraps a ViewerKernel.Viewers instance, hands it display data and raises ViewerPlay and
 * ViewerStop to the host. Create must run first: it stores the form and Lordador_Data, builds the
 * Viewers with its handlers and makes a one-second interval timer. LordadorPlay loads the next
 * data into readDisplayDataList and calls Stop. The stop handler sees that pending data and calls
 * Play, and the play handler moves it into _displayDataList, disposing the previous list.
 * LordadorStop clears the pending data first, so the stop handler ends the display instead.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using GalviRex;
using LordadorDisplayDataLib;

namespace BeldeRa
{
	/// <summary>
	/// LordadorViewer の概要の説明です。
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::BeldeRa.LordadorViewer), "LordadorViewer.bmp")]
	public partial class LordadorViewer : Component
	{
		private eventLordadorViewerPlay viewerPlay = null;
		private eventLordadorViewerStop viewerStop = null;

		/// <summary>
		/// Empty while nothing is shown; it is set to the name passed with the viewers' play event
		/// and reset when a stop ends the display.
		/// </summary>
		private string displayName = string.Empty;
		[global::System.ComponentModel.Category("LordadorViewer")]
		public string DisplayName 
		{
			get
			{
				return displayName;
			}
		}

		[global::System.ComponentModel.Category("LordadorViewer")]
		public bool ExecuteDisplay
		{
			get
			{
				if (_displayDataList != null)
				{
					return true;
				}

				return false;
			}
		}

		private Form ownerForm = null;

		private Lordador_Data lordador_Data = null;

		private ViewerKernel.Viewers viewers = null;

		/// <summary>
		/// _displayDataList holds the data on screen, and a non-null value is what ExecuteDisplay
		/// reports as true; readDisplayDataList holds data loaded by LordadorPlay that waits for
		/// the stop-then-play handoff.
		/// </summary>
		private DisplayDataList _displayDataList = null;
		private DisplayDataList readDisplayDataList = null;

		/// <summary>
		/// ディスプレイデータ(表示データ)を表示状態にセットする
		/// </summary>
		private void CreateLastDisplayData(DisplayDataList displayData)
		{
			lordador_Data.CreateLastDisplayData(displayData.ObjectType, displayData.Name);
		}

		private string requestName = string.Empty;

		private void viewers_ViewersPlay(object sender, string name)
		{
			// 先行ディスプレイデータ作成済みがあれば
			if (readDisplayDataList != null)
			{
				// すでに表示中なら、前のデータは破棄
				if (_displayDataList != null)
				{
					// The old list is disposed before the pending one replaces it, so the replaced
					// list is not left undisposed.
					_displayDataList.Dispose();
				}

				_displayDataList = null;

				// 新しく表示するデータのみ保存
				_displayDataList = readDisplayDataList;

				// 表示したデータを最終表示データとして保存する
				CreateLastDisplayData(_displayDataList);

				// ディスプレイデータの新しく作成したデータは、今回表示した取り出してしまったので、空っぽにしておく
				readDisplayDataList = null;
			}

			// The request has been served, so it is cleared; LordadorPlay returns this field after
			// calling Stop, so if this handler has already run by then, the caller gets an empty
			// string.
			requestName = string.Empty;

			// 表示をスタートした表示クラスの名前を保存する
			displayName = name;

			// インターバル
			timerInterval.Enabled = true;

			// 表示クラスの表示開始イベント発生
			if (viewerPlay != null)
				viewerPlay(this, displayName);
		}

		/// <summary>
		/// Runs after every Stop. With pending data the stop came from LordadorPlay, so the new
		/// display starts at once; otherwise the display is really over.
		/// </summary>
		private void viewers_ViewersStop(object sender)
		{
			// 先行ディスプレイデータ作成済みがあれば
			if (readDisplayDataList != null)
			{
				// すぐ表示させるのでメモリ上にあるコントロールインターフェースをそのまま渡す
				viewers.Play(requestName, readDisplayDataList);
			}
			else
			{
				// 表示をスタートした表示クラスの名前を保存する
				displayName = string.Empty;

				// 表示クラスの表示消滅イベント発生
				if (viewerStop != null)
					viewerStop(this);

				// 表示データ管理クラスを破棄する
				if (_displayDataList != null)
				{
					_displayDataList.Dispose();
				}

				_displayDataList = null;

				// Dropping viewers means Create must run again before a later LordadorPlay can start
				// anything.
				viewers = null;
			}
		}

		private void viewers_Exception(object sender, string message)
		{
			lordador_Data.Tracer("Viewers", "Exception", message);
		}

		/// <summary>
		/// Forwards each tick to Viewers.Interval; the timer is enabled when a display starts and
		/// disabled only by LordadorStop.
		/// </summary>
		private void timerInterval_Tick(object sender, EventArgs e)
		{
			if (viewers != null)
			{
				viewers.Interval();
			}
		}

		/// <summary>
		/// 作成
		/// </summary>
		public void Create(global::System.Windows.Forms.Form form, global::GalviRex.Lordador_Data viewLordador_Data)
		{
			ownerForm = form;
			lordador_Data = viewLordador_Data;

			// コマリモードが共育モード以外の時は、
			if (lordador_Data.ExecuteMode != global::GalviRex.Mode.LordadorMode.LordadorExecuteMode.ExecuteModeKyoiku)
			{
				// 表示データをクリアする。
				lordador_Data.DeleteDisplayData();
			}

			// 表示クラスが未作成なら、
			if (viewers == null)
			{
				// 表示クラス作成
				viewers = new ViewerKernel.Viewers(form, lordador_Data.MediaPlayerSettings);
				// Handlers are attached only when a new Viewers is built; after the stop handler
				// nulls viewers, the next Create builds and wires a fresh one.
				viewers.ViewersPlay += new ViewerKernel.eventViewersPlay(viewers_ViewersPlay);
				viewers.ViewersStop += new ViewerKernel.eventViewersStop(viewers_ViewersStop);
				viewers.Exception += new ViewerKernel.eventViewersException(viewers_Exception);
			}

			// マルチタスクインターバルタイマー未作成なら、
			if (timerInterval == null)
			{
				// マルチタスクインターバルタイマー作成
				timerInterval = new System.Windows.Forms.Timer();

				timerInterval.Enabled = false;
				// 1000 ms, so Interval runs about once a second while the timer is enabled.
				timerInterval.Interval = 1000;
				timerInterval.Tick += new EventHandler(timerInterval_Tick);
			}
		}

		/// <summary>
		/// 表示を行う
		/// </summary>
		public string LordadorPlay(global::GalviRex.Lordador_Data.LordadorObjectType playObjectType, string name, string fileName)
		{
			requestName = name;

			// 読み込み中の状態として表示データ管理クラス作成
			readDisplayDataList = new DisplayDataList(lordador_Data);

			// Only an exactly empty fileName builds the data from name and the distribute mode;
			// any other value, null included, reads stored display data instead.
			if (fileName == string.Empty)
			{
				// コマリモードが配信モードなら
				if (lordador_Data.DistributeMode)
				{
					// ディスプレイデータの読み込み
					readDisplayDataList.CreateDisplayData(playObjectType, name, DisplayDataList.ControlMode.ControlModeDistribute);
				}
				else
				{
					// ディスプレイデータの読み込み
					readDisplayDataList.CreateDisplayData(playObjectType, name, DisplayDataList.ControlMode.ControlModeNotDistribute);
				}
			}
			else
			{
				// ディスプレイデータの読み込み
				readDisplayDataList.ReadDisplayData(playObjectType, name);
			}

			// 表示クラスが作成済みなら、
			if (viewers != null)
			{
				// とにかくタスクを止める
				viewers.Stop();
			}

			return requestName;
		}

		/// <summary>
		/// 表示を終了する
		/// </summary>
		public void LordadorStop()
		{
			// Clearing pending data first makes the stop handler take its ending branch: raise
			// ViewerStop, dispose the current list and drop viewers.
			readDisplayDataList = null;

			// 表示クラスが作成済みなら、
			if (viewers != null)
			{
				// タイマー停止
				timerInterval.Enabled = false;

				// とにかくタスクを止める
				viewers.Stop();
			}

			// 表示データ管理クラスを破棄する
			if (_displayDataList != null)
			{
				_displayDataList.Dispose();
			}

			_displayDataList = null;
		}
	}
}
