/*
 * Registers or edits one launcher entry (name and story file); getResult hands the entry back.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace StoryLauncher
{
    /// <summary>
    /// The entry passed in is edited in place: getResult writes into that same CLauncherData
    /// object, so a caller editing an existing entry sees the changes without having to replace it.
    /// </summary>
    public class frmRegist : Form
    {
        private readonly CLauncherData data;
        public readonly TextBox txtName = new TextBox { Width = 300 };
        public readonly TextBox txtFileName = new TextBox { Width = 300 };

        /// <summary>
        /// Starts from a fresh CLauncherData, so the form registers a new entry.
        /// </summary>
        public frmRegist() : this(new CLauncherData()) { }

        public frmRegist(CLauncherData item)
        {
            data = item;
            Text = "登録";
            Width = 360;
            Height = 220;
            // A manual start position lets the saved frmRegistPoint (default 0, 0) place the form;
            // the FormClosing handler stores it back.
            StartPosition = FormStartPosition.Manual;
            Location = Properties.Settings.Default.frmRegistPoint;
            txtName.Text = data.Name;
            txtFileName.Text = data.StoryFileName;
            var btnFile = new Button { Text = "参照...", AutoSize = true };
            btnFile.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "ストーリーファイル|*.sep|すべて|*.*" })
                {
                    if (dlg.ShowDialog() == DialogResult.OK) txtFileName.Text = dlg.FileName;
                }
            };
            var btnOk = new Button { Text = "OK", AutoSize = true };
            btnOk.Click += (s, e) =>
            {
                // OK only sets DialogResult when the path names an existing file; an empty or
                // missing path shows a message and leaves the form open for correction.
                if (txtFileName.Text == "" || !File.Exists(txtFileName.Text))
                {
                    MessageBox.Show("ファイルがありません。", Text);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "名前", AutoSize = true }, txtName,
                new Label { Text = "ファイル", AutoSize = true }, txtFileName, btnFile, btnOk });
            Controls.Add(panel);
            // Storing the position on FormClosing covers every way the form closes, including the
            // close box, not just OK.
            FormClosing += (s, e) => { Properties.Settings.Default.frmRegistPoint = Location; Properties.Settings.Default.Save(); };
        }

        /// <summary>入力された項目（名前が空ならファイル名）。CLilac が保存するようデータとして印を付ける</summary>
        public CLauncherData getResult()
        {
            data.IsData = true;
            data.StoryFileName = txtFileName.Text;
            // Example: a blank name with the file C:\s\tale.sep gives the name "tale".
            data.Name = txtName.Text != "" ? txtName.Text : Path.GetFileNameWithoutExtension(txtFileName.Text);
            return data;
        }
    }
}
