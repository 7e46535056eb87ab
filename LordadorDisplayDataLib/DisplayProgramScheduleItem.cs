/*
 * Holds one named entry that starts at _startTime and lasts _time minutes, both counted from
 * midnight, and loads its DisplayProgram when constructed. CheckDisplayTime compares the clock
 * with that window, and StartEndTime formats it.
 */
using System;

using GalviRex;

namespace LordadorDisplayDataLib
{
    public class DisplayProgramScheduleItem
    {
        public enum TimeMode { Display, Wait, Stop };

        private Lordador_Data lordador_Data;

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
        }

        private int _startTime;
        private int _time;

        private DisplayProgram _displayProgram;
        public DisplayProgram GetDisplayProgram()
        {
            return _displayProgram;
        }

        private int _endTime;
        private TimeMode _timeMode;
        public TimeMode DisplayTimeMode
        {
            get
            {
                return _timeMode;
            }
        }

        /// <summary>
        /// 時間であることのチェック
        /// </summary>
        public TimeMode CheckDisplayTime()
        {
            _timeMode = TimeMode.Stop;

            DateTime dateTime = DateTime.Now;
            // Minutes since midnight, e.g. 13:45 gives 825.
            int nowTime = dateTime.Hour * 60 + dateTime.Minute;

            // The result is Display when start <= now < end, Wait before the start, and Stop from
            // the end on. With start 540 and time 90, end is 630: 08:59 gives Wait, 10:29 gives
            // Display and 10:30 gives Stop. The date is ignored, so an end past 1440 is never
            // reached.
            if (nowTime <= _endTime - 1)
            {
                _timeMode = TimeMode.Wait;
                if (_startTime <= nowTime)
                {
                    _timeMode = TimeMode.Display;
                }
            }

            return _timeMode;
        }

        public string StartEndTime()
        {
            string ret = string.Empty;
            // Start 540 and end 630 give 09:00 - 10:30; an end past midnight shows an hour of 24
            // or more.
            int time = _startTime / 60;
            int min = _startTime % 60;
            ret = time.ToString("00") + ":" + min.ToString("00") + " - ";
            time = _endTime / 60;
            min = _endTime % 60;
            ret = ret + time.ToString("00") + ":" + min.ToString("00");

            return ret;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DisplayProgramScheduleItem(Lordador_Data lordador_data, string name, int startTime, int time)
        {
            lordador_Data = lordador_data;
            _name = name;
            _startTime = startTime;
            _time = time;
            _endTime = _startTime + _time;

            _displayProgram = new DisplayProgram(lordador_Data);
            _displayProgram.ReadDisplayData(_name);
        }
    }
}
