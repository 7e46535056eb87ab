/*
 * Wraps one displayable object, which is a content item, a program, a program schedule or a week
 * schedule, picked by CreateDisplayData or ReadDisplayData, and tells the caller when the content
 * on screen must change. DisplayChange reports the state. After DisplayChange the caller fetches
 * new content with GetDisplayLordadorContent, and after NotContentChange it reads
 * GetCurrentDisplayLordadorContent. The week schedule picks the day's program schedule, the
 * schedule picks the slot's program, and the program yields the item whose content is shown. Each
 * level's current pick is kept in fields that DisplayChange compares against. Account keeps
 * display records for billable items, and status from objects built in Distribution mode is
 * forwarded to StatusChanged.
 */
using System;
using GalviRex;
using QuavaRex;
using System.Runtime.CompilerServices;

namespace LordadorDisplayDataLib
{
  /// <summary>
  /// Signature of StatusChanged; the sender is always this list, never the wrapped object that
  /// raised the status.
  /// </summary>
  public delegate void eventDisplayDataListStatusChanged(object sender, string status);

  // データ作成クラス
  public class DisplayDataList : IDisposable
  {
    // ステータス変更イベントハンドラ
    private eventDisplayDataListStatusChanged statusChanged;
    
    // 画面制御モード
    public enum ControlMode
    {
      Display,
      Distribution,
      // Both read data for display: distributed data already sit in Display.Data, and Create
      // leaves an existing file as it is.
      ControlModeNotDistribute = Display,
      ControlModeDistribute = Display,
    }
    
    // 番組表の表示状態
    public enum ChangeMode
    {
      DisplayChange,
      NotContentChange,
      DisplayContinue,
      DisplayWait,
      DisplayStop,
      /// <summary>
      /// These names share values with the members above, so comparisons treat them as identical,
      /// and a switch cannot use both an alias and its target as case labels.
      /// </summary>
      NextCycle = NotContentChange,
      InteruptCycle = DisplayChange,
      NextRuled = DisplayContinue,
      DisappearRuled = DisplayWait,
      None = DisplayStop,
    }
   
    // 共通データ・制御クラス  
    private Lordador_Data lordador_Data;

    private DisplayWeekSchedule _displayWeekSchedule;
    /// <summary>
    /// The day item stored by GetDisplayLordadorContent, which may be null; DisplayChange compares
    /// the week schedule's current item with it to detect a new day.
    /// </summary>
    private DisplayWeekScheduleItem _displayWeekScheduleItem;
    private DisplayProgramSchedule _displayProgramSchedule;
    /// <summary>
    /// The slot last stored by GetDisplayLordadorContent; DisplayChange's Equals test against it
    /// decides between DisplayChange and advancing within the same slot.
    /// </summary>
    private DisplayProgramScheduleItem _displayProgramScheduleItem;
    private DisplayProgram _displayProgram;
    private DisplayProgramItem _displayProgramItem;
    private DisplayLordadorContent _displayLordadorContent;
    /// <summary>
    /// Content last chosen, either by GetDisplayLordadorContent or by DisplayChange when it
    /// advances inside a slot; GetCurrentDisplayLordadorContent returns it unchanged.
    /// </summary>
    private DisplayLordadorContent _current_displayLordadorContent;

    private Lordador_Data.LordadorObjectType _lordadorObjectType;
    private string _name;
    public event eventDisplayDataListStatusChanged StatusChanged
    {
      // Synchronized locks the instance for each add and remove, so concurrent subscriptions do
      // not overwrite one another's combined delegate.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { statusChanged += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { statusChanged -= value; }
    }

    // 情報オブジェクトの種類を取得する
    public Lordador_Data.LordadorObjectType ObjectType
    {
      get{ return _lordadorObjectType; }
    }

    // 名称を取得する
    public string Name
    {
      get{ return _name; }
    }
    
    // 画面制御形態
    private ControlMode _controlMode;
    
    /// <summary>
    /// Both accounts are created once in the constructor and kept across later CreateDisplayData
    /// and ReadDisplayData calls.
    /// </summary>
    private LordadorAccount lordadorContentAccount;
    private LordadorAccount programAccount;
    private DisplayProgramItem _accountItem;
    /// <summary>
    /// Program name captured when billing starts, so the matching EndDisplay uses the same name
    /// even after _displayProgram has been replaced.
    /// </summary>
    private string _accountProgramName;

