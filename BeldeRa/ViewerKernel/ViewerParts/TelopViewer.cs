/*
 * Scrolls one line of text from right to left across the owner panel. The constructor renders the
 * text once into a wide bitmap with blank margins and opens GDI device contexts for the bitmap and
 * the panel. On each timer tick, Interval moves a read position along the bitmap and Telop copies
 * one panel-wide window of it onto the panel. The timer is either a winmm periodic multimedia
 * timer or a Windows Forms timer, chosen by MultiMediaTimer, and it runs while the telop is shown.
 * After the set number of passes the timer stops and TimeUp is raised. Remove stops the timer and
 * frees the bitmap, GDI handles and Graphics objects.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using GalviRex.Data.ContentsData;

namespace BeldeRa.ViewerKernel.ViewerParts
{
    // for TelopViewer
    public delegate void eventTelopViewerTimeUp(Object sender);

    public class TelopViewer : IParts
    {
        private delegate void TimeProc(
            int id, int msg, int user, int param1, int param2);

        private enum TimerMode : int
        {
            OneShot = 0,
            Periodic = 1,
        };

        /// <summary>
        /// Filled by timeGetDevCaps with the shortest and longest timer periods the device
        /// supports.
        /// </summary>
        public struct TimerCaps
        {
            public int Min;
            public int Max;
        }

        private delegate void delegateMMTInterval(Object sender);

        private const int TIMERR_NOERROR = 0;

        public event eventTelopViewerTimeUp TimeUp = null;
        
        private Panel ownerPanel = null;
        private Point location;
        private Size size;
        private GalviRex.Data.ContentsData.Content content = null;
        private GalviRex.SystemSettings.LordadorMediaPlayerSettings mediaPlayerSettings = null;
        private TelopAttributeClass telopAttribute = null;
        /// <summary>
        /// Passes the text must make before TimeUp; zero means it scrolls without end.
        /// </summary>
        private int displayTimes;
        private int displayElapsedTimes;
        private string telop;
        private Bitmap bitmap;
        /// <summary>
        /// xDst is the left edge of the window read from the bitmap, and yDst is where the bitmap's
        /// top row lands on the panel.
        /// </summary>
        private int xDst;
        private int yDst;
        private int widthDst;
        private int heightDst;
        /// <summary>
        /// Window position at which the text has fully left the panel.
        /// </summary>
        private int xLimit;
        private System.Drawing.Graphics gDst;
        private System.Drawing.Graphics gSrc;
        /// <summary>
        /// These stay open from the constructor until Remove: the panel's context, the bitmap's
        /// context, the GDI copy of the bitmap selected into it, and the object it replaced.
        /// </summary>
        private IntPtr hdcDst;
        private IntPtr hdcSrc;
        private IntPtr hBitmap;
        private IntPtr oldBitmap;
        private Timer timerTelop = null;

        private TimerCaps caps;

        /// <summary>
        /// Zero while no multimedia event exists; Start and Stop rely on this.
        /// </summary>
        private int timerID;
        //TimeProc型の変数
        private TimeProc timeProcPeriodic;
        //MMTIntervalデリゲート型変数
        private delegateMMTInterval MMTInterval;

        

        //タイマ機能に関する情報を取得する
        [DllImport("winmm.dll")]
        private static extern int timeGetDevCaps(ref TimerCaps caps, int sizeOfTimerCaps);

        //指定した Multimedia タイマー イベントをセットする
        [DllImport("winmm.dll")]
        private static extern int timeSetEvent(
            int delay,          //イベント発生までの時間 (ミリ秒単位)
            int resolution,     //タイマーの精度 (0 : 最小ミリ秒)
            TimeProc proc,      //処理する関数
            int user,           //コールバック関数に渡す値
            int mode            //イベントモード
            );

        //timeSetEvent 関数で作成したタイマイベントを破棄する 
        [DllImport("winmm.dll")]
        private static extern int timeKillEvent(
            int id);            //TimeSetEvent で返された値

        public void Interval()
        {
            // Each tick moves the window TelopDotSkip pixels right, so the text appears to move
            // left by that much.
            int telopDotSkip = mediaPlayerSettings.TelopDotSkip;
            xDst += telopDotSkip;

            // With displayTimes 2, the first pass past xLimit counts 1 and starts over from 0. The
            // second pass counts 2, stops the timer and raises TimeUp.
            if (xLimit < xDst)
            {
                displayElapsedTimes++;

                if (displayTimes == 0)
                {
                    xDst = 0;
                    Telop(xDst);
                    return;
                }
                if (displayTimes <= displayElapsedTimes)
                {
                    // The timer is stopped before TimeUp, so a listener that shows this telop
                    // again starts a new timer.
                    if (mediaPlayerSettings.MultiMediaTimer == true)
                    {
                        Stop();
                    }
                    else
                    {
                        if (timerTelop != null)
                        {
                            timerTelop.Enabled = false;
                        }
                    }

                    if (this.TimeUp != null)
                    {
                        this.TimeUp(this);
                    }
                }
                else
                {
                    xDst = 0;
                    Telop(xDst);
                    return;
                }
            }
            else
            {
                Telop(xDst);
            }
        }

        public void ViewerVisible(bool Mode)
        {
            // In multimedia mode, showing calls Start, which kills any running event first, so
            // repeated shows leave a single event.
            if (mediaPlayerSettings.MultiMediaTimer == true)
            {
                if (Mode == true)
                {
                    Start(mediaPlayerSettings.TelopSpeed);
                }
                else
                {
                    Stop();
                }
            }
            else
            {
                if(timerTelop != null)
                {
                    timerTelop.Enabled = Mode;            
                }
            }
            // Every show or hide starts the text again from the right edge, and counts its passes anew.
            displayElapsedTimes = 0;
            xDst = 0;
            Telop(xDst);
        }


        public void Remove()
        {
            // The timer stops first so that no tick draws while the handles below are freed.
            if (mediaPlayerSettings.MultiMediaTimer == true)
            {
                Stop();
            }
            else
            {
                if(timerTelop != null)
                {
                    timerTelop.Enabled = false;
                    timerTelop.Dispose();
                    timerTelop = null;
                }
            }
            // Disposing the managed bitmap leaves hBitmap valid, because GetHbitmap made a
            // separate GDI bitmap, which DeleteObject frees below.
            bitmap.Dispose();
            bitmap = null;

            // A bitmap still selected into a device context cannot be deleted, so the one the
            // context came with is selected back first.
            GDI32.SelectObject(hdcSrc, oldBitmap);
            GDI32.DeleteObject(hBitmap);

            // The contexts go back to their Graphics objects before those are disposed.
            gSrc.ReleaseHdc(hdcSrc);
            gDst.ReleaseHdc(hdcDst);
            gSrc.Dispose();
            gDst.Dispose();
        }


        private void Telop(int xDst)
        {
            // Copies a strip, panel-wide and bitmap-high, from column xDst of the bitmap to the
            // panel at height yDst. Once Remove has cleared bitmap, calls draw nothing.
            if(bitmap != null)
            {
                GDI32.BitBlt(hdcDst, 0, yDst, ownerPanel.Width, heightDst, hdcSrc,
                    xDst, 0, (int)TernaryRasterOperations.SRCCOPY);
            }
        }

        public TelopViewer(int no, Panel panel, Point viewLocation, Size viewSize,
            GalviRex.Data.ContentsData.Content ViewContent,
            GalviRex.SystemSettings.LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
        {
            ownerPanel = panel;
            location = viewLocation;
            size = viewSize;
            content = ViewContent;
            mediaPlayerSettings = lordadorMediaPlayerSettings;
            displayTimes = content.Time;
            displayElapsedTimes = 0;
            telop = content.Link;
            telopAttribute = content.TelopAttribute;

            // The panel takes the telop's back colour so that the area around the strip matches
            // it.
            ownerPanel.BackColor = telopAttribute.BackColor;
            
            Label label = new Label();
            float fontSize = 72;
            Font font = new Font(label.Font.FontFamily, fontSize);

            label.Font = font;
            label.AutoSize = true;
            label.Text = telop;
            // The font starts at 72 points and shrinks one point at a time until the text's height
            // fits the panel.
            while (ownerPanel.Height < label.PreferredHeight)
            {                
                fontSize--;
                font = new Font(label.Font.FontFamily, fontSize);
                label.Font = font;
            }

            // The text is drawn at x equal to the panel width, leaving a panel-wide blank margin
            // on each side. With a 400-pixel panel and 1000-pixel text, the bitmap is 1800 wide
            // and the text spans 400 to 1400.
            bitmap = new Bitmap(label.PreferredWidth + (ownerPanel.Width * 2), label.PreferredHeight);
            
            Rectangle rectDst = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            SolidBrush brushBack = new SolidBrush(telopAttribute.BackColor);
            SolidBrush brushFore = new SolidBrush(telopAttribute.ForeColor);
            StringFormat sf = new StringFormat();

            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Near;
            graphics.FillRectangle(brushBack, rectDst);           
            graphics.DrawString(telop, font,
                brushFore, ownerPanel.Width, 0, sf);
            sf.Dispose();
            sf = null;
            brushBack.Dispose();
            brushBack = null;
            brushFore.Dispose();
            brushFore = null;
            graphics.Dispose();
            graphics = null;

            xDst = 0;                      
            // Centres the strip vertically: a 100-pixel panel and an 80-pixel bitmap give yDst 10.
            yDst = ownerPanel.Height / 2 - bitmap.Height / 2;
            heightDst = bitmap.Height;
                         
            // In the example above xLimit is 1400, where the window covers 1400 to 1800, all
            // blank. At xDst 0 the window is also blank, so each pass enters from the right edge.
            xLimit = ownerPanel.Width + label.PreferredWidth;
            font.Dispose();
            font = null;

            // Either timer is created stopped, and ViewerVisible(true) starts it.
            if(timerTelop == null)
            {
                if (mediaPlayerSettings.MultiMediaTimer == true)
                {
                    MMTInitialize();
                }
                else
                {
                    timerTelop = new Timer();
                        timerTelop.Enabled = false;
                        // Like the multimedia period passed to Start, this is in milliseconds.
                        timerTelop.Interval = mediaPlayerSettings.TelopSpeed;
                        timerTelop.Tick += new System.EventHandler(this.timerTelop_Tick);
                }
            }

            // The panel's context is taken once and drawn on directly, outside Paint, until Remove
            // releases it.
            gDst = ownerPanel.CreateGraphics();
            hdcDst = gDst.GetHdc();
            gSrc = System.Drawing.Graphics.FromImage(bitmap);
            hdcSrc = gSrc.GetHdc();
            hBitmap = bitmap.GetHbitmap();
            // The returned object is kept so Remove can select it back.
            oldBitmap = GDI32.SelectObject(hdcSrc, hBitmap);
        }

        private void timerTelop_Tick(object sender, EventArgs e)
        {
            Interval();
        }

        private void TimerProcPeriodicCallBack(int id, int msg, int user, int param1, int param2)
        {
            // The multimedia callback comes from winmm rather than the form's message loop, so
            // cross-thread checks on controls are off while Interval runs. A TimeUp raised here
            // reaches its listeners on that same thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Interval();
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        private void mmtInterval(Object sender)
        {
            Interval();
        }

        /// <summary>
        /// The callback delegate is kept in a field so it stays reachable while native code may
        /// call it; a delegate referenced only from native code could be collected.
        /// </summary>
        private void MMTInitialize()
        {
            //タイマ機能に関する情報取得
            timeGetDevCaps(ref caps, Marshal.SizeOf(caps));

            ////定期的に情報を取得するイベント
            timeProcPeriodic
                = new TimeProc(TimerProcPeriodicCallBack);

            MMTInterval
                = new delegateMMTInterval(this.mmtInterval);

        }

        private void Start(int interval)
        {
            // Killing the old event first keeps one event per telop. Resolution 0 asks winmm for
            // its finest precision at a period of TelopSpeed milliseconds.
            if (timerID != 0)
            {
                timeKillEvent(timerID);
            }

            timerID = timeSetEvent(interval, 0, timeProcPeriodic, 0,
                    (int)TimerMode.Periodic);
        }

        private void Stop()
        {
            if (timerID != 0)
            {
                timeKillEvent(timerID);
            }

            // With timerID at zero, a further Stop skips timeKillEvent and Start sees that no
            // event is running.
            timerID = 0;
        }
    }
}
