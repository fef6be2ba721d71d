using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace iTunes.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0"), CompilerGenerated]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        static Settings()
        {
            LanvaRia.Startup();
            InitializeStatics();
        }

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
