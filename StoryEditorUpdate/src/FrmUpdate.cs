/*
 * The updater's own window. Mode 0 shows the information list and keeps the newest code in
 * LastInfomation, so that news is not announced again; mode 1 shows the newest version on the
 * server; mode 2 holds the automatic-check options.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using StoryEditorUpdate.Properties;

namespace StoryEditorUpdate
{
    /// <summary>
    /// The tabs are added in the order information, update, settings, so iMode doubles as the tab
    /// index.
    /// </summary>
    public class FrmUpdate : Form
    {
        public readonly TabControl tab = new TabControl { Dock = DockStyle.Fill };
        public readonly TextBox txtInfomation = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        public readonly Label lblVersion = new Label { Dock = DockStyle.Fill };
        public readonly CheckBox cbAutoInfomation = new CheckBox { Text = "インフォメーションを確認なしで表示する", AutoSize = true, Checked = Settings.Default.AutoInfomation };
        public readonly CheckBox cbAutoUpdate = new CheckBox { Text = "アップデートを確認なしで表示する", AutoSize = true, Checked = Settings.Default.AutoUpdate };

        public FrmUpdate(int iMode)
        {
            Text = "Story Editor アップデータ";
            Width = 480;
            Height = 320;
            var options = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var btnSave = new Button { Text = "保存", AutoSize = true };
            btnSave.Click += (s, e) => SaveOptions();
            options.Controls.AddRange(new Control[] { cbAutoInfomation, cbAutoUpdate, btnSave });
            tab.TabPages.Add(new TabPage("インフォメーション") { Controls = { txtInfomation } });
            tab.TabPages.Add(new TabPage("アップデート") { Controls = { lblVersion } });
            tab.TabPages.Add(new TabPage("設定") { Controls = { options } });
            Controls.Add(tab);
            // iMode is clamped to 0 to 2, so -1 opens the information tab and 5 the settings tab.
            tab.SelectedIndex = Math.Max(0, Math.Min(iMode, 2));
            // Both downloads run synchronously in the constructor, so a slow server delays the
            // window's opening.
            LoadInfomation();
            LoadVersion();
        }

        /// <summary>インフォメーション（"コード,日付,内容"の行）を表示し、最新コードを保存</summary>
        public void LoadInfomation()
        {
            try
            {
                // Each line is split on commas, and lines with fewer than three fields, such as
                // the empty one after a trailing newline, are dropped.
                string[][] lines = Download(Resources.InfomationService).Split('\n')
                    .Select(line => line.Trim().Split(',')).Where(str => str.Length >= 3).ToArray();
                // Fields from the third on are joined back with commas, so "12,spring,new build,
                // out" shows as "spring new build, out".
                txtInfomation.Text = string.Join(Environment.NewLine, lines.Select(str => str[1] + " " + string.Join(",", str.Skip(2))));
                if (lines.Length > 0)
                {
                    // The largest code wins, compared as a number; a non-numeric code makes
                    // long.Parse throw, and the catch below replaces the text with the message,
                    // with nothing saved.
                    Settings.Default.LastInfomation = lines.Max(str => long.Parse(str[0])).ToString();
                    Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                txtInfomation.Text = ex.Message;
            }
        }

        /// <summary>サーバーの最新バージョンを表示</summary>
        public void LoadVersion()
        {
            try
            {
                // The whole trimmed response is shown as the version, without any parsing.
                lblVersion.Text = "最新バージョン: " + Download(Resources.VersionService).Trim();
            }
            catch (Exception ex)
            {
                lblVersion.Text = ex.Message;
            }
        }

        /// <summary>
        /// Only the two check boxes are stored, and only when the save button is pressed.
        /// </summary>
        public void SaveOptions()
        {
            Settings.Default.AutoInfomation = cbAutoInfomation.Checked;
            Settings.Default.AutoUpdate = cbAutoUpdate.Checked;
            Settings.Default.Save();
        }

        private static string Download(string uri)
        {
            // DownloadString decodes the response as UTF-8, whatever the server declares.
            using (var webClient = new WebClient { Encoding = Encoding.UTF8 })
            {
                return webClient.DownloadString(uri);
            }
        }
    }
}