    // 表示する項目が替わる時、課金対象の項目の表示終了と表示開始を記録する
    private void Account( DisplayProgramItem displayProgramItem )
    {
      // Example: with billable item A shown, passing billable item B ends A and A's program, then
      // starts B and the current program; passing the same item again ends and restarts its
      // records.
      if( _accountItem != null )
      {
        lordadorContentAccount.EndDisplay( _accountItem.Name );
        programAccount.EndDisplay( _accountProgramName );
      }
      // A null or non-billable item leaves nothing to bill, so the previous records are ended and
      // none are started.
      _accountItem = ( displayProgramItem != null && displayProgramItem.Account ) ? displayProgramItem : null;
      if( _accountItem != null )
      {
        _accountProgramName = _displayProgram.Name;
        lordadorContentAccount.StartDisplay( _accountItem.Name );
        programAccount.StartDisplay( _accountProgramName );
      }
    }

    // 初期状態を作成する
    public void DisplayInitialize()
    { 
    }
    
    // 画面切り替えの状態を取得する
    public ChangeMode DisplayChange()
    {
      // Result when nothing below applies, for example a plain content item, or a program whose
      // time check is false.
      ChangeMode _changeMode = ChangeMode.DisplayContinue;
      
      // 週間予定表の場合、曜日が替われば表示し直し、その日の番組表が無ければ待つ
      if( _displayWeekSchedule != null )
      {
        DisplayWeekScheduleItem displayWeekScheduleItem = _displayWeekSchedule.GetDisplayWeekSchedleItem();
        if( displayWeekScheduleItem != _displayWeekScheduleItem )
        {
          // This also fires when the day's item turns from some schedule to null;
          // GetDisplayLordadorContent then stores null and the next call returns DisplayWait
          // below.
          return ChangeMode.DisplayChange;
        }
        if( displayWeekScheduleItem == null )
        {
          return ChangeMode.DisplayWait;
        }
      }

      // 番組表が設定されている場合
      if( _displayProgramSchedule != null )
      {
        // 番組表項目を取得する。番組表項目がセットされていない場合
        DisplayProgramScheduleItem displayProgramScheduleItem = _displayProgramSchedule.GetDisplayProgramScheduleItem();
        // No current slot means stop, which becomes DisplayWait below when a week schedule is
        // driving this schedule.
        if( displayProgramScheduleItem == null )
        {
          _changeMode = ChangeMode.DisplayStop;
        }
        else
        {
          // A time mode not listed here leaves the result at DisplayContinue.
          switch( displayProgramScheduleItem.DisplayTimeMode )
          {
            case DisplayProgramScheduleItem.TimeMode.Display:
              // The item is compared with the one stored by GetDisplayLordadorContent, not with an
              // earlier call of this method. This method never stores the new item, so until
              // GetDisplayLordadorContent runs, every call reports DisplayChange.
              if( displayProgramScheduleItem.Equals(_displayProgramScheduleItem) == false )
              {
                _changeMode = ChangeMode.DisplayChange;
              }
              else
              if( _displayProgram != null && _displayProgram.CheckDisplayTime() == true )
              {
                // Same slot and the program's time check passed, so the next item is taken here
                // and its content is stored directly. NotContentChange tells the caller to read
                // GetCurrentDisplayLordadorContent. In the ProgramSchedule case
                // GetDisplayLordadorContent would return null for an unchanged slot.
                _displayProgramItem = _displayProgram.GetItem();
                _current_displayLordadorContent = _displayProgramItem.GetDisplayLordadorContent();
                Account( _displayProgramItem );

                Console.WriteLine("番組表内");
                Console.WriteLine( "番組表:" + _displayProgramSchedule.Name + " " + _displayProgramScheduleItem.StartEndTime());
                Console.WriteLine("番組:" + _displayProgram.Name);
                Console.WriteLine("LordadorContent:" + _current_displayLordadorContent.Name);
                
                _changeMode = ChangeMode.NotContentChange;
              }
              break;
            case DisplayProgramScheduleItem.TimeMode.Wait:
              _changeMode = ChangeMode.DisplayWait;
              break;
            case DisplayProgramScheduleItem.TimeMode.Stop:
              _changeMode = ChangeMode.DisplayStop;
              break;
          }
        }
        // A week schedule waits for the next day instead of stopping after the day's last slot.
        if( _changeMode == ChangeMode.DisplayStop && _displayWeekSchedule != null )
        {
          _changeMode = ChangeMode.DisplayWait;
        }
        // Waiting or stopped screens show nothing billable, so any open display records are ended.
        if( _changeMode == ChangeMode.DisplayWait || _changeMode == ChangeMode.DisplayStop )
        {
          Account( null );
        }
        return _changeMode;
      }

      // Program-only case: a passed time check is reported as DisplayChange, leaving
      // GetDisplayLordadorContent to take the program's next item.
      if( _displayProgram != null && _displayProgram.CheckDisplayTime() == true )
      {
        Console.WriteLine("番組:" + _displayProgram.Name);
        _changeMode = ChangeMode.DisplayChange;
      }
      
      return _changeMode;
    }
    
