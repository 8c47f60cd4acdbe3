using System.Configuration;

namespace CyreRel.Properties
{
    internal sealed partial class Settings
    {
        private static readonly object saveLock = new object();

        public Settings()
        {
            // Mono's settings provider saves a setting that was never assigned as an empty value,
            // which reads back as "" instead of its default: assign each one before a save.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }

        // Several threads save the settings; two saves at once break user.config.
        public override void Save()
        {
            lock (saveLock)
            {
                base.Save();
            }
        }
    }
}
