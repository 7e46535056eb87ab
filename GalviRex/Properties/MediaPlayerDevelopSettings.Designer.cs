namespace GalviRex.Properties
{
    /// <summary>
    /// Display-time limits of the MediaPlayer, read and written through LordadorMediaPlayerDevelopSettings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class MediaPlayerDevelopSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static MediaPlayerDevelopSettings defaultInstance = ((MediaPlayerDevelopSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MediaPlayerDevelopSettings())));
        
        public static MediaPlayerDevelopSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Web display maximum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int WebDisplayMaxTime {
            get {
                return ((int)(this["WebDisplayMaxTime"]));
            }
            set {
                this["WebDisplayMaxTime"] = value;
            }
        }
        
        /// <summary>
        /// Web display minimum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WebDisplayMinTime {
            get {
                return ((int)(this["WebDisplayMinTime"]));
            }
            set {
                this["WebDisplayMinTime"] = value;
            }
        }
        
        /// <summary>
        /// Web display default time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int WebDisplayDefaultTime {
            get {
                return ((int)(this["WebDisplayDefaultTime"]));
            }
            set {
                this["WebDisplayDefaultTime"] = value;
            }
        }
        
        /// <summary>
        /// Image display maximum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int ImageDisplayMaxTime {
            get {
                return ((int)(this["ImageDisplayMaxTime"]));
            }
            set {
                this["ImageDisplayMaxTime"] = value;
            }
        }
        
        /// <summary>
        /// Image display minimum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ImageDisplayMinTime {
            get {
                return ((int)(this["ImageDisplayMinTime"]));
            }
            set {
                this["ImageDisplayMinTime"] = value;
            }
        }
        
        /// <summary>
        /// Image display default time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int ImageDisplayDefaultTime {
            get {
                return ((int)(this["ImageDisplayDefaultTime"]));
            }
            set {
                this["ImageDisplayDefaultTime"] = value;
            }
        }
        
        /// <summary>
        /// Etc display maximum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int EtcDisplayMaxTime {
            get {
                return ((int)(this["EtcDisplayMaxTime"]));
            }
            set {
                this["EtcDisplayMaxTime"] = value;
            }
        }
        
        /// <summary>
        /// Etc display minimum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int EtcDisplayMinTime {
            get {
                return ((int)(this["EtcDisplayMinTime"]));
            }
            set {
                this["EtcDisplayMinTime"] = value;
            }
        }
        
        /// <summary>
        /// Etc display default time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int EtcDisplayDefaultTime {
            get {
                return ((int)(this["EtcDisplayDefaultTime"]));
            }
            set {
                this["EtcDisplayDefaultTime"] = value;
            }
        }
        
        /// <summary>
        /// LordadorContent display maximum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int LordadorContentDisplayMaxTime {
            get {
                return ((int)(this["LordadorContentDisplayMaxTime"]));
            }
            set {
                this["LordadorContentDisplayMaxTime"] = value;
            }
        }
        
        /// <summary>
        /// LordadorContent display minimum time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LordadorContentDisplayMinTime {
            get {
                return ((int)(this["LordadorContentDisplayMinTime"]));
            }
            set {
                this["LordadorContentDisplayMinTime"] = value;
            }
        }
        
        /// <summary>
        /// LordadorContent display default time (s).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int LordadorContentDisplayDefaultTime {
            get {
                return ((int)(this["LordadorContentDisplayDefaultTime"]));
            }
            set {
                this["LordadorContentDisplayDefaultTime"] = value;
            }
        }
        
        /// <summary>
        /// Telop display maximum times.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int TelopDisplayMaxTimes {
            get {
                return ((int)(this["TelopDisplayMaxTimes"]));
            }
            set {
                this["TelopDisplayMaxTimes"] = value;
            }
        }
        
        /// <summary>
        /// Telop display minimum times (0 repeats without end).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TelopDisplayMinTimes {
            get {
                return ((int)(this["TelopDisplayMinTimes"]));
            }
            set {
                this["TelopDisplayMinTimes"] = value;
            }
        }
        
        /// <summary>
        /// Telop display default times.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int TelopDisplayDefaultTimes {
            get {
                return ((int)(this["TelopDisplayDefaultTimes"]));
            }
            set {
                this["TelopDisplayDefaultTimes"] = value;
            }
        }
        
        /// <summary>
        /// Connecting interval (s), 1..600.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int ConnectingIntervalTime {
            get {
                return ((int)(this["ConnectingIntervalTime"]));
            }
            set {
                this["ConnectingIntervalTime"] = value;
            }
        }
    }
}
