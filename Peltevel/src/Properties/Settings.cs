using System.Configuration;

namespace Peltevel.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Under Mono, Save stores a setting that was neither read nor changed in this run as empty
        /// text, so each value is assigned again before it is saved.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
