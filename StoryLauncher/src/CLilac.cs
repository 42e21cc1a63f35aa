/*
 * Keeps the launcher entries in an array held by the instance, fills it from the XML list and
 * writes it back. DbSelect loads entries through CLauncher.Open. DbInsert and DbUpdate add an
 * entry or replace one matched by story file name. DbSave turns an array into XML text and writes
 * it through the Open, Save, Close sequence. When nothing is loaded, the array holds one blank
 * entry whose IsData is false, and DbUpdate overwrites that entry instead of appending after it.
 */
using System;
using System.Xml.Linq;

namespace StoryLauncher
{
    public class CLilac
    {
        /// <summary>
        /// Created in every constructor, so building a CLilac may block on frmOption until a file
        /// name setting exists.
        /// </summary>
        readonly CLauncher _CLauncher;
        /// <summary>
        /// Working list returned by DbSelect and DbUpdate; callers get this array object itself,
        /// though a later Array.Resize replaces it with a new one.
        /// </summary>
        CLauncherData[] _dd;
        public CLilac()
        {
            _CLauncher = new CLauncher();
        }
        public CLilac(CLauncherData[] dds)
        {
            _CLauncher = new CLauncher();
            _dd = dds;
        }
        /// <summary>
        /// Insert and update share one path: an entry whose file name is already present is
        /// replaced, otherwise it is appended.
        /// </summary>
        public CLauncherData[] DbInsert(CLauncherData dd)
        {
            return this.DbUpdate(dd);
        }
        public CLauncherData[] DbUpdate(CLauncherData dd)
        {
            bool flg;
            // An entry not marked as data is never stored; the array comes back unchanged.
            if (dd.IsData == false)
            {
                flg = false;
            }
            else
            {
                flg = true;
                int i = 0;
                // Matching is an exact, case-sensitive StoryFileName comparison; the first match
                // is replaced in place and ends the search, so flg stays true only when nothing
                // matched or the array is empty.
                foreach (var v in _dd)
                {
                    if (v.StoryFileName == dd.StoryFileName)
                    {
                        _dd[i] = dd;
                        flg = false;
                        break;
                    }
                    else
                    {
                        flg = true;
                    }
                    i++;
                }
            }
            if(flg == true)
            {
                int nLen = _dd.Length;
                // A single entry with IsData false is the blank placeholder from DbSelect;
                // resetting nLen to 0 keeps the length at 1 and overwrites it. Example:
                // [placeholder] plus a.txt gives [a.txt], while [b.txt] plus a.txt gives [b.txt,
                // a.txt].
                if (nLen == 1)
                {
                    if (_dd[0].IsData == false) { nLen = 0; }
                }
                Array.Resize(ref _dd, nLen + 1);
                _dd[nLen] = dd;
            }
            return _dd;
        }
        public bool DbSave(CLauncherData[] dds)
        {
            bool bRes = false;
            // The document is built as text; name and file name go through SecurityElement.Escape
            // so characters such as < and & become entities, while IsDelete is written as its
            // integer text.
            string xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine;
            xmlData += "<root>" + System.Environment.NewLine;

            foreach (var dd in dds)
            {
                xmlData += "\t<launcher>" + System.Environment.NewLine;
                xmlData += "\t\t<isDelete>" + dd.IsDelete.ToString() + "</isDelete>" + System.Environment.NewLine;
                xmlData += "\t\t<name>" + System.Security.SecurityElement.Escape(dd.Name) + "</name>" + System.Environment.NewLine;
                xmlData += "\t\t<storyFileName>" + System.Security.SecurityElement.Escape(dd.StoryFileName) + "</storyFileName>" + System.Environment.NewLine;
                xmlData += "\t</launcher>" + System.Environment.NewLine;

            }

            xmlData += "</root>" + System.Environment.NewLine;
            // Open must come first because Save writes only while the launcher is marked open, and
            // Close clears that mark afterwards.
            _CLauncher.Open();
            _CLauncher.Save(xmlData);
            bRes = true;
            _CLauncher.Close();

            return bRes;
        }

        public CLauncherData[] DbSelect()
        {
            var xml = _CLauncher.Open();
            // Resets the list to one blank entry (Array.Resize also creates the array when it is
            // null), so a missing or unreadable file, or a root with no launcher elements, yields
            // just that placeholder.
            Array.Resize(ref _dd, 1);
            _dd[0] = new CLauncherData();
            if (xml != null)
            {
                // Each launcher element becomes an entry with IsData true and Index equal to its
                // position; name and storyFileName elements must be present.
                var launchers = xml.Element("root").Elements("launcher");
                int i = 0;
                foreach (var element in launchers)
                {
                    var data = new CLauncherData();
                    {
                        data.IsData = true;
                        data.Index = i;
                        data.Name = element.Element("name").Value;
                        data.StoryFileName = element.Element("storyFileName").Value;
                        // An isDelete value that is absent or not an integer falls back to 0
                        // instead of stopping the load.
                        try
                        {
                            data.IsDelete = int.Parse(element.Element("isDelete").Value);
                        }
                        catch
                        {
                            data.IsDelete = 0;
                        }
                    }
                    // The array grows by one per element, so the first element overwrites the
                    // blank placeholder at index 0.
                    Array.Resize(ref _dd, i + 1);
                    _dd[i] = data;
                    i++;
                }
            }

            return _dd;
        }
    }
}
