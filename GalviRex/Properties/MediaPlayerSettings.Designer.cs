namespace GalviRex.Properties
{
    /// <summary>
    /// Settings of the MediaPlayer, read and written through LordadorMediaPlayerSettings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class MediaPlayerSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static MediaPlayerSettings defaultInstance = ((MediaPlayerSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MediaPlayerSettings())));
        
        public static MediaPlayerSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Resume the last displayed object at start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool InitialSchedule {
            get {
                return ((bool)(this["InitialSchedule"]));
            }
            set {
                this["InitialSchedule"] = value;
            }
        }
        
        /// <summary>
        /// Switch programs on the scheduled time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Punctual {
            get {
                return ((bool)(this["Punctual"]));
            }
            set {
                this["Punctual"] = value;
            }
        }
        
        /// <summary>
        /// Fade between contents.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Fade {
            get {
                return ((bool)(this["Fade"]));
            }
            set {
                this["Fade"] = value;
            }
        }
        
        /// <summary>
        /// Fade-in interval (ms).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int FadeInInterval {
            get {
                return ((int)(this["FadeInInterval"]));
            }
            set {
                this["FadeInInterval"] = value;
            }
        }
        
        /// <summary>
        /// Fade-out interval (ms).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int FadeOutInterval {
            get {
                return ((int)(this["FadeOutInterval"]));
            }
            set {
                this["FadeOutInterval"] = value;
            }
        }
        
        /// <summary>
        /// Telop timer interval (ms); must be above 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int TelopSpeed {
            get {
                return ((int)(this["TelopSpeed"]));
            }
            set {
                this["TelopSpeed"] = value;
            }
        }
        
        /// <summary>
        /// Telop pixels moved per tick.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TelopDotSkip {
            get {
                return ((int)(this["TelopDotSkip"]));
            }
            set {
                this["TelopDotSkip"] = value;
            }
        }
        
        /// <summary>
        /// Use the multimedia timer (winmm) for the telop.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MultiMediaTimer {
            get {
                return ((bool)(this["MultiMediaTimer"]));
            }
            set {
                this["MultiMediaTimer"] = value;
            }
        }
        
        /// <summary>
        /// Update the display data usually.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UsualUpdate {
            get {
                return ((bool)(this["UsualUpdate"]));
            }
            set {
                this["UsualUpdate"] = value;
            }
        }
        
        /// <summary>
        /// Touch panel use.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TouchPanel {
            get {
                return ((bool)(this["TouchPanel"]));
            }
            set {
                this["TouchPanel"] = value;
            }
        }
        
        /// <summary>
        /// Control area at the top left.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CATopLeft {
            get {
                return ((bool)(this["CATopLeft"]));
            }
            set {
                this["CATopLeft"] = value;
            }
        }
        
        /// <summary>
        /// Control area at the bottom left.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CABottomLeft {
            get {
                return ((bool)(this["CABottomLeft"]));
            }
            set {
                this["CABottomLeft"] = value;
            }
        }
        
        /// <summary>
        /// Control area at the top right.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CATopRight {
            get {
                return ((bool)(this["CATopRight"]));
            }
            set {
                this["CATopRight"] = value;
            }
        }
        
        /// <summary>
        /// Control area at the bottom right.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CABottomRight {
            get {
                return ((bool)(this["CABottomRight"]));
            }
            set {
                this["CABottomRight"] = value;
            }
        }
        
        /// <summary>
        /// Time (s) before returning after a touch.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int ReturnTime {
            get {
                return ((int)(this["ReturnTime"]));
            }
            set {
                this["ReturnTime"] = value;
            }
        }
        
        /// <summary>
        /// Show the edit panel.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ViewEditPanel {
            get {
                return ((bool)(this["ViewEditPanel"]));
            }
            set {
                this["ViewEditPanel"] = value;
            }
        }
        
        /// <summary>
        /// Show the control panel.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ViewControlPanel {
            get {
                return ((bool)(this["ViewControlPanel"]));
            }
            set {
                this["ViewControlPanel"] = value;
            }
        }
        
        /// <summary>
        /// Object type opened at start (Lordador_Data.LordadorObjectType as int).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int OpenObjectType {
            get {
                return ((int)(this["OpenObjectType"]));
            }
            set {
                this["OpenObjectType"] = value;
            }
        }
        
        /// <summary>
        /// Connect to the ControlCenter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConnectsControlCenter {
            get {
                return ((bool)(this["ConnectsControlCenter"]));
            }
            set {
                this["ConnectsControlCenter"] = value;
            }
        }
        
        /// <summary>
        /// ControlCenter port number (its ServerPortNo).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5501")]
        public int PortNo {
            get {
                return ((int)(this["PortNo"]));
            }
            set {
                this["PortNo"] = value;
            }
        }
        
        /// <summary>
        /// ControlCenter host name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string HostName {
            get {
                return ((string)(this["HostName"]));
            }
            set {
                this["HostName"] = value;
            }
        }
        
        /// <summary>
        /// Mobile Lordador enabled.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MobileLordadorEnable {
            get {
                return ((bool)(this["MobileLordadorEnable"]));
            }
            set {
                this["MobileLordadorEnable"] = value;
            }
        }
        
        /// <summary>
        /// Mobile Lordador port number.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5505")]
        public int MobileLordadorPortNo {
            get {
                return ((int)(this["MobileLordadorPortNo"]));
            }
            set {
                this["MobileLordadorPortNo"] = value;
            }
        }
    }
}
