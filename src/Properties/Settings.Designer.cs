namespace ObFontGen.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    [global::System.Configuration.SettingsProviderAttribute(typeof(IniSettings.IniProvider))]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OutlineEnabled {
            get {
                return ((bool)(this["OutlineEnabled"]));
            }
            set {
                this["OutlineEnabled"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color DropShadowColor {
            get {
                return ((global::System.Drawing.Color)(this["DropShadowColor"]));
            }
            set {
                this["DropShadowColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public global::System.Drawing.Color ImageBackColor {
            get {
                return ((global::System.Drawing.Color)(this["ImageBackColor"]));
            }
            set {
                this["ImageBackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Kingthings Petrock, 14.25pt")]
        public global::System.Drawing.Font Font {
            get {
                return ((global::System.Drawing.Font)(this["Font"]));
            }
            set {
                this["Font"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutoUpdate {
            get {
                return ((bool)(this["AutoUpdate"]));
            }
            set {
                this["AutoUpdate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public string FontSize {
            get {
                return ((string)(this["FontSize"]));
            }
            set {
                this["FontSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal OutlineBlurLevel {
            get {
                return ((decimal)(this["OutlineBlurLevel"]));
            }
            set {
                this["OutlineBlurLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public decimal OutlineRadius {
            get {
                return ((decimal)(this["OutlineRadius"]));
            }
            set {
                this["OutlineRadius"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FntTrailSpc {
            get {
                return ((decimal)(this["FntTrailSpc"]));
            }
            set {
                this["FntTrailSpc"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FntLeadSpc {
            get {
                return ((decimal)(this["FntLeadSpc"]));
            }
            set {
                this["FntLeadSpc"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FntYPosPct {
            get {
                return ((decimal)(this["FntYPosPct"]));
            }
            set {
                this["FntYPosPct"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal FntHeightPct {
            get {
                return ((decimal)(this["FntHeightPct"]));
            }
            set {
                this["FntHeightPct"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal FntWidthPct {
            get {
                return ((decimal)(this["FntWidthPct"]));
            }
            set {
                this["FntWidthPct"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal DropShadowOffset {
            get {
                return ((decimal)(this["DropShadowOffset"]));
            }
            set {
                this["DropShadowOffset"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        public decimal DropShadowAlpha {
            get {
                return ((decimal)(this["DropShadowAlpha"]));
            }
            set {
                this["DropShadowAlpha"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FNTFootSpc {
            get {
                return ((decimal)(this["FNTFootSpc"]));
            }
            set {
                this["FNTFootSpc"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FNTHeadSpc {
            get {
                return ((decimal)(this["FNTHeadSpc"]));
            }
            set {
                this["FNTHeadSpc"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string TEXScaling {
            get {
                return ((string)(this["TEXScaling"]));
            }
            set {
                this["TEXScaling"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public global::System.Drawing.Drawing2D.SmoothingMode TEXSmoothing {
            get {
                return ((global::System.Drawing.Drawing2D.SmoothingMode)(this["TEXSmoothing"]));
            }
            set {
                this["TEXSmoothing"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SystemDefault")]
        public global::System.Drawing.Text.TextRenderingHint TEXRendering {
            get {
                return ((global::System.Drawing.Text.TextRenderingHint)(this["TEXRendering"]));
            }
            set {
                this["TEXRendering"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public decimal TEXContrast {
            get {
                return ((decimal)(this["TEXContrast"]));
            }
            set {
                this["TEXContrast"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public global::System.Drawing.Drawing2D.InterpolationMode TEXInterpolation {
            get {
                return ((global::System.Drawing.Drawing2D.InterpolationMode)(this["TEXInterpolation"]));
            }
            set {
                this["TEXInterpolation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public global::System.Drawing.Drawing2D.PixelOffsetMode TEXPixelOffset {
            get {
                return ((global::System.Drawing.Drawing2D.PixelOffsetMode)(this["TEXPixelOffset"]));
            }
            set {
                this["TEXPixelOffset"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal TEXPageScale {
            get {
                return ((decimal)(this["TEXPageScale"]));
            }
            set {
                this["TEXPageScale"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Pixel")]
        public global::System.Drawing.GraphicsUnit TEXPageUnit {
            get {
                return ((global::System.Drawing.GraphicsUnit)(this["TEXPageUnit"]));
            }
            set {
                this["TEXPageUnit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ObVersion {
            get {
                return ((string)(this["ObVersion"]));
            }
            set {
                this["ObVersion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FNTSizeAdjust {
            get {
                return ((decimal)(this["FNTSizeAdjust"]));
            }
            set {
                this["FNTSizeAdjust"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SaveFileOverride {
            get {
                return ((string)(this["SaveFileOverride"]));
            }
            set {
                this["SaveFileOverride"] = value;
            }
        }
    }
}
