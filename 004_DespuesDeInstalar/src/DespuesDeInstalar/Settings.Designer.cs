namespace DespuesDeInstalar.My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Configuration;
    using System.Diagnostics;
    using System.ComponentModel.Design;
    using Microsoft.VisualBasic;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = ((MySettings)(SettingsBase.Synchronized(new MySettings())));

        [DebuggerNonUserCode]
        public MySettings()
        {
        }

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }

    [HideModuleName, StandardModule, DebuggerNonUserCode]
    internal sealed class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