    // 表示するＣＭ情報オブジェクトを取得する
    public DisplayLordadorContent GetCurrentDisplayLordadorContent()
    {
      // Reads the stored content without querying any schedule; null until content has been
      // fetched or chosen.
      return _current_displayLordadorContent;
    }
    
    // 表示するＣＭ情報オブジェクトを取得する
    public DisplayLordadorContent GetDisplayLordadorContent()
    {
      // Cleared first so that any case finding nothing returns null, and the Account call at the
      // end then closes open records.
      _current_displayLordadorContent = null;
      
      // 表示対象オブジェクトの種類
      switch ( _lordadorObjectType )
      {
        // ＣＭ情報の場合
        case Lordador_Data.LordadorObjectType.LordadorContent:
          _current_displayLordadorContent = _displayLordadorContent;
          Console.WriteLine("LordadorContent:" + _current_displayLordadorContent.Name);
          break;
          
        // 番組の場合
        case Lordador_Data.LordadorObjectType.Program:
          // Each call takes an item from the program, so calling this repeatedly can move through
          // the program's items.
          _displayProgramItem = _displayProgram.GetItem();
          if( _displayProgramItem != null )
          {
            Console.WriteLine("番組:" + _displayProgram.Name);
            _current_displayLordadorContent = _displayProgramItem.GetDisplayLordadorContent();
            Console.WriteLine("LordadorContent:" + _current_displayLordadorContent.Name);
          }
          else
          {
            _current_displayLordadorContent = null;
          }
          break;

        // 番組表の場合
        case Lordador_Data.LordadorObjectType.ProgramSchedule:
          DisplayProgramScheduleItem displayProgramScheduleItem = _displayProgramSchedule.GetDisplayProgramScheduleItem();
          if( displayProgramScheduleItem != null )
          {
            if( displayProgramScheduleItem.DisplayTimeMode == DisplayProgramScheduleItem.TimeMode.Display )
            {
              // An unchanged slot loads nothing, so the method returns null for it and ends
              // billing.
              if( displayProgramScheduleItem.Equals(_displayProgramScheduleItem) == false )
              {
                _displayProgramScheduleItem = displayProgramScheduleItem;
                if( _displayProgramScheduleItem != null )
                {
                  _displayProgram = _displayProgramScheduleItem.GetDisplayProgram();
                
                Console.WriteLine( "番組表:" + _displayProgramSchedule.Name + " " + _displayProgramScheduleItem.StartEndTime());
                  _displayProgramItem = _displayProgram != null ? _displayProgram.GetItem() : null;
                  if( _displayProgramItem != null )
                  {
                    _current_displayLordadorContent = _displayProgramItem.GetDisplayLordadorContent();
                
                Console.WriteLine("番組:" + _displayProgram.Name);
                Console.WriteLine("LordadorContent:" + _current_displayLordadorContent.Name);
                  }
                }
              }
            }
          }
          break;
        // 週間予定表の場合
        case Lordador_Data.LordadorObjectType.WeekSchedule:
          DisplayWeekScheduleItem displayWeekScheduleItem = _displayWeekSchedule.GetDisplayWeekSchedleItem();
          // Stored even when null, so DisplayChange compares against this day's result and returns
          // DisplayWait instead of DisplayChange on an empty day.
          _displayWeekScheduleItem = displayWeekScheduleItem;
          if( displayWeekScheduleItem != null )
          {
            // Replaces the schedule that DisplayChange inspects, linking the week level to the
            // slot level.
            _displayProgramSchedule = displayWeekScheduleItem.GetDisplayProgramSchedule();
            Console.WriteLine( "週間予定表:" + _displayWeekSchedule.Name );
            if( _displayProgramSchedule != null )
            {
              // Unlike the ProgramSchedule case, a slot on display is stored and its content loaded
              // even when it equals the previous slot. A waiting slot is not kept, so that
              // DisplayChange sees it begin.
              _displayProgramScheduleItem = _displayProgramSchedule.GetDisplayProgramScheduleItem();
              if( _displayProgramScheduleItem != null )
              { 
                if( _displayProgramScheduleItem.DisplayTimeMode == DisplayProgramScheduleItem.TimeMode.Display )
                {
                  _displayProgram = _displayProgramScheduleItem.GetDisplayProgram();
                  Console.WriteLine( "番組表:" + _displayProgramSchedule.Name + " " + _displayProgramScheduleItem.StartEndTime());
                  _displayProgramItem = _displayProgram != null ? _displayProgram.GetItem() : null;
                  if( _displayProgramItem != null )
                  {
                    _current_displayLordadorContent = _displayProgramItem.GetDisplayLordadorContent();
                    Console.WriteLine("番組:" + _displayProgram.Name);
                    Console.WriteLine("LordadorContent:" + _current_displayLordadorContent.Name);
                  }
                }
                else
                {
                  _displayProgramScheduleItem = null;
                }
              }
            }
          }
          break;
      }
      
      // Billing follows the content actually returned; a program item whose content came out null
      // is not billed.
      Account( _current_displayLordadorContent != null ? _displayProgramItem : null );
      return _current_displayLordadorContent;
    }
    
