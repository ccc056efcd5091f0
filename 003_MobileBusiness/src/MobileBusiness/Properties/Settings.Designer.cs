namespace MobileBusiness.Properties {
    
    
    /// <summary>
    ///   Configuración de la aplicación: la dirección del servicio de sincronización WebService1.
    ///   Se cambia en MobileBusiness.exe.config (applicationSettings); sin él vale la del atributo.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8084/MBWebService.asmx")]
        public string MobileBusiness_MobileBusinessOnLine_WebService1 {
            get {
                return ((string)(this["MobileBusiness_MobileBusinessOnLine_WebService1"]));
            }
        }
    }
}
