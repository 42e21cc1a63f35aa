/*
 * The program's user settings, kept by ApplicationSettingsBase in the user's configuration file.
 */
using System.Configuration;
using System.Drawing;

namespace StoryTemplate.Properties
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
        [DefaultSettingValue("100, 100")]
        public Point frmMainPoint
        {
            get { return (Point)this["frmMainPoint"]; }
            set { this["frmMainPoint"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("800, 600")]
        public Size frmMainSize
        {
            get { return (Size)this["frmMainSize"]; }
            set { this["frmMainSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("250")]
        public int SplitterDistance
        {
            get { return (int)this["SplitterDistance"]; }
            set { this["SplitterDistance"] = value; }
        }
    }
}
