/*
 * Loads, edits and saves the list of deadline entries kept in a single XML file. CDeadline holds
 * the file path and does the raw load and write; it keeps showing FrmFile until it gets a
 * non-empty file name. CLilac builds on it. DbSelect turns the root/deadline elements into a
 * CDeadlineData array, DbUpdate merges an edited entry into that array, and DbSave writes the
 * whole array back as hand-built XML text. A one-slot array whose entry has IsData false stands
 * for an empty list, so DbSelect never returns a zero-length array and DbUpdate overwrites that
 * placeholder on the first add.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;

namespace StoryDeadline
{
    /// <summary>
    /// XMLファイルの更新
    /// </summary>
    public class CLilac
    {

        //XMLファイルのコンテキスト
        readonly CDeadline _CDeadline;

        
        /// <summary>
        /// ■構築
        /// </summary>
        public CLilac()
        {
            // Building the context can open the file-picker dialog, so creating a CLilac may block
            // until the user supplies a file name.
            _CDeadline = new CDeadline();
            
        }

        /// <summary>
        /// ■中身をダミーで追加する
        /// </summary>
        /// <param name="_dd"></param>
        /// <param name="dd"></param>
        public CDeadlineData[] DbInsert(CDeadlineData[] _dd, CDeadlineData dd)
        {
            // Inserting goes through the same path as updating: an entry with IsData false, or
            // whose Did matches no existing entry, is appended.
            return DbUpdate(_dd, dd);
        }
   

        /// <summary>
        /// ■更新を行う
        /// </summary>
        /// <param name="dd"></param>
        /// <returns></returns>
        public CDeadlineData[] DbUpdate(CDeadlineData[] _dd, CDeadlineData dd)
        {
            // bData means "append". It stays true unless an existing entry with the same Did is
            // found and replaced in the caller's array.
            Boolean bData = true;
            if (dd.IsData)
            {
                bData = true;
                int i = 0;
                // Matching is by Did only and the first match wins. Entries from DbSelect carry
                // the Did that DbSave wrote, which is their 1-based position at the time of
                // saving.
                foreach (var item in _dd)
                {
                    if (item.Did == dd.Did)
                    {
                        _dd[i] = dd;
                        bData = false;
                        break;
                    }
                    i++;
                }
            }
            else
                bData = true;

            if (bData)
            {
                int nLen = _dd.Length;
                // A one-slot array holding a non-data placeholder, as DbSelect returns for an
                // empty or unreadable file, counts as empty, so the new entry overwrites slot 0.
                // For a placeholder array, nLen becomes 0, the array is resized to 1 and the entry
                // goes in _dd[0]; for three real entries, nLen is 3, the array is resized to 4 and
                // the entry goes in _dd[3].
                if (nLen == 1 && (!_dd[0].IsData))
                    nLen = 0;
                // This sets the flag on the caller's own object, so a later DbUpdate with that
                // object looks for a Did match instead of appending straight away.
                dd.IsData = true;
                // Array.Resize allocates a new array when the length changes, so the caller only
                // sees the appended entry through the returned array.
                Array.Resize(ref _dd, nLen + 1);
                _dd[nLen] = dd;
            }
            return _dd;
        }

        /// <summary>
        /// ■ＸＭＬのデータアイテム内にあるかチェックする
        /// </summary>
        /// <param name="_dd"></param>
        /// <param name="guid"></param>
        public Boolean CheckItem(CDeadlineData[] _dd, int guid)
        {
            // Returns true when no entry has the given guid and false when one does; a guid of -1,
            // the default for entries with no stored guid, always gives false.
            Boolean bData = true;
            if (guid != -1)
            {
                foreach (var item in _dd)
                {
                    if (item.Guid == guid)
                    {
                        bData = false;
                        break;
                    }
                }
            }
            else
                bData = false;
            return bData;
        }
        /// <summary>
        /// ■ＤＢのセーブ
        /// </summary>
        public Boolean DbSave(CDeadlineData[] _dd)
        {
            Boolean bData = false;

            // XDocumentの作成
            string xmlData = "";
            // The XML is built as plain text. String fields pass through SecurityElement.Escape so
            // characters such as < and & don't break the markup, while numbers and dates are
            // written without escaping.
            xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine;
            xmlData += "<root>" + Environment.NewLine;
            // Did is renumbered from 1 in array order on every save, so the stored values are
            // always 1, 2, 3 and so on, whatever Did each entry held in memory.
            int nCount = 1;
            foreach (var item in _dd)
            {
                // The placeholder of an empty list is no deadline.
                if (!item.IsData) continue;
                xmlData += "\t<deadline>" + Environment.NewLine;
                xmlData += "\t\t<did>" + nCount.ToString() + "</did>" + Environment.NewLine;
                xmlData += "\t\t<guid>" + item.Guid.ToString() + "</guid>" + Environment.NewLine;
                // The flag fields are ints, so they are stored as digits, which DbSelect reads
                // back with int.Parse.
                xmlData += "\t\t<isDelete>" + item.IsDelete.ToString() + "</isDelete>" + Environment.NewLine;
                xmlData += "\t\t<isStoryFile>" + item.IsStoryFile.ToString() + "</isStoryFile>" + Environment.NewLine;
                xmlData += "\t\t<name>" + System.Security.SecurityElement.Escape(item.Name) + "</name>" + Environment.NewLine;
                xmlData += "\t\t<storyFileName>" + System.Security.SecurityElement.Escape(item.StoryFileName) + "</storyFileName>" + Environment.NewLine;
                xmlData += "\t\t<startNode>" + System.Security.SecurityElement.Escape(item.StartNode) + "</startNode>" + Environment.NewLine;
                xmlData += "\t\t<siteUrl>" + System.Security.SecurityElement.Escape(item.SiteUrl) + "</siteUrl>" + Environment.NewLine;
                xmlData += "\t\t<outline>" + System.Security.SecurityElement.Escape(item.Outline) + "</outline>" + Environment.NewLine;
                xmlData += "\t\t<category>" + System.Security.SecurityElement.Escape(item.Category) + "</category>" + Environment.NewLine;
                xmlData += "\t\t<goalCount>" + item.GoalCount.ToString() + "</goalCount>" + Environment.NewLine;
                // Dates keep only the day and drop the time of day. The '/' in the format is the
                // current culture's date separator, and DbSelect reads the dates back with
                // DateTime.Parse under the current culture.
                xmlData += "\t\t<FirstDeadline>" + item.FirstDeadline.ToString("yyyy/MM/dd") + "</FirstDeadline>" + Environment.NewLine;
                xmlData += "\t\t<LastDeadline>" + item.LastDeadline.ToString("yyyy/MM/dd") + "</LastDeadline>" + Environment.NewLine;
                xmlData += "\t\t<HellDeadline>" + item.HellDeadline.ToString("yyyy/MM/dd") + "</HellDeadline>" + Environment.NewLine;
                // NowCount is stored under the element name lastCount, and DbSelect maps lastCount
                // back to NowCount; the derived LastCount property is not saved.
                xmlData += "\t\t<lastCount>" + item.NowCount.ToString() + "</lastCount>" + Environment.NewLine;
                xmlData += "\t\t<startCount>" + item.StartCount.ToString() + "</startCount>" + Environment.NewLine;
                xmlData += "\t</deadline>" + Environment.NewLine;
                nCount++;
            }
            xmlData += "</root>" + Environment.NewLine;
            // 保存
            bData = _CDeadline.Save(xmlData);
            return bData;
        }

        /// <summary>
        /// ■ＤＢの内容を巻き上げる
        /// </summary>
        /// <returns></returns>
        public CDeadlineData[] DbSelect()
        {
            // Open returns null after showing the error when the file can't be loaded; in that
            // case only the placeholder entry is returned.
            XDocument _xml = _CDeadline.Open();
            CDeadlineData[] _dd = new CDeadlineData[0];
            // The array starts with one empty CDeadlineData (IsData false) so callers always get
            // at least one element; the first real entry read below overwrites this slot.
            Array.Resize(ref _dd, 1);
            _dd[0] = new CDeadlineData();

            if (_xml != null)
            {
                // A missing root element, or a missing listed child in the initializer below,
                // throws a NullReferenceException because Element returns null; a non-numeric or
                // non-date value throws from Parse. Only startCount and guid are handled
                // leniently.
                IEnumerable<XElement> _xe = _xml.Element("root").Elements("deadline");

                int i = 0;
                foreach (XElement element in _xe)
                {
                    int nDid = int.Parse(element.Element("did").Value);
                    int nIsDelete = int.Parse(element.Element("isDelete").Value);
                    CDeadlineData dd = new CDeadlineData()
                    {
                        IsData = true,
                        Did = int.Parse(element.Element("did").Value),
                        IsDelete = int.Parse(element.Element("isDelete").Value),
                        IsStoryFile = int.Parse(element.Element("isStoryFile").Value),
                        Name = element.Element("name").Value,
                        StoryFileName = element.Element("storyFileName").Value,
                        StartNode = element.Element("startNode").Value,
                        SiteUrl = element.Element("siteUrl").Value,
                        Outline = element.Element("outline").Value,
                        Category = element.Element("category").Value,
                        GoalCount = int.Parse(element.Element("goalCount").Value),
                        FirstDeadline = DateTime.Parse(element.Element("FirstDeadline").Value),
                        LastDeadline = DateTime.Parse(element.Element("LastDeadline").Value),
                        HellDeadline = DateTime.Parse(element.Element("HellDeadline").Value),
                        NowCount = int.Parse(element.Element("lastCount").Value),
                    };
                    // startCount and guid are read with fallbacks: if either is missing or not a
                    // number, it becomes 0 or -1 respectively, so files without these elements
                    // still load.
                    try
                    {
                        dd.StartCount = int.Parse(element.Element("startCount").Value);
                    }
                    catch
                    {
                        dd.StartCount = 0;
                    }
                    try
                    {
                        dd.Guid = int.Parse(element.Element("guid").Value);
                    }
                    catch
                    {
                        dd.Guid = -1;
                    }

                    // Growing the array by one per element keeps its length equal to the number of
                    // deadline elements read; on the first pass the length stays 1 and the
                    // placeholder is replaced.
                    Array.Resize(ref _dd, i + 1);
                    _dd[i] = new CDeadlineData();
                    _dd[i] = dd;
                    i++;
                }

            }
            return _dd;
        }
    }

    /// <summary>
    /// ＸＭＬコンテキスト
    /// </summary>
    public class CDeadline
    {
         
        /// <summary>
        /// 締切管理用ファイル名
        /// </summary>
        private readonly string xmlFileName;

        
        //ＸＭＬファイル
        private XDocument xml = new XDocument();
        
        //ＤＢをオープンしているフラグ
        private Boolean bOpen;

        public string strError = "";

        /// <summary>
        /// ■構築
        /// </summary>
        public CDeadline()
        {
            // The file name comes from the application settings. While it is an empty string,
            // FrmFile is shown modally again and its XmlFileName is taken, so closing the dialog
            // without a name just reopens it.
            xmlFileName = Properties.Settings.Default.xmlFileName;
           
            while (true)
            {
                if (xmlFileName != "")
                    break;
                else
                {
                    FrmFile fm = new FrmFile();
                    fm.ShowDialog(); 
                    xmlFileName = fm.XmlFileName;
                }
            }
            

            bOpen = false;
            strError = "";
        }

        /// <summary>
        /// ■ＤＢのオープン
        /// </summary>
        /// <returns></returns>
        public XDocument Open()
        {
            // The file is loaded once and the same XDocument is returned until Close clears bOpen.
            // A failed load leaves xml null, which makes the next call try the file again. A file
            // that is there but can't be read leaves bOpen false too, so Save won't overwrite it;
            // a missing one is made by the first Save.
            if (bOpen == false || xml == null)
            {
                bOpen = true;
                try
                {
                    xml = XDocument.Load(xmlFileName);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                    xml = null;
                    bOpen = !System.IO.File.Exists(xmlFileName);
                }
            }
            return xml;
        }
        /// <summary>
        /// ■ＤＢのクローズ
        /// </summary>
        public void Close()
        {
            // Only bOpen is cleared, so the next Open reloads from disk; the cached document
            // itself is kept.
            if (bOpen == true || xml != null)
            {
                bOpen = false;
            }
        }

        /// <summary>
        /// ■ＤＢのセーブ
        /// </summary>
        public Boolean Save(string xmlData)
        {
            // The write is skipped only when bOpen is false and xml is null at the same time. xml
            // starts as an empty XDocument, so saving works even before the first Open. Returns
            // whether the file was written.
            if (bOpen == true || xml != null)
            {
                try
                {
                    // The whole file is replaced, and with this encoding WriteAllText puts a UTF-8
                    // byte order mark at the start.
                    Encoding enc = Encoding.GetEncoding("UTF-8");
                    System.IO.File.WriteAllText(xmlFileName, xmlData, enc);
                    return true;
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }
            }
            return false;
        }
    }

     /// <summary>
        /// ＸＭＬデータ行
        /// </summary>
        public class CDeadlineData
        {
            /// <summary>
            /// データ ID
            /// </summary>
            public int Did
            { get; set; }

            /// <summary>
            /// 消したフラグ
            /// </summary>
            public int IsDelete
            { get; set; }

            /// <summary>
            /// ストーリーエディタ連動データか
            /// </summary>
            public int IsStoryFile
            { get; set; }
            /// <summary>
            /// ページ登録はあるか
            /// </summary>
            public int IsPage
            { get; set; }
            /// <summary>
            /// 名前
            /// </summary>
            public string Name
            { get; set; }
            /// <summary>
            /// 登録しているストーリーエディターのファイル名
            /// </summary>
            public string StoryFileName
            { get; set; }

            /// <summary>
            /// 発見原の簡易イベントノードＩＤ（実際にチェックに入る簡易イベントノードＩＤ）
            /// </summary>
            public string StartNode
            { get; set; }

            /// <summary>
            /// APIを叩くサイトのURL
            /// </summary>
            public string SiteUrl
            { get; set; }

            /// <summary>
            /// あらすじ
            /// </summary>
            public string Outline
            { get; set; }

            /// <summary>
            /// カテゴリ
            /// </summary>
            public string Category
            { get; set; }

            /// <summary>
            /// 最初の締切日時
            /// </summary>
            public DateTime FirstDeadline
            { get; set; }

            /// <summary>
            /// 実際の締切日時(実際の締切)
            /// </summary>
            public DateTime LastDeadline
            { get; set; }

            /// <summary>
            /// 絶対に締切日時(上に小細工しても、こっちの日付が締切)
            /// </summary>
            public DateTime HellDeadline
            { get; set; }


            /// <summary>
            /// ページ数
            /// </summary>
            public int PageCount
            { get; set; }

            /// <summary>
            /// 現在の文字数
            /// </summary>
            public int NowCount
            { get; set; }

            /// <summary>
            /// 最終的な目標文字数
            /// </summary>
            public int GoalCount
            { get; set; }

            /// <summary>
            /// 登録時の文字数
            /// </summary>
            public int StartCount
            { get; set; }

            /// <summary>
            /// データが入っているか
            /// </summary>
            public Boolean IsData
            { get; set; }

            /// <summary>
            /// 最終的な文字数
            /// </summary>
            public int LastCount
            {
                // Characters written since the entry was registered: with 12000 now and 3000 at
                // the start, this gives 9000. It is negative if the text shrank below its starting
                // size.
                get { return this.NowCount - this.StartCount; }
            }

            /// <summary>
            /// 最終的なページ数
            /// </summary>
            public int LastPage
            {
                get { return this.PageCount - this.StartCount; }
            }
            /// <summary>
            /// ＧＵＩＤ
            /// </summary>
            public int Guid { get; set; }
            /// <summary>
            /// ■構築
            /// </summary>
            public CDeadlineData()
            {
                // The defaults describe an empty placeholder: IsData false, Guid -1, which
                // CheckItem treats as having no guid, and all three deadlines set to the current
                // date and time.
                this.Did = 0;
                this.IsDelete = 0;
                this.IsStoryFile = 0;
                this.IsPage = 0;
                this.PageCount = 0;
                this.NowCount = 0;
                this.GoalCount = 0;
                this.StartCount = 0;
                this.Name = "";
                this.StoryFileName = "";
                this.StartNode = "";
                this.SiteUrl = "";
                this.Outline = "";
                this.Category = "";
                this.FirstDeadline = DateTime.Now;
                this.LastDeadline = DateTime.Now;
                this.HellDeadline = DateTime.Now;
                this.Guid = -1;
                this.IsData = false;
            }
        }
}
