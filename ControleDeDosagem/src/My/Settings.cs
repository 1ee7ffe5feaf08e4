using System.ComponentModel;
using System.Configuration;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
namespace My
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.8.0.0")]
    [CompilerGenerated]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized((SettingsBase)new Settings());

        public static Settings Default
        {
            [DebuggerNonUserCode()]
            get
            {
                return defaultInstance;
            }
        }
    }
}
