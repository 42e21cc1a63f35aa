/*
 * The launcher's options: the data file, the folder searched for story files, automatic
 * registration and refresh. OK saves them and marks the options as seen (viewSetting).
 */
using System.Windows.Forms;
using StoryLauncher.Properties;

namespace StoryLauncher
{
    public class frmOption : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so every control already holds the
        /// saved setting when the empty-path check below runs; the form shows the settings as they
        /// were when it was built.
        /// </summary>
        public readonly TextBox txtXmlFileName = new TextBox { Width = 300, Text = Settings.Default.xmlFileName };
        public readonly TextBox txtDefaultFolder = new TextBox { Width = 300, Text = Settings.Default.defaultFolder };
        public readonly CheckBox cbAutoRegist = new CheckBox { Text = "フォルダのファイルを自動登録する", AutoSize = true, Checked = Settings.Default.autoRegist };
        public readonly CheckBox cbAutoRefresh = new CheckBox { Text = "日付が変わったら再表示する", AutoSize = true, Checked = Settings.Default.autoRefresh };

        public frmOption()
        {
            Text = "オプション";
            Width = 360;
            Height = 280;
            // An empty data file setting, which is its default, is shown as StoryLauncher.xml
            // under CCorePack.LocalApplicationDataPath, but it is only stored once OK calls Save.
            if (txtXmlFileName.Text == "")
            {
                txtXmlFileName.Text = System.IO.Path.Combine(CorePack.CCorePack.LocalApplicationDataPath, "StoryLauncher.xml");
            }
            // Clicking OK runs Save and also ends a modal ShowDialog with OK; closing the form any
            // other way saves nothing.
            var btnOk = new Button { Text = "OK", AutoSize = true, DialogResult = DialogResult.OK };
            btnOk.Click += (s, e) => Save();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "データファイル", AutoSize = true }, txtXmlFileName,
                new Label { Text = "ストーリーファイルのフォルダ", AutoSize = true }, txtDefaultFolder, cbAutoRegist, cbAutoRefresh, btnOk });
            Controls.Add(panel);
        }

        /// <summary>
        /// Copies all four inputs into the settings, sets viewSetting, then persists through
        /// Settings.Save, which rewrites every property so values still at their defaults are
        /// written as well.
        /// </summary>
        public void Save()
        {
            Settings.Default.xmlFileName = txtXmlFileName.Text;
            Settings.Default.defaultFolder = txtDefaultFolder.Text;
            Settings.Default.autoRegist = cbAutoRegist.Checked;
            Settings.Default.autoRefresh = cbAutoRefresh.Checked;
            Settings.Default.viewSetting = true;
            Settings.Default.Save();
        }
    }
}
