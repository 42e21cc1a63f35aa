/*
 * Shows one deadline entry, read only; opened from the list without waiting.
 */
using System.Windows.Forms;

namespace StoryDeadline
{
    /// <summary>
    /// Built once from the entry passed in; later changes to that entry are not shown.
    /// </summary>
    public class FrmView : Form
    {
        public CDeadlineData[] _dd;
        public CLilac mLilac;

        public FrmView(CDeadlineData dd)
        {
            Text = dd.Name;
            Width = 420;
            Height = 320;
            // The three deadlines appear in the order First, Last, Hell, each as a short date in
            // the current culture, and the counts as NowCount / GoalCount.
            Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical,
                Text = string.Join("\r\n", "名前: " + dd.Name, "分類: " + dd.Category, "概要: " + dd.Outline,
                    "サイト: " + dd.SiteUrl, "ストーリーファイル: " + dd.StoryFileName,
                    "締切: " + dd.FirstDeadline.ToShortDateString() + " / " + dd.LastDeadline.ToShortDateString() + " / " + dd.HellDeadline.ToShortDateString(),
                    "文字数: " + dd.NowCount + " / " + dd.GoalCount)
            });
        }
    }
}
