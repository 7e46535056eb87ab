namespace GalviRex.Properties
{
    /// <summary>
    /// ControlCenterのコンフィグファイルで設定する項目を取得するオブジェクト。
    /// このオブジェクト経由で、コンフィグファイルにアクセスする
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class ControlCenterSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static ControlCenterSettings defaultInstance = ((ControlCenterSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ControlCenterSettings())));
        
        public static ControlCenterSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// ControlCenterのServer起動ポート番号を取得。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5501")]
        public int ServerPortNo {
            get {
                return ((int)(this["ServerPortNo"]));
            }
            set {
                this["ServerPortNo"] = value;
            }
        }
        
        /// <summary>
        /// ControlCenterのClient起動ポート番号を取得。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5503")]
        public int ClientPortNo {
            get {
                return ((int)(this["ClientPortNo"]));
            }
            set {
                this["ClientPortNo"] = value;
            }
        }

        /// <summary>
        /// Clientの受信処理前のWait時間を取得。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int ClientReceiveWaitTime
        {
            get
            {
                return ((int)(this["ClientReceiveWaitTime"]));
            }
            set
            {
                this["ClientReceiveWaitTime"] = value;
            }
        }

        /// <summary>
        /// Clientの受信処理前のWait回数を取得。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int ClientReceiveWaitCount
        {
            get
            {
                return ((int)(this["ClientReceiveWaitCount"]));
            }
            set
            {
                this["ClientReceiveWaitCount"] = value;
            }
        }

        /// <summary>
        /// Clientの報告時間を取得。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int ClientReportTime
        {
            get
            {
                return ((int)(this["ClientReportTime"]));
            }
            set
            {
                this["ClientReportTime"] = value;
            }
        }

        /// <summary>
        /// Client用のマップファイルを取得。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MapFilename
        {
            get
            {
                return ((string)(this["MapFilename"]));
            }
            set
            {
                this["MapFilename"] = value;
            }
        }
    }
}
