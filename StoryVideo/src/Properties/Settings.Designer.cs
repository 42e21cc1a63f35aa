/*
 * The program's user settings, kept by ApplicationSettingsBase in the user's configuration file.
 */
using System.Configuration;
using System.Drawing;

namespace StoryVideo.Properties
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
        [DefaultSettingValue("")]
        public string ProjectFolder
        {
            get { return (string)this["ProjectFolder"]; }
            set { this["ProjectFolder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool bStoryEditor
        {
            get { return (bool)this["bStoryEditor"]; }
            set { this["bStoryEditor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool bVoicevox
        {
            get { return (bool)this["bVoicevox"]; }
            set { this["bVoicevox"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int bVoicevoxMode
        {
            get { return (int)this["bVoicevoxMode"]; }
            set { this["bVoicevoxMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool bVoicevoxServer
        {
            get { return (bool)this["bVoicevoxServer"]; }
            set { this["bVoicevoxServer"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100, 100")]
        public Point frmConfig_Point
        {
            get { return (Point)this["frmConfig_Point"]; }
            set { this["frmConfig_Point"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100, 100")]
        public Point frmMain_Point
        {
            get { return (Point)this["frmMain_Point"]; }
            set { this["frmMain_Point"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("900, 600")]
        public Size frmMain_Size
        {
            get { return (Size)this["frmMain_Size"]; }
            set { this["frmMain_Size"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("300")]
        public int frmMain_SplitterDistance
        {
            get { return (int)this["frmMain_SplitterDistance"]; }
            set { this["frmMain_SplitterDistance"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string pathImage
        {
            get { return (string)this["pathImage"]; }
            set { this["pathImage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string pathVideo
        {
            get { return (string)this["pathVideo"]; }
            set { this["pathVideo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string pathVoicevox
        {
            get { return (string)this["pathVoicevox"]; }
            set { this["pathVoicevox"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string pathVoicevoxServer
        {
            get { return (string)this["pathVoicevoxServer"]; }
            set { this["pathVoicevoxServer"] = value; }
        }
    }
}
