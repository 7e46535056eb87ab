/*
 * Plays sounds for a component that can be placed on a form, either from WAV streams held in the
 * project resources or from system event sounds looked up by alias through winmm. Every stream
 * method works through one shared SoundPlayer field. Each stops whatever that player is doing,
 * creates the player if none exists, assigns the new stream and then plays it. PlayStop disposes
 * the player and clears the field, so the next call starts with a new one. The SoundType overload
 * bypasses SoundPlayer entirely and calls the native PlaySound function.
 */
namespace IxdeVo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Media;
    using System.Runtime.InteropServices;
    using System.IO;

    [ToolboxBitmap(typeof(LordadorSound), "LordadorSound.bmp")]
    public class LordadorSound : Component
    {
        /// <summary>
        /// Flag values passed to winmm's PlaySound; the code here combines only SND_ALIAS and
        /// SND_NODEFAULT.
        /// </summary>
        private enum PlaySoundFlags
        {
            SND_SYNC = 0x0000,
            SND_ASYNC = 0x0001,
            SND_NODEFAULT = 0x0002,
            SND_MEMORY = 0x0004,
            SND_LOOP = 0x0008,
            SND_NOSTOP = 0x0010,
            SND_NOWAIT = 0x00002000,
            SND_ALIAS = 0x00010000,
            SND_ALIAS_ID = 0x00110000,
            SND_FILENAME = 0x00020000,
            SND_RESOURCE = 0x00040004,
            SND_PURGE = 0x0040,
            SND_APPLICATION = 0x0080
        }

        /// <summary>
        /// CharSet.Auto lets the marshaller choose the Unicode or ANSI entry point; the bool result
        /// is ignored by the caller below.
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        private static extern bool PlaySound(string pszSound, IntPtr hmod, PlaySoundFlags fdwSound);

        public void PlayStatupSound()
        {
            // The previous sound is stopped before the resource stream is handed to Play, which
            // repeats the stop and null check.
            Stream wavStream = Properties.Resources.LordadorStartUp;
            if (soundPlayer != null)
            {
                soundPlayer.Stop(); ;
            }
            if (soundPlayer == null) soundPlayer = new SoundPlayer();
            Play(wavStream);
        }

        public void PlayDisplaySound()
        {
            Stream wavStream = Properties.Resources.Display;
            if (soundPlayer != null)
            {
                soundPlayer.Stop(); ;
            }
            if (soundPlayer == null) soundPlayer = new SoundPlayer();
            Play(wavStream);
        }

        public void PlayAboutSound()
        {
        }

        /// <summary>
        /// Blocks the calling thread until the whole WAV has played, unlike Play(Stream), which
        /// returns at once.
        /// </summary>
        public void PlaySync(Stream WaveStream)
        {
            if (soundPlayer != null)
            {
                soundPlayer.Stop(); ;
            }
            if (soundPlayer == null) soundPlayer = new SoundPlayer();
            soundPlayer.Stream = WaveStream;
            soundPlayer.PlaySync();
        }    

        /// <summary>
        /// Stops any current sound first, so only one stream plays through this component at a
        /// time.
        /// </summary>
        public void Play(Stream WaveStream)
        {
            if (soundPlayer != null)
            {
                soundPlayer.Stop(); ;
            }
            if (soundPlayer == null) soundPlayer = new SoundPlayer();
            soundPlayer.Stream = WaveStream;
            soundPlayer.Play();
        }   
     
        /// <summary>
        /// Disposing and nulling the player means a later Play or PlaySync builds a fresh
        /// SoundPlayer.
        /// </summary>
        public void PlayStop()
        {
            if (soundPlayer != null)
            {
                soundPlayer.Stop(); ;
                soundPlayer.Dispose();
                soundPlayer = null;
            }
        }
        /// <summary>
        /// System event sounds that are played by alias name rather than from a stream.
        /// </summary>
        public enum SoundType
        {
            SystemHand,
            SystemNotification,
            ShowBand,            
            DeviceDisconnect,
            DeviceConnect,
            DeviceFail,
            AppGPFault,            
            Open,
            Close,            
            SystemExclamation,
            SystemAsterisk,
            SystemQuestion,
            MenuCommand,
            MenuPopup,
            Default,
            Minimize,
            Maximize,
            CCSelect,
        }

        public void Play(SoundType PlaySoundType)
        {
            // Alias stays empty for any value the switch does not match, for example
            // (SoundType)99, and then nothing is played.
            string Alias = string.Empty;
            switch (PlaySoundType)
            {
               case SoundType.SystemHand : Alias = "SystemHand";
                    break;
               case SoundType.SystemNotification: Alias = "SystemNotification";
                    break;
               case SoundType.ShowBand : Alias = "ShowBand";
                    break;
               case SoundType.DeviceDisconnect : Alias = "DeviceDisconnect";
                    break;
               case SoundType.DeviceConnect : Alias = "DeviceConnect";
                    break;
               case SoundType.DeviceFail: Alias = "DeviceFail";
                    break;
               case SoundType.AppGPFault : Alias = "AppGPFault";
                    break;
               case SoundType.Open :  Alias = "Open";
                    break;
               case SoundType.Close : Alias = "Close";
                    break;
               case SoundType.SystemExclamation : Alias = "SystemExclamation";
                    break;
               case SoundType.SystemAsterisk : Alias = "SystemAsterisk";
                    break;
               case SoundType.SystemQuestion : Alias = "SystemQuestion";
                    break;
               case SoundType.MenuCommand :Alias = "MenuCommand";
                    break;
               case SoundType.MenuPopup : Alias = "MenuPopup";
                    break;
               // Default is the only case whose alias differs from its member name, because it
               // uses a leading dot.
               case SoundType.Default : Alias = ".Default";
                    break;
               case SoundType.Minimize : Alias = "Minimize";
                    break;
               case SoundType.Maximize : Alias = "Maximize";
                    break;
               case SoundType.CCSelect : Alias = "CCSelect";
                    break;
            }
            if (Alias != string.Empty)
            {
                // SND_SYNC is zero and SND_ASYNC is not set, so the call waits for the sound to
                // finish. SND_NODEFAULT means an alias with no sound assigned plays nothing rather
                // than the default beep.
                PlaySound(Alias, IntPtr.Zero, PlaySoundFlags.SND_ALIAS | PlaySoundFlags.SND_NODEFAULT);
            }
        }


    #region Private Variables
        /// <summary>
        /// Created on first use by the play methods and reset to null by PlayStop.
        /// </summary>
        SoundPlayer soundPlayer;
    #endregion

    #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public LordadorSound()
        {
            // This call is required by the Windows.Forms Component Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor which accepts the container.
        /// </summary>
        /// <param name="container"></param>
        public LordadorSound(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
    #endregion

    #region Dispose Logic
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only for an explicit Dispose call, so the designer container is
            // released only then and not from a finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    #endregion

    #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;

    #endregion



    }
}
