namespace CyreRel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int BREAKlarge_Current {
            get {
                return ((int)(this["BREAKlarge_Current"]));
            }
            set {
                this["BREAKlarge_Current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int BREAKlarge_Default {
            get {
                return ((int)(this["BREAKlarge_Default"]));
            }
            set {
                this["BREAKlarge_Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int BREAKlarge_User {
            get {
                return ((int)(this["BREAKlarge_User"]));
            }
            set {
                this["BREAKlarge_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int BREAKsmall_Current {
            get {
                return ((int)(this["BREAKsmall_Current"]));
            }
            set {
                this["BREAKsmall_Current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int BREAKsmall_Default {
            get {
                return ((int)(this["BREAKsmall_Default"]));
            }
            set {
                this["BREAKsmall_Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int BREAKsmall_User {
            get {
                return ((int)(this["BREAKsmall_User"]));
            }
            set {
                this["BREAKsmall_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BlinkColorGreenB {
            get {
                return ((int)(this["BlinkColorGreenB"]));
            }
            set {
                this["BlinkColorGreenB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("99")]
        public int BlinkColorGreenG {
            get {
                return ((int)(this["BlinkColorGreenG"]));
            }
            set {
                this["BlinkColorGreenG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BlinkColorGreenR {
            get {
                return ((int)(this["BlinkColorGreenR"]));
            }
            set {
                this["BlinkColorGreenR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BlinkColorOrangeB {
            get {
                return ((int)(this["BlinkColorOrangeB"]));
            }
            set {
                this["BlinkColorOrangeB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int BlinkColorOrangeG {
            get {
                return ((int)(this["BlinkColorOrangeG"]));
            }
            set {
                this["BlinkColorOrangeG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("99")]
        public int BlinkColorOrangeR {
            get {
                return ((int)(this["BlinkColorOrangeR"]));
            }
            set {
                this["BlinkColorOrangeR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BlinkColorRedB {
            get {
                return ((int)(this["BlinkColorRedB"]));
            }
            set {
                this["BlinkColorRedB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BlinkColorRedG {
            get {
                return ((int)(this["BlinkColorRedG"]));
            }
            set {
                this["BlinkColorRedG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("99")]
        public int BlinkColorRedR {
            get {
                return ((int)(this["BlinkColorRedR"]));
            }
            set {
                this["BlinkColorRedR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Check_For_Updates {
            get {
                return ((bool)(this["Check_For_Updates"]));
            }
            set {
                this["Check_For_Updates"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte ColorGreenB {
            get {
                return ((byte)(this["ColorGreenB"]));
            }
            set {
                this["ColorGreenB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public byte ColorGreenG {
            get {
                return ((byte)(this["ColorGreenG"]));
            }
            set {
                this["ColorGreenG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte ColorGreenR {
            get {
                return ((byte)(this["ColorGreenR"]));
            }
            set {
                this["ColorGreenR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte ColorOrangeB {
            get {
                return ((byte)(this["ColorOrangeB"]));
            }
            set {
                this["ColorOrangeB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        public byte ColorOrangeG {
            get {
                return ((byte)(this["ColorOrangeG"]));
            }
            set {
                this["ColorOrangeG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public byte ColorOrangeR {
            get {
                return ((byte)(this["ColorOrangeR"]));
            }
            set {
                this["ColorOrangeR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte ColorRedB {
            get {
                return ((byte)(this["ColorRedB"]));
            }
            set {
                this["ColorRedB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte ColorRedG {
            get {
                return ((byte)(this["ColorRedG"]));
            }
            set {
                this["ColorRedG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public byte ColorRedR {
            get {
                return ((byte)(this["ColorRedR"]));
            }
            set {
                this["ColorRedR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CompactKeyboardConnected {
            get {
                return ((bool)(this["CompactKeyboardConnected"]));
            }
            set {
                this["CompactKeyboardConnected"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21600")]
        public int Dailylimit_Current {
            get {
                return ((int)(this["Dailylimit_Current"]));
            }
            set {
                this["Dailylimit_Current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21600")]
        public int Dailylimit_Default {
            get {
                return ((int)(this["Dailylimit_Default"]));
            }
            set {
                this["Dailylimit_Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime Dailylimit_Last_Update {
            get {
                return ((global::System.DateTime)(this["Dailylimit_Last_Update"]));
            }
            set {
                this["Dailylimit_Last_Update"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Dailylimit_Running {
            get {
                return ((int)(this["Dailylimit_Running"]));
            }
            set {
                this["Dailylimit_Running"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21600")]
        public int Dailylimit_User {
            get {
                return ((int)(this["Dailylimit_User"]));
            }
            set {
                this["Dailylimit_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email {
            get {
                return ((string)(this["Email"]));
            }
            set {
                this["Email"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7200")]
        public int GOlarge_Current {
            get {
                return ((int)(this["GOlarge_Current"]));
            }
            set {
                this["GOlarge_Current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7200")]
        public int GOlarge_Default {
            get {
                return ((int)(this["GOlarge_Default"]));
            }
            set {
                this["GOlarge_Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7200")]
        public int GOlarge_User {
            get {
                return ((int)(this["GOlarge_User"]));
            }
            set {
                this["GOlarge_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int GOsmall_Current {
            get {
                return ((int)(this["GOsmall_Current"]));
            }
            set {
                this["GOsmall_Current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int GOsmall_Default {
            get {
                return ((int)(this["GOsmall_Default"]));
            }
            set {
                this["GOsmall_Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int GOsmall_User {
            get {
                return ((int)(this["GOsmall_User"]));
            }
            set {
                this["GOsmall_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GoLarge_Running {
            get {
                return ((int)(this["GoLarge_Running"]));
            }
            set {
                this["GoLarge_Running"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GoSmall_Running {
            get {
                return ((int)(this["GoSmall_Running"]));
            }
            set {
                this["GoSmall_Running"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Language {
            get {
                return ((int)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime LastTimestamp {
            get {
                return ((global::System.DateTime)(this["LastTimestamp"]));
            }
            set {
                this["LastTimestamp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LinakDeskStatus {
            get {
                return ((bool)(this["LinakDeskStatus"]));
            }
            set {
                this["LinakDeskStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MouseConnected {
            get {
                return ((bool)(this["MouseConnected"]));
            }
            set {
                this["MouseConnected"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NumpadKeyboardConnected {
            get {
                return ((bool)(this["NumpadKeyboardConnected"]));
            }
            set {
                this["NumpadKeyboardConnected"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Restarted {
            get {
                return ((bool)(this["Restarted"]));
            }
            set {
                this["Restarted"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Restarting {
            get {
                return ((bool)(this["Restarting"]));
            }
            set {
                this["Restarting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RestartingWindowMode {
            get {
                return ((int)(this["RestartingWindowMode"]));
            }
            set {
                this["RestartingWindowMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Serial {
            get {
                return ((string)(this["Serial"]));
            }
            set {
                this["Serial"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SmartDeskMove {
            get {
                return ((bool)(this["SmartDeskMove"]));
            }
            set {
                this["SmartDeskMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SplitKeyboardConnected {
            get {
                return ((bool)(this["SplitKeyboardConnected"]));
            }
            set {
                this["SplitKeyboardConnected"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Start_On_Boot {
            get {
                return ((bool)(this["Start_On_Boot"]));
            }
            set {
                this["Start_On_Boot"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unlocked {
            get {
                return ((bool)(this["Unlocked"]));
            }
            set {
                this["Unlocked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpdateSettings {
            get {
                return ((bool)(this["UpdateSettings"]));
            }
            set {
                this["UpdateSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int Warningtime_Current {
            get {
                return ((int)(this["Warningtime_Current"]));
            }
            set {
                this["Warningtime_Current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int Warningtime_Default {
            get {
                return ((int)(this["Warningtime_Default"]));
            }
            set {
                this["Warningtime_Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int Warningtime_User {
            get {
                return ((int)(this["Warningtime_User"]));
            }
            set {
                this["Warningtime_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WorkingDirectory {
            get {
                return ((string)(this["WorkingDirectory"]));
            }
            set {
                this["WorkingDirectory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool break1DeskMove {
            get {
                return ((bool)(this["break1DeskMove"]));
            }
            set {
                this["break1DeskMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break1Rss {
            get {
                return ((string)(this["break1Rss"]));
            }
            set {
                this["break1Rss"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break1Text {
            get {
                return ((string)(this["break1Text"]));
            }
            set {
                this["break1Text"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break1Title {
            get {
                return ((string)(this["break1Title"]));
            }
            set {
                this["break1Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("personal_message")]
        public string break1Type {
            get {
                return ((string)(this["break1Type"]));
            }
            set {
                this["break1Type"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool break2DeskMove {
            get {
                return ((bool)(this["break2DeskMove"]));
            }
            set {
                this["break2DeskMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break2Rss {
            get {
                return ((string)(this["break2Rss"]));
            }
            set {
                this["break2Rss"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break2Text {
            get {
                return ((string)(this["break2Text"]));
            }
            set {
                this["break2Text"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break2Title {
            get {
                return ((string)(this["break2Title"]));
            }
            set {
                this["break2Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("personal_message")]
        public string break2Type {
            get {
                return ((string)(this["break2Type"]));
            }
            set {
                this["break2Type"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool break3DeskMove {
            get {
                return ((bool)(this["break3DeskMove"]));
            }
            set {
                this["break3DeskMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break3Rss {
            get {
                return ((string)(this["break3Rss"]));
            }
            set {
                this["break3Rss"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break3Text {
            get {
                return ((string)(this["break3Text"]));
            }
            set {
                this["break3Text"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break3Title {
            get {
                return ((string)(this["break3Title"]));
            }
            set {
                this["break3Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("personal_message")]
        public string break3Type {
            get {
                return ((string)(this["break3Type"]));
            }
            set {
                this["break3Type"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool break4DeskMove {
            get {
                return ((bool)(this["break4DeskMove"]));
            }
            set {
                this["break4DeskMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break4Rss {
            get {
                return ((string)(this["break4Rss"]));
            }
            set {
                this["break4Rss"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break4Text {
            get {
                return ((string)(this["break4Text"]));
            }
            set {
                this["break4Text"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break4Title {
            get {
                return ((string)(this["break4Title"]));
            }
            set {
                this["break4Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("personal_message")]
        public string break4Type {
            get {
                return ((string)(this["break4Type"]));
            }
            set {
                this["break4Type"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool break5DeskMove {
            get {
                return ((bool)(this["break5DeskMove"]));
            }
            set {
                this["break5DeskMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break5Rss {
            get {
                return ((string)(this["break5Rss"]));
            }
            set {
                this["break5Rss"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break5Text {
            get {
                return ((string)(this["break5Text"]));
            }
            set {
                this["break5Text"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string break5Title {
            get {
                return ((string)(this["break5Title"]));
            }
            set {
                this["break5Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("personal_message")]
        public string break5Type {
            get {
                return ((string)(this["break5Type"]));
            }
            set {
                this["break5Type"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("to-the-point.mp3")]
        public string currentSound {
            get {
                return ((string)(this["currentSound"]));
            }
            set {
                this["currentSound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day1Clicks {
            get {
                return ((int)(this["day1Clicks"]));
            }
            set {
                this["day1Clicks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime day1Date {
            get {
                return ((global::System.DateTime)(this["day1Date"]));
            }
            set {
                this["day1Date"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day1Keys {
            get {
                return ((int)(this["day1Keys"]));
            }
            set {
                this["day1Keys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day2Clicks {
            get {
                return ((int)(this["day2Clicks"]));
            }
            set {
                this["day2Clicks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime day2Date {
            get {
                return ((global::System.DateTime)(this["day2Date"]));
            }
            set {
                this["day2Date"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day2Keys {
            get {
                return ((int)(this["day2Keys"]));
            }
            set {
                this["day2Keys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day3Clicks {
            get {
                return ((int)(this["day3Clicks"]));
            }
            set {
                this["day3Clicks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime day3Date {
            get {
                return ((global::System.DateTime)(this["day3Date"]));
            }
            set {
                this["day3Date"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day3Keys {
            get {
                return ((int)(this["day3Keys"]));
            }
            set {
                this["day3Keys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day4Clicks {
            get {
                return ((int)(this["day4Clicks"]));
            }
            set {
                this["day4Clicks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime day4Date {
            get {
                return ((global::System.DateTime)(this["day4Date"]));
            }
            set {
                this["day4Date"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day4Keys {
            get {
                return ((int)(this["day4Keys"]));
            }
            set {
                this["day4Keys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day5Clicks {
            get {
                return ((int)(this["day5Clicks"]));
            }
            set {
                this["day5Clicks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime day5Date {
            get {
                return ((global::System.DateTime)(this["day5Date"]));
            }
            set {
                this["day5Date"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int day5Keys {
            get {
                return ((int)(this["day5Keys"]));
            }
            set {
                this["day5Keys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int defaultSittingTime {
            get {
                return ((int)(this["defaultSittingTime"]));
            }
            set {
                this["defaultSittingTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1200")]
        public int defaultStandingTime {
            get {
                return ((int)(this["defaultStandingTime"]));
            }
            set {
                this["defaultStandingTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool deskModeChanged {
            get {
                return ((bool)(this["deskModeChanged"]));
            }
            set {
                this["deskModeChanged"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string deskMoveSerial {
            get {
                return ((string)(this["deskMoveSerial"]));
            }
            set {
                this["deskMoveSerial"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool deskMoveUnlocked {
            get {
                return ((bool)(this["deskMoveUnlocked"]));
            }
            set {
                this["deskMoveUnlocked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int deskSitStandHeight {
            get {
                return ((int)(this["deskSitStandHeight"]));
            }
            set {
                this["deskSitStandHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sitting")]
        public string deskSitting {
            get {
                return ((string)(this["deskSitting"]));
            }
            set {
                this["deskSitting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int deskSittingHeight {
            get {
                return ((int)(this["deskSittingHeight"]));
            }
            set {
                this["deskSittingHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int deskStandingHeight {
            get {
                return ((int)(this["deskStandingHeight"]));
            }
            set {
                this["deskStandingHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool deskUseSitStandHeight {
            get {
                return ((bool)(this["deskUseSitStandHeight"]));
            }
            set {
                this["deskUseSitStandHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int keyDatesTotal {
            get {
                return ((int)(this["keyDatesTotal"]));
            }
            set {
                this["keyDatesTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int keyPressesTotal {
            get {
                return ((int)(this["keyPressesTotal"]));
            }
            set {
                this["keyPressesTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string leftClickDefault {
            get {
                return ((string)(this["leftClickDefault"]));
            }
            set {
                this["leftClickDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string leftClickUser {
            get {
                return ((string)(this["leftClickUser"]));
            }
            set {
                this["leftClickUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int longBreaksToday {
            get {
                return ((int)(this["longBreaksToday"]));
            }
            set {
                this["longBreaksToday"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string middleClickDefault {
            get {
                return ((string)(this["middleClickDefault"]));
            }
            set {
                this["middleClickDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string middleClickUser {
            get {
                return ((string)(this["middleClickUser"]));
            }
            set {
                this["middleClickUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mouseclicksTotal {
            get {
                return ((int)(this["mouseclicksTotal"]));
            }
            set {
                this["mouseclicksTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notificationsEnabled {
            get {
                return ((bool)(this["notificationsEnabled"]));
            }
            set {
                this["notificationsEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool playSound {
            get {
                return ((bool)(this["playSound"]));
            }
            set {
                this["playSound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string practifitEndDate {
            get {
                return ((string)(this["practifitEndDate"]));
            }
            set {
                this["practifitEndDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string practifitSerial {
            get {
                return ((string)(this["practifitSerial"]));
            }
            set {
                this["practifitSerial"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool practifitUnlocked {
            get {
                return ((bool)(this["practifitUnlocked"]));
            }
            set {
                this["practifitUnlocked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string rightClickDefault {
            get {
                return ((string)(this["rightClickDefault"]));
            }
            set {
                this["rightClickDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string rightClickUser {
            get {
                return ((string)(this["rightClickUser"]));
            }
            set {
                this["rightClickUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int runningSittingTime {
            get {
                return ((int)(this["runningSittingTime"]));
            }
            set {
                this["runningSittingTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int runningStandingTime {
            get {
                return ((int)(this["runningStandingTime"]));
            }
            set {
                this["runningStandingTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string scrollDownDefault {
            get {
                return ((string)(this["scrollDownDefault"]));
            }
            set {
                this["scrollDownDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string scrollDownUser {
            get {
                return ((string)(this["scrollDownUser"]));
            }
            set {
                this["scrollDownUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string scrollUpDefault {
            get {
                return ((string)(this["scrollUpDefault"]));
            }
            set {
                this["scrollUpDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string scrollUpUser {
            get {
                return ((string)(this["scrollUpUser"]));
            }
            set {
                this["scrollUpUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool showDeskNotificationWindow {
            get {
                return ((bool)(this["showDeskNotificationWindow"]));
            }
            set {
                this["showDeskNotificationWindow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int sittingTime {
            get {
                return ((int)(this["sittingTime"]));
            }
            set {
                this["sittingTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1200")]
        public int standingTime {
            get {
                return ((int)(this["standingTime"]));
            }
            set {
                this["standingTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string thumbClick1Default {
            get {
                return ((string)(this["thumbClick1Default"]));
            }
            set {
                this["thumbClick1Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string thumbClick1User {
            get {
                return ((string)(this["thumbClick1User"]));
            }
            set {
                this["thumbClick1User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string thumbClick2Default {
            get {
                return ((string)(this["thumbClick2Default"]));
            }
            set {
                this["thumbClick2Default"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noChange")]
        public string thumbClick2User {
            get {
                return ((string)(this["thumbClick2User"]));
            }
            set {
                this["thumbClick2User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int totalIgnoredLongBreaks {
            get {
                return ((int)(this["totalIgnoredLongBreaks"]));
            }
            set {
                this["totalIgnoredLongBreaks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int totalIgnoredSmallBreaks {
            get {
                return ((int)(this["totalIgnoredSmallBreaks"]));
            }
            set {
                this["totalIgnoredSmallBreaks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int totalKeptLongBreaks {
            get {
                return ((int)(this["totalKeptLongBreaks"]));
            }
            set {
                this["totalKeptLongBreaks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int totalKeptSmallBreaks {
            get {
                return ((int)(this["totalKeptSmallBreaks"]));
            }
            set {
                this["totalKeptSmallBreaks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int totalNecessaryLongBreaks {
            get {
                return ((int)(this["totalNecessaryLongBreaks"]));
            }
            set {
                this["totalNecessaryLongBreaks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int totalNecessarySmallBreaks {
            get {
                return ((int)(this["totalNecessarySmallBreaks"]));
            }
            set {
                this["totalNecessarySmallBreaks"] = value;
            }
        }
    }
}
