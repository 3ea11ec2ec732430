namespace _7Customizer.Properties
{
    /// <summary>
    /// Mono's settings provider writes an empty value for a setting that still holds its default
    /// (the language "0" comes back as ""), so every value is marked as set before a save.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
