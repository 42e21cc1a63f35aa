/*
 * Sets the written character count of one deadline entry; on OK the entry is in Tag.
 */
using System.Windows.Forms;

namespace StoryDeadline
{
    public class FrmCount : Form
    {
        public CDeadlineData[] _dd;
        public CLilac mLilac;
        public readonly NumericUpDown numCount = new NumericUpDown { Maximum = 100000000, Dock = DockStyle.Top };

        public FrmCount(CDeadlineData dd, bool isEdit)
        {
            Text = "文字数 - " + dd.Name;
            Width = 300;
            Height = 120;
            numCount.Value = dd.NowCount;
            var btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            btnOk.Click += (s, e) => { dd.NowCount = (int)numCount.Value; Tag = dd; };
            Controls.Add(numCount);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}
