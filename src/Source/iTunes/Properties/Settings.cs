using System.Configuration;

namespace iTunes.Properties
{
    internal sealed partial class Settings
    {
        private static void InitializeStatics()
        {
            // Synchronized wraps the instance so several threads can use the settings.
            defaultInstance = (Settings) SettingsBase.Synchronized(new Settings());
        }
    }
}
