/*
 * Counts the characters of an entry's story file while a small window waits: the body files of
 * the node titled StartNode (the whole story when empty) and of its children. The count goes into
 * NowCount and the entry back into _dd.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace StoryDeadline
{
    public class FrmWait : Form
    {
        public CDeadlineData[] _dd;
        public CLilac mLilac;
        private readonly CDeadlineData dd;

        public FrmWait(CDeadlineData data, bool isAuto)
        {
            dd = data;
            Text = "文字数取得中 - " + dd.Name;
            Width = 300;
            Height = 80;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                string file = dd.StoryFileName.Split(',')[0];
                XElement root = XElement.Load(file);
                XElement start = dd.StartNode == "" ? root
                    : root.DescendantsAndSelf().FirstOrDefault(x => (string)x.Attribute("title") == dd.StartNode) ?? root;
                dd.NowCount = start.DescendantsAndSelf()
                    .Select(x => Path.Combine(Path.GetDirectoryName(file), (string)x.Attribute("body") ?? ""))
                    .Where(File.Exists)
                    .Sum(body => File.ReadAllText(body, Encoding.GetEncoding("shift_jis")).Replace("\r", "").Replace("\n", "").Length);
                _dd = mLilac.DbUpdate(_dd, dd);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
            Close();
        }
    }
}