    // 表示制御情報を作成する
    public void CreateDisplayData( Lordador_Data.LordadorObjectType lordadorObjectType, string name, ControlMode controlMode )
    {
      _lordadorObjectType = lordadorObjectType;
      _name = name;
      _controlMode = controlMode;

      // Only the object for the new type is rebuilt. The other references are cleared so that
      // DisplayChange and GetDisplayLordadorContent do not act on a previous selection.
      _displayWeekSchedule = null;
      _displayProgramSchedule = null;
      _displayProgram = null;
      _displayLordadorContent = null;
      
      // 情報オブジェクトの種類
      switch( lordadorObjectType ) 
      {
        // ＣＭ情報の場合
        case Lordador_Data.LordadorObjectType.LordadorContent:
          _displayLordadorContent = new DisplayLordadorContent( lordador_Data );
          // Only Display skips the subscription, and the ControlModeNotDistribute and
          // ControlModeDistribute aliases equal Display. Only Distribution reaches the else
          // branch.
          if( _controlMode == ControlMode.Display )
          {
            _displayLordadorContent.CreateDisplayData( _name, DisplayLordadorContent.ControlMode.Display);
          }
          else
          {
            // The handler is attached before CreateDisplayData runs, so any status that call
            // raises is already forwarded to this list's subscribers.
            _displayLordadorContent.StatusChanged += new eventDisplayLordadorContentStatusChanged( _displayLordadorContent_StatusChanged );
            _displayLordadorContent.CreateDisplayData( _name, DisplayLordadorContent.ControlMode.Distribution);
          }
          break;
          
        // 番組の場合
        case Lordador_Data.LordadorObjectType.Program:
          _displayProgram = new DisplayProgram( lordador_Data );
          if( _controlMode == ControlMode.Display )
          {
            _displayProgram.CreateDisplayData( _name, DisplayProgram.ControlMode.Display);
          }
          else
          {
            _displayProgram.StatusChanged += new eventDisplayProgramStatusChanged( _displayProgram_StatusChanged );
            _displayProgram.CreateDisplayData( _name, DisplayProgram.ControlMode.Distribution);
          }
          break;

        // 番組表の場合
        case Lordador_Data.LordadorObjectType.ProgramSchedule:
          _displayProgramSchedule = new DisplayProgramSchedule( lordador_Data );
          if( _controlMode == ControlMode.Display )
          {
            _displayProgramSchedule.CreateDisplayData( _name, DisplayProgramSchedule.ControlMode.Display );
          }
          else
          {
            _displayProgramSchedule.StatusChanged += new eventDisplayProgramScheduleStatusChanged( _displayProgramSchedule_StatusChanged );
            _displayProgramSchedule.CreateDisplayData( _name, DisplayProgramSchedule.ControlMode.Distribution );
          }
          break;
          
        // 週間予定表の場合
        case Lordador_Data.LordadorObjectType.WeekSchedule:
          _displayWeekSchedule = new DisplayWeekSchedule( lordador_Data );
          if( _controlMode == ControlMode.Display )
          {
            _displayWeekSchedule.CreateDisplayData( _name, DisplayWeekSchedule.ControlMode.Display );
          }
          else
          {
            _displayWeekSchedule.StatusChanged += new eventDisplayWeekSchduleStatusChanged( _displayWeekSchedule_StatusChanged );
            _displayWeekSchedule.CreateDisplayData( _name, DisplayWeekSchedule.ControlMode.Distribution );
          }
          break;
      }
    }
    
