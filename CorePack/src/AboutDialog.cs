/*
 * Builds a fixed-size about window in code. The constructor creates an icon box, two labels and an
 * OK button, and leaves filling them to the Load event. When the form loads, it reads the running
 * executable's file version and last-write time and shows them. It also copies AboutIcon and
 * AboutImage onto the window and the picture box, so callers set those two properties before
 * showing the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CorePack
{
    /// <summary>
    /// バージョン情報ダイアログクラス
    /// </summary>
    public class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            //InitializeComponentより後の方がいい
            this.Text = "バージョン情報...";
            // Size 420×160 replaces the ClientSize that InitializeComponent just set, because
            // that method ran first.
            this.Size = new System.Drawing.Size(420, 160);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.AutoScaleMode = AutoScaleMode.Font;

            //OK ボタン
            var btn = new Button() { Text = "OK(&O)", Location = new Point(296, 80), Size = new System.Drawing.Size(96, 32) ,TabIndex = 0,UseVisualStyleBackColor=true,};
            btn.Click += (sender,e) =>
            {
                this.Close();
            };

            //version Label
            var lblVersion = new Label() { AutoSize = true, Location = new System.Drawing.Point(96, 24), Name = "lblVersion", Size = new System.Drawing.Size(79, 12), Text = "Version : X.X.X" };

            //Update Date Label
            var lblUpdate = new Label() { AutoSize = true, Location = new System.Drawing.Point(96, 48), Name = "lblUpdate", Size = new System.Drawing.Size(151, 12), Text = "Update date : YYYY/MM/DD" };

            var picIcon = new PictureBox() { Location = new System.Drawing.Point(16, 16), Name = "picIcon", Size = new System.Drawing.Size(56, 56), SizeMode = PictureBoxSizeMode.CenterImage, TabStop = false };

            // Filling the controls at Load rather than here means AboutIcon and AboutImage set
            // after construction but before showing are still picked up.
            this.Load += (sender, e) =>
            {
                string sourceFilePath = Application.ExecutablePath;
                this.Icon = this.AboutIcon;
                picIcon.Image = this.AboutImage;
                FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(sourceFilePath);
                // The update date is the executable's last-write time on disk, not a value
                // stored inside the assembly.
                DateTime updateTime = System.IO.File.GetLastWriteTime(sourceFilePath);
                lblVersion.Text = "Version : " + fileVersion.FileVersion;
                // In a custom format "/" is the current culture's date separator, so other
                // locales may show a different separator.
                lblUpdate.Text = String.Format("Update date : {0:yyyy/MM/dd}", updateTime );
            };

            this.Controls.Add(picIcon);
            this.Controls.Add(lblUpdate);
            this.Controls.Add(lblVersion);
            this.Controls.Add(btn);

            // 上記ButtonのReturn(Enter),Esc キー押下時の動作
            this.AcceptButton = btn;
            // The same button is both accept and cancel button, so Enter and Esc both close
            // the dialog.
            this.CancelButton = btn;

            this.KeyPreview = true;  ////フォームのキー入力を先に取得する(子コントロールのイベントよりも先に処理できる)

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.ShowInTaskbar = false; //タスクトレーへ表示するか？
        }

        /// <summary>
        /// Created in InitializeComponent and released by Dispose together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 121);
            this.Text = "FormAbout";
        }
        public System.Drawing.Icon AboutIcon { get; set; }
        public System.Drawing.Image AboutImage { get; set; }
    }
}
