namespace StoryDeadline
{
    partial class FrmAbout
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linNovelPlus = new System.Windows.Forms.LinkLabel();
            this.linkEStar = new System.Windows.Forms.LinkLabel();
            this.linkNovelba = new System.Windows.Forms.LinkLabel();
            this.linkKakuyomu = new System.Windows.Forms.LinkLabel();
            this.linkAlphapolis = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkTwitter = new System.Windows.Forms.LinkLabel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkSite = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(217, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 37;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkSite);
            this.groupBox1.Controls.Add(this.linNovelPlus);
            this.groupBox1.Controls.Add(this.linkEStar);
            this.groupBox1.Controls.Add(this.linkNovelba);
            this.groupBox1.Controls.Add(this.linkKakuyomu);
            this.groupBox1.Controls.Add(this.linkAlphapolis);
            this.groupBox1.Location = new System.Drawing.Point(12, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 59);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "活動サイト";
            // 
            // linNovelPlus
            // 
            this.linNovelPlus.AutoSize = true;
            this.linNovelPlus.Location = new System.Drawing.Point(16, 37);
            this.linNovelPlus.Name = "linNovelPlus";
            this.linNovelPlus.Size = new System.Drawing.Size(84, 12);
            this.linNovelPlus.TabIndex = 34;
            this.linNovelPlus.TabStop = true;
            this.linNovelPlus.Text = "ノベルアッププラス";
            this.linNovelPlus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinNovelPlus_LinkClicked);
            // 
            // linkEStar
            // 
            this.linkEStar.AutoSize = true;
            this.linkEStar.Location = new System.Drawing.Point(110, 37);
            this.linkEStar.Name = "linkEStar";
            this.linkEStar.Size = new System.Drawing.Size(47, 12);
            this.linkEStar.TabIndex = 33;
            this.linkEStar.TabStop = true;
            this.linkEStar.Text = "エブリスタ";
            this.linkEStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkEStar_LinkClicked);
            // 
            // linkNovelba
            // 
            this.linkNovelba.AutoSize = true;
            this.linkNovelba.Location = new System.Drawing.Point(202, 15);
            this.linkNovelba.Name = "linkNovelba";
            this.linkNovelba.Size = new System.Drawing.Size(43, 12);
            this.linkNovelba.TabIndex = 32;
            this.linkNovelba.TabStop = true;
            this.linkNovelba.Text = "ノベルバ";
            this.linkNovelba.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkNovelba_LinkClicked);
            // 
            // linkKakuyomu
            // 
            this.linkKakuyomu.AutoSize = true;
            this.linkKakuyomu.Location = new System.Drawing.Point(16, 15);
            this.linkKakuyomu.Name = "linkKakuyomu";
            this.linkKakuyomu.Size = new System.Drawing.Size(52, 12);
            this.linkKakuyomu.TabIndex = 30;
            this.linkKakuyomu.TabStop = true;
            this.linkKakuyomu.Text = "「」カクヨム";
            this.linkKakuyomu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkKakuyomu_LinkClicked);
            // 
            // linkAlphapolis
            // 
            this.linkAlphapolis.AutoSize = true;
            this.linkAlphapolis.Location = new System.Drawing.Point(110, 15);
            this.linkAlphapolis.Name = "linkAlphapolis";
            this.linkAlphapolis.Size = new System.Drawing.Size(65, 12);
            this.linkAlphapolis.TabIndex = 29;
            this.linkAlphapolis.TabStop = true;
            this.linkAlphapolis.Text = "アルファポリス";
            this.linkAlphapolis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAlphapolis_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(91, 56);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(189, 12);
            this.linkLabel1.TabIndex = 35;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "開発者サイト - 作成アプリ/プログラム -";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(164, 28);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 12);
            this.lblVersion.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "Version:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(91, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "StoryDeadline ～ 締め切り管理 ～";
            // 
            // linkTwitter
            // 
            this.linkTwitter.AutoSize = true;
            this.linkTwitter.Location = new System.Drawing.Point(72, 161);
            this.linkTwitter.Name = "linkTwitter";
            this.linkTwitter.Size = new System.Drawing.Size(46, 12);
            this.linkTwitter.TabIndex = 39;
            this.linkTwitter.TabStop = true;
            this.linkTwitter.Text = "作者";
            this.linkTwitter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkTwitter_LinkClicked);
            // 
            // pictureBox
            // 
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(72, 72);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 31;
            this.pictureBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 38;
            this.label4.Text = "Twitter：";
            // 
            // linkSite
            // 
            this.linkSite.AutoSize = true;
            this.linkSite.Location = new System.Drawing.Point(202, 37);
            this.linkSite.Name = "linkSite";
            this.linkSite.Size = new System.Drawing.Size(44, 12);
            this.linkSite.TabIndex = 35;
            this.linkSite.TabStop = true;
            this.linkSite.Text = "自サイト";
            this.linkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSite_LinkClicked);
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 188);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkTwitter);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョン情報...";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linNovelPlus;
        private System.Windows.Forms.LinkLabel linkEStar;
        private System.Windows.Forms.LinkLabel linkNovelba;
        private System.Windows.Forms.LinkLabel linkKakuyomu;
        private System.Windows.Forms.LinkLabel linkAlphapolis;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkTwitter;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkSite;
    }
}
