namespace MileRex.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Writes every setting. Mono's settings provider writes a setting that still holds its
        /// default as an empty value, which would come back as "" (an unknown unit, no culture)
        /// on the next start; assigning each value to itself makes it write the value.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
