/*
 * Shows a fixed-size dialog with the product name, the running version, link labels whose click
 * handlers open web addresses, and a close button. The constructor builds the controls and wires
 * their events in InitializeComponent, and the Load event then fills in the version label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StoryLauncher
{
    /// <summary>
    /// Positions and sizes are absolute pixels, scaled by font relative to the 9 by 16 dimensions
    /// set in InitializeComponent.
    /// </summary>
    public class FrmAbout : Form
    {
        private System.ComponentModel.IContainer components = null;
        private LinkLabel linkEStar;
        private LinkLabel linkNovelba;
        private LinkLabel linkKakuyomu;
        private LinkLabel linkAlphapolis;
        private Label label2;
        private LinkLabel linkTwitter;
        private Label label4;
        private Label lblVer;
        private Label label1;
        private Button btnClose;

        /// <summary>
        /// Only builds the controls; the Load event fills in the version text later.
        /// </summary>
        public FrmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button is not assigned as CancelButton, so Escape does not close the dialog; only
        /// this button or the title bar does.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LinkNarou_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passing a web address to Process.Start has the shell open it in the default browser.
            System.Diagnostics.Process.Start("https://narou.example/users/author/");
        }

        /// <summary>
        /// Opens its own fixed address through the shell, the same way as the handler above.
        /// </summary>
        private void LinkKakuyomu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://kakuyomu.example/users/author");
        }

        private void LinkAlphapolis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://alphapolis.example/author/detail/author");
        }

        private void LinkNovelba_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://novelup.example/user/author/story");
        }

        private void LinkMagnet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://magnet.example/users/author");
        }

        private void LinkEStar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://estar.example/users/author");
        }

        private void LinkTwitter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://twitter.example/author");
        }

        /// <summary>
        /// Runs once, before the form is first shown.
        /// </summary>
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            // Read from the running application's product version when the form loads, replacing
            // the designer text of lblVer.
            var v = Application.ProductVersion;
            this.lblVer.Text = $"Version: {v}";
        }

        /// <summary>
        /// Disposes the components container when one exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not on the
            // finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls between SuspendLayout and ResumeLayout, attaches the
        /// click handlers and the Load event, and makes the form a fixed, centred dialog without
        /// minimize or maximize buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkEStar = new LinkLabel();
            this.linkNovelba = new LinkLabel();
            this.linkKakuyomu = new LinkLabel();
            this.linkAlphapolis = new LinkLabel();
            this.label2 = new Label();
            this.linkTwitter = new LinkLabel();
            this.label4 = new Label();
            this.lblVer = new Label();
            this.label1 = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // linkEStar
            // 
            this.linkEStar.AutoSize = true;
            this.linkEStar.Location = new Point(214, 104);
            this.linkEStar.Name = "linkEStar";
            this.linkEStar.Size = new Size(64, 16);
            this.linkEStar.TabIndex = 30;
            this.linkEStar.TabStop = true;
            this.linkEStar.Text = "エブリスタ";
            this.linkEStar.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkEStar_LinkClicked);
            // 
            // linkNovelba
            // 
            this.linkNovelba.AutoSize = true;
            this.linkNovelba.Location = new Point(102, 104);
            this.linkNovelba.Name = "linkNovelba";
            this.linkNovelba.Size = new Size(94, 16);
            this.linkNovelba.TabIndex = 29;
            this.linkNovelba.TabStop = true;
            this.linkNovelba.Text = "ノベルアップ＋";
            this.linkNovelba.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkNovelba_LinkClicked);
            // 
            // linkKakuyomu
            // 
            this.linkKakuyomu.AutoSize = true;
            this.linkKakuyomu.Location = new Point(213, 71);
            this.linkKakuyomu.Name = "linkKakuyomu";
            this.linkKakuyomu.Size = new Size(69, 16);
            this.linkKakuyomu.TabIndex = 27;
            this.linkKakuyomu.TabStop = true;
            this.linkKakuyomu.Text = "「」カクヨム";
            this.linkKakuyomu.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkKakuyomu_LinkClicked);
            // 
            // linkAlphapolis
            // 
            this.linkAlphapolis.AutoSize = true;
            this.linkAlphapolis.Location = new Point(102, 71);
            this.linkAlphapolis.Name = "linkAlphapolis";
            this.linkAlphapolis.Size = new Size(87, 16);
            this.linkAlphapolis.TabIndex = 26;
            this.linkAlphapolis.TabStop = true;
            this.linkAlphapolis.Text = "アルファポリス";
            this.linkAlphapolis.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkAlphapolis_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 16);
            this.label2.TabIndex = 24;
            this.label2.Text = "投稿サイト：";
            // 
            // linkTwitter
            // 
            this.linkTwitter.AutoSize = true;
            this.linkTwitter.Location = new Point(213, 134);
            this.linkTwitter.Name = "linkTwitter";
            this.linkTwitter.Size = new Size(63, 16);
            this.linkTwitter.TabIndex = 23;
            this.linkTwitter.TabStop = true;
            this.linkTwitter.Text = "サンプル作者";
            this.linkTwitter.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkTwitter_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(143, 134);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Twitter：";
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Location = new Point(35, 42);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new Size(61, 16);
            this.lblVer.TabIndex = 21;
            this.lblVer.Text = "Version:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Story Launcher";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(217, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 30);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(304, 201);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.linkEStar);
            this.Controls.Add(this.linkNovelba);
            this.Controls.Add(this.linkKakuyomu);
            this.Controls.Add(this.linkAlphapolis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkTwitter);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.label1);
            this.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
