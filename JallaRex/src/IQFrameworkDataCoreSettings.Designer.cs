namespace JallaRex {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.3.0.0")]
    internal sealed partial class IQFrameworkDataCoreSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static IQFrameworkDataCoreSettings defaultInstance = ((IQFrameworkDataCoreSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new IQFrameworkDataCoreSettings())));
        
        public static IQFrameworkDataCoreSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("./DeviceCategories.txt")]
        public string DeviceCategoryFilePath {
            get {
                return ((string)(this["DeviceCategoryFilePath"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("./DeviceReportTypes.txt")]
        public string DeviceReportTypeFilePath {
            get {
                return ((string)(this["DeviceReportTypeFilePath"]));
            }
        }
    }
}
