// The project's settings (My.MySettings): the addresses of the web services, read from the calling program's
// .config (section applicationSettings/norvoTec.My.MySettings); the values below are used when it has none.
namespace norvoTec.My
{
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class MySettings : System.Configuration.ApplicationSettingsBase
    {
        private static MySettings defaultInstance = ((MySettings)(System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        public static MySettings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("https://solberix.example/pos.asmx")]
        public string norvoTec_net_solberix_poscloud_pos
        {
            get { return ((string)(this["norvoTec_net_solberix_poscloud_pos"])); }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("http://posvendor.example/Registros2012.asmx")]
        public string norvoTec_Registros2012_Registros2012
        {
            get { return ((string)(this["norvoTec_Registros2012_Registros2012"])); }
        }
    }
}
