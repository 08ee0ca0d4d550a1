namespace colorclassic.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono saves only the settings that have been set: a list changed in place would be lost
        /// and an untouched default would be written empty. So every value is set again first.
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
