/*
 * The display options of the deadline list, kept in the user settings; OK saves them.
 */
using System.Windows.Forms;
using StoryDeadline.Properties;

namespace StoryDeadline
{
    /// <summary>
    /// The controls are public readonly fields filled from Settings.Default when the form is built;
    /// nothing reaches the settings until Save.
    /// </summary>
    public class FrmConfig : Form
    {
        /// <summary>
        /// The maximum is raised from NumericUpDown's default of 100; a stored InputCount outside 0
        /// to 1000000 would throw here.
        /// </summary>
        public readonly NumericUpDown numInputCount = new NumericUpDown { Maximum = 1000000, Value = Settings.Default.InputCount };
        public readonly ComboBox cmbDeadlineCheck = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Items = { "第一締切", "第二締切", "最終締切" } };
        public readonly ComboBox cmbDClick = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Items = { "表示", "ファイルを開く", "文字数", "編集" } };
        public readonly CheckBox cbRelationName = new CheckBox { Text = "ストーリーファイル名を名前に使う", Checked = Settings.Default.relationName, AutoSize = true };
        public readonly TextBox txtRssUrl = new TextBox { Text = Settings.Default.RssUrl, Width = 300 };

        public FrmConfig()
        {
            Text = "設定";
            Width = 360;
            Height = 300;
            // The stored indexes must fit the item lists (0 to 2 and 0 to 3); an out-of-range
            // value throws on this line.
            cmbDeadlineCheck.SelectedIndex = Settings.Default.frmMain_listView_DeadlineCheck;
            cmbDClick.SelectedIndex = Settings.Default.frmMain_listView_DClick;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "一日の目標文字数", AutoSize = true }, numInputCount,
                new Label { Text = "色分けする締切", AutoSize = true }, cmbDeadlineCheck,
                new Label { Text = "ダブルクリック", AutoSize = true }, cmbDClick, cbRelationName,
                new Label { Text = "RSSのアドレス", AutoSize = true }, txtRssUrl });
            // Click saves before the dialog closes with OK; closing the window any other way saves
            // nothing.
            var btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            btnOk.Click += (s, e) => Save();
            Controls.Add(panel);
            Controls.Add(btnOk);
        }

        /// <summary>
        /// Copies each control back and persists. The combo boxes store only their index, so
        /// reordering their items changes what saved values mean.
        /// </summary>
        public void Save()
        {
            Settings.Default.InputCount = (int)numInputCount.Value;
            Settings.Default.frmMain_listView_DeadlineCheck = cmbDeadlineCheck.SelectedIndex;
            Settings.Default.frmMain_listView_DClick = cmbDClick.SelectedIndex;
            Settings.Default.relationName = cbRelationName.Checked;
            Settings.Default.RssUrl = txtRssUrl.Text;
            Settings.Default.Save();
        }
    }
}
