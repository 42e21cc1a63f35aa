/*
 * Wraps the single XML list file whose path comes from the application settings. Open loads it
 * into a cached XDocument, Save overwrites the file with the given text, and Close clears the open
 * flag. Save writes only between Open and Close, and while open, repeated Open calls return the
 * cached document without rereading the file.
 */
using System;
using System.Text;
using System.Xml.Linq;
using StoryLauncher.Properties;
using System.IO;

namespace StoryLauncher
{
    public class CLauncher
    {
        // ランチャーリストXMLファイル名
        readonly string xmlFileName;

        public string strError = "";
        bool bOpen = false;
        XDocument xml = new XDocument();

        public CLauncher()
        {
            // Repeats until the setting holds a non-empty name, showing frmOption modally between
            // reads.
            while (true)
            {
                xmlFileName   = StoryLauncher.Properties.Settings.Default.xmlFileName;
                if (xmlFileName != "") { break; }
                var f = new frmOption();
                f.ShowDialog();
            }
            bOpen = false;
            strError = "";
        }

        public XDocument Open()
        {
            if (bOpen == false)
            {
                bOpen = true;
                try
                {
                    xml = XDocument.Load(xmlFileName);
                }
                catch
                {
                    // A missing or malformed file is reported as null rather than as an exception.
                    xml = null;
                }
            }
            return xml;
        }
        public void Close()
        {
            // 閉じる
            if (bOpen == true)
            {
                bOpen = false;
            }
        }

        public void Save(string xmlData)
        {
            if (bOpen == true)
            {
                Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
                // Replaces the whole file as UTF-8 text; nothing is written if Open was not called
                // first.
                File.WriteAllText(xmlFileName, xmlData, enc);
            }
        }
    }

    /// <summary>
    /// 基礎データ管理 データクラス
    /// </summary>
    public class CLauncherData
    {
        public int Index { get; set; }
        public int IsDelete { get; set; }
        public string Name { get; set; }
        public string StoryFileName { get; set; }
        /// <summary>
        /// DbSave does not write this, so it resets to the current time when entries are reloaded.
        /// </summary>
        public DateTime StoryWriterDate { get; set; }
        /// <summary>
        /// False marks a blank placeholder; DbSelect sets it true for entries read from the file.
        /// </summary>
        public bool IsData { get; set; }
        public CLauncherData()
        {
            Index = 0;
            IsDelete = 0;
            Name = "";
            StoryFileName = "";
            StoryWriterDate = DateTime.Now;
            IsData = false;
        }
    }
}
