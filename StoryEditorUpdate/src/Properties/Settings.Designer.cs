/*
 * The program's user settings, kept by ApplicationSettingsBase in the user's configuration file.
 */
using System.Configuration;
using System.Drawing;

namespace StoryEditorUpdate.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Mono writes a setting still at its default as empty, so each is set before saving.</summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isUpgrade
        {
            get { return (bool)this["isUpgrade"]; }
            set { this["isUpgrade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoInfomation
        {
            get { return (bool)this["AutoInfomation"]; }
            set { this["AutoInfomation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoUpdate
        {
            get { return (bool)this["AutoUpdate"]; }
            set { this["AutoUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string LastInfomation
        {
            get { return (string)this["LastInfomation"]; }
            set { this["LastInfomation"] = value; }
        }
    }
}
