/*
 * The program's user settings, kept by ApplicationSettingsBase in the user's configuration file.
 */
using System.Configuration;
using System.Drawing;

namespace StoryLauncher.Properties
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
        public bool viewSetting
        {
            get { return (bool)this["viewSetting"]; }
            set { this["viewSetting"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string xmlFileName
        {
            get { return (string)this["xmlFileName"]; }
            set { this["xmlFileName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string defaultFolder
        {
            get { return (string)this["defaultFolder"]; }
            set { this["defaultFolder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoRegist
        {
            get { return (bool)this["autoRegist"]; }
            set { this["autoRegist"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoRefresh
        {
            get { return (bool)this["autoRefresh"]; }
            set { this["autoRefresh"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100, 100")]
        public Point frmMainPoint
        {
            get { return (Point)this["frmMainPoint"]; }
            set { this["frmMainPoint"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("600, 400")]
        public Size frmMainSize
        {
            get { return (Size)this["frmMainSize"]; }
            set { this["frmMainSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point frmRegistPoint
        {
            get { return (Point)this["frmRegistPoint"]; }
            set { this["frmRegistPoint"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("40")]
        public int colNo
        {
            get { return (int)this["colNo"]; }
            set { this["colNo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("200")]
        public int colName
        {
            get { return (int)this["colName"]; }
            set { this["colName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("120")]
        public int colLastDate
        {
            get { return (int)this["colLastDate"]; }
            set { this["colLastDate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("80")]
        public int colCountDate
        {
            get { return (int)this["colCountDate"]; }
            set { this["colCountDate"] = value; }
        }
    }
}