    // ＣＭ情報更新イベント
    private void _displayLordadorContent_StatusChanged(object sender, string status)
    {
      // Each wrapped-object handler forwards the status text unchanged and replaces the sender
      // with this list.
      Fire( status );
    }

    // 番組更新イベント
    private void _displayProgram_StatusChanged(object sender, string status)
    {
      Fire( status );
    }
    
    // 番組表更新イベント
    private void _displayProgramSchedule_StatusChanged(object sender, string status)
    {
      Fire( status );
    }

    // 週間予定表更新イベント
    private void _displayWeekSchedule_StatusChanged(object sender, string status)
    {
      Fire( status );
    }

    // 表示制御情報を読み込む
    public void ReadDisplayData( Lordador_Data.LordadorObjectType lordadorObjectType, string name )
    {
      // Unlike CreateDisplayData, no control mode is recorded and no status handler is attached,
      // so reading raises no StatusChanged events here.
      _lordadorObjectType = lordadorObjectType;
      _name = name;

      _displayWeekSchedule = null;
      _displayProgramSchedule = null;
      _displayProgram = null;
      _displayLordadorContent = null;
      
      // 情報オブジェクトの種類
      switch( _lordadorObjectType )
      {
        // ＣＭ情報の場合
        case Lordador_Data.LordadorObjectType.LordadorContent:
          _displayLordadorContent = new DisplayLordadorContent( lordador_Data );
          _displayLordadorContent.ReadDisplayData( _name );
          break;
          
        // 番組の場合
        case Lordador_Data.LordadorObjectType.Program:
          _displayProgram = new DisplayProgram( lordador_Data );
          _displayProgram.ReadDisplayData( _name );
          break;

        // 番組表の場合
        case Lordador_Data.LordadorObjectType.ProgramSchedule:
          _displayProgramSchedule = new DisplayProgramSchedule( lordador_Data );
          _displayProgramSchedule.ReadDisplayData( _name );
          break;

        // 週間予定表の場合
        case Lordador_Data.LordadorObjectType.WeekSchedule:
          _displayWeekSchedule = new DisplayWeekSchedule( lordador_Data );
          _displayWeekSchedule.ReadDisplayData( _name );
          break;
      }
    }
    
    // 資源を解放する
    public void Dispose()
    {
      // Only the references are dropped. Subscribers to StatusChanged and the two accounts are
      // kept. The item on display ends its account.
      Account( null );
      _displayLordadorContent = null;
      _displayProgram = null;
      _displayProgramSchedule = null;
      _displayWeekSchedule = null;
    }

    // コンストラクタ
    public DisplayDataList( Lordador_Data lordador_data )
    {
      lordador_Data = lordador_data;
      
      // One account per object type, both rooted at the shared data path; Account starts and ends
      // records on the two together.
      lordadorContentAccount = new LordadorAccount( lordador_Data.DataPath, lordador_Data, Lordador_Data.LordadorObjectType.LordadorContent );
      programAccount = new LordadorAccount( lordador_Data.DataPath, lordador_Data, Lordador_Data.LordadorObjectType.Program );
    }
    
  // デストラクタ  
  ~DisplayDataList()
  {}

    // ステータス変更イベントを発生させる
    private void Fire(string status)
    {
      // With no subscribers the status is dropped; otherwise every subscriber is called with this
      // list as sender.
      if (statusChanged != null)
      {
        statusChanged(this, status);
      }
    }
  }
}
