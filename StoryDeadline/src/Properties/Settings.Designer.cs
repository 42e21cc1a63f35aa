/*
 * The program's user settings, kept by ApplicationSettingsBase in the user's configuration file.
 */
using System.Configuration;
using System.Drawing;

namespace StoryDeadline.Properties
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
        [DefaultSettingValue("900, 500")]
        public Size frmMainSize
        {
            get { return (Size)this["frmMainSize"]; }
            set { this["frmMainSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("150, 150")]
        public Point frmRegistPoint
        {
            get { return (Point)this["frmRegistPoint"]; }
            set { this["frmRegistPoint"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool frmMain_isDelete
        {
            get { return (bool)this["frmMain_isDelete"]; }
            set { this["frmMain_isDelete"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int frmMain_listView_DClick
        {
            get { return (int)this["frmMain_listView_DClick"]; }
            set { this["frmMain_listView_DClick"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int frmMain_listView_DeadlineCheck
        {
            get { return (int)this["frmMain_listView_DeadlineCheck"]; }
            set { this["frmMain_listView_DeadlineCheck"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2000")]
        public int InputCount
        {
            get { return (int)this["InputCount"]; }
            set { this["InputCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool relationName
        {
            get { return (bool)this["relationName"]; }
            set { this["relationName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("contestRss.xml")]
        public string RssUrl
        {
            get { return (string)this["RssUrl"]; }
            set { this["RssUrl"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("deadline.xml")]
        public string xmlFileName
        {
            get { return (string)this["xmlFileName"]; }
            set { this["xmlFileName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colCategory
        {
            get { return (int)this["frmMain_listView_colCategory"]; }
            set { this["frmMain_listView_colCategory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colCount
        {
            get { return (int)this["frmMain_listView_colCount"]; }
            set { this["frmMain_listView_colCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colDayeLeft1
        {
            get { return (int)this["frmMain_listView_colDayeLeft1"]; }
            set { this["frmMain_listView_colDayeLeft1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colDayeLeft2
        {
            get { return (int)this["frmMain_listView_colDayeLeft2"]; }
            set { this["frmMain_listView_colDayeLeft2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colDayeLeft3
        {
            get { return (int)this["frmMain_listView_colDayeLeft3"]; }
            set { this["frmMain_listView_colDayeLeft3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colDeadline1
        {
            get { return (int)this["frmMain_listView_colDeadline1"]; }
            set { this["frmMain_listView_colDeadline1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colDeadline2
        {
            get { return (int)this["frmMain_listView_colDeadline2"]; }
            set { this["frmMain_listView_colDeadline2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colDeadline3
        {
            get { return (int)this["frmMain_listView_colDeadline3"]; }
            set { this["frmMain_listView_colDeadline3"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colGoal
        {
            get { return (int)this["frmMain_listView_colGoal"]; }
            set { this["frmMain_listView_colGoal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colName
        {
            get { return (int)this["frmMain_listView_colName"]; }
            set { this["frmMain_listView_colName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colOutline
        {
            get { return (int)this["frmMain_listView_colOutline"]; }
            set { this["frmMain_listView_colOutline"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colProgress
        {
            get { return (int)this["frmMain_listView_colProgress"]; }
            set { this["frmMain_listView_colProgress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colStory
        {
            get { return (int)this["frmMain_listView_colStory"]; }
            set { this["frmMain_listView_colStory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colTarget1
        {
            get { return (int)this["frmMain_listView_colTarget1"]; }
            set { this["frmMain_listView_colTarget1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colTarget2
        {
            get { return (int)this["frmMain_listView_colTarget2"]; }
            set { this["frmMain_listView_colTarget2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int frmMain_listView_colTarget3
        {
            get { return (int)this["frmMain_listView_colTarget3"]; }
            set { this["frmMain_listView_colTarget3"] = value; }
        }
    }
}
