namespace StoryVideo
{
    partial class FrmConfig
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.groupVoicevox = new System.Windows.Forms.GroupBox();
            this.btnVoicevox = new System.Windows.Forms.Button();
            this.linkVoicevox_pj = new System.Windows.Forms.LinkLabel();
            this.linkVoicevox = new System.Windows.Forms.LinkLabel();
            this.cbVoicevox = new System.Windows.Forms.CheckBox();
            this.txtVoicevoxPash = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupVoicevoxServer = new System.Windows.Forms.GroupBox();
            this.btnVoicevoxServer = new System.Windows.Forms.Button();
            this.groupVoicevoxMode = new System.Windows.Forms.GroupBox();
            this.rbVoicevoxGPU = new System.Windows.Forms.RadioButton();
            this.rbVoicevoxCPU = new System.Windows.Forms.RadioButton();
            this.txtVoicevoxServerPash = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbVoicevoxServer = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnImage = new System.Windows.Forms.Button();
            this.txtImage = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnVideo = new System.Windows.Forms.Button();
            this.txtVideo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAbout = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.linkStoryEditor = new System.Windows.Forms.LinkLabel();
            this.cbStoryEditor = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProjectForder = new System.Windows.Forms.TextBox();
            this.btnForder = new System.Windows.Forms.Button();
            this.groupVoicevox.SuspendLayout();
            this.groupVoicevoxServer.SuspendLayout();
            this.groupVoicevoxMode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupVoicevox
            // 
            this.groupVoicevox.Controls.Add(this.btnVoicevox);
            this.groupVoicevox.Controls.Add(this.linkVoicevox_pj);
            this.groupVoicevox.Controls.Add(this.linkVoicevox);
            this.groupVoicevox.Controls.Add(this.cbVoicevox);
            this.groupVoicevox.Controls.Add(this.txtVoicevoxPash);
            this.groupVoicevox.Controls.Add(this.label1);
            this.groupVoicevox.Controls.Add(this.groupVoicevoxServer);
            this.groupVoicevox.Location = new System.Drawing.Point(13, 190);
            this.groupVoicevox.Margin = new System.Windows.Forms.Padding(4);
            this.groupVoicevox.Name = "groupVoicevox";
            this.groupVoicevox.Padding = new System.Windows.Forms.Padding(4);
            this.groupVoicevox.Size = new System.Drawing.Size(480, 203);
            this.groupVoicevox.TabIndex = 0;
            this.groupVoicevox.TabStop = false;
            // 
            // btnVoicevox
            // 
            this.btnVoicevox.Location = new System.Drawing.Point(441, 15);
            this.btnVoicevox.Name = "btnVoicevox";
            this.btnVoicevox.Size = new System.Drawing.Size(32, 32);
            this.btnVoicevox.TabIndex = 7;
            this.btnVoicevox.Text = "...";
            this.btnVoicevox.UseVisualStyleBackColor = true;
            this.btnVoicevox.Click += new System.EventHandler(this.BtnVoicevox_Click);
            // 
            // linkVoicevox_pj
            // 
            this.linkVoicevox_pj.AutoSize = true;
            this.linkVoicevox_pj.Location = new System.Drawing.Point(265, 51);
            this.linkVoicevox_pj.Name = "linkVoicevox_pj";
            this.linkVoicevox_pj.Size = new System.Drawing.Size(94, 16);
            this.linkVoicevox_pj.TabIndex = 6;
            this.linkVoicevox_pj.TabStop = true;
            this.linkVoicevox_pj.Text = "@voicevox_pj";
            this.linkVoicevox_pj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkVoicevox_pj_LinkClicked);
            // 
            // linkVoicevox
            // 
            this.linkVoicevox.AutoSize = true;
            this.linkVoicevox.Location = new System.Drawing.Point(102, 51);
            this.linkVoicevox.Name = "linkVoicevox";
            this.linkVoicevox.Size = new System.Drawing.Size(157, 16);
            this.linkVoicevox.TabIndex = 5;
            this.linkVoicevox.TabStop = true;
            this.linkVoicevox.Text = "VOICEVOX 公式サイト";
            this.linkVoicevox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkVoicevox_LinkClicked);
            // 
            // cbVoicevox
            // 
            this.cbVoicevox.AutoSize = true;
            this.cbVoicevox.Location = new System.Drawing.Point(7, 0);
            this.cbVoicevox.Name = "cbVoicevox";
            this.cbVoicevox.Size = new System.Drawing.Size(119, 20);
            this.cbVoicevox.TabIndex = 4;
            this.cbVoicevox.Text = "Voicevox連動";
            this.cbVoicevox.UseVisualStyleBackColor = true;
            this.cbVoicevox.CheckedChanged += new System.EventHandler(this.CbVoicevox_CheckedChanged);
            // 
            // txtVoicevoxPash
            // 
            this.txtVoicevoxPash.Location = new System.Drawing.Point(102, 20);
            this.txtVoicevoxPash.Margin = new System.Windows.Forms.Padding(4);
            this.txtVoicevoxPash.Name = "txtVoicevoxPash";
            this.txtVoicevoxPash.Size = new System.Drawing.Size(332, 23);
            this.txtVoicevoxPash.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "ファイルパス：";
            // 
            // groupVoicevoxServer
            // 
            this.groupVoicevoxServer.Controls.Add(this.btnVoicevoxServer);
            this.groupVoicevoxServer.Controls.Add(this.groupVoicevoxMode);
            this.groupVoicevoxServer.Controls.Add(this.txtVoicevoxServerPash);
            this.groupVoicevoxServer.Controls.Add(this.label2);
            this.groupVoicevoxServer.Controls.Add(this.cbVoicevoxServer);
            this.groupVoicevoxServer.Location = new System.Drawing.Point(11, 81);
            this.groupVoicevoxServer.Margin = new System.Windows.Forms.Padding(4);
            this.groupVoicevoxServer.Name = "groupVoicevoxServer";
            this.groupVoicevoxServer.Padding = new System.Windows.Forms.Padding(4);
            this.groupVoicevoxServer.Size = new System.Drawing.Size(459, 112);
            this.groupVoicevoxServer.TabIndex = 1;
            this.groupVoicevoxServer.TabStop = false;
            // 
            // btnVoicevoxServer
            // 
            this.btnVoicevoxServer.Location = new System.Drawing.Point(419, 16);
            this.btnVoicevoxServer.Name = "btnVoicevoxServer";
            this.btnVoicevoxServer.Size = new System.Drawing.Size(32, 32);
            this.btnVoicevoxServer.TabIndex = 8;
            this.btnVoicevoxServer.Text = "...";
            this.btnVoicevoxServer.UseVisualStyleBackColor = true;
            this.btnVoicevoxServer.Click += new System.EventHandler(this.BtnVoicevoxServer_Click);
            // 
            // groupVoicevoxMode
            // 
            this.groupVoicevoxMode.Controls.Add(this.rbVoicevoxGPU);
            this.groupVoicevoxMode.Controls.Add(this.rbVoicevoxCPU);
            this.groupVoicevoxMode.Location = new System.Drawing.Point(102, 51);
            this.groupVoicevoxMode.Name = "groupVoicevoxMode";
            this.groupVoicevoxMode.Size = new System.Drawing.Size(134, 56);
            this.groupVoicevoxMode.TabIndex = 6;
            this.groupVoicevoxMode.TabStop = false;
            this.groupVoicevoxMode.Text = "起動モード";
            // 
            // rbVoicevoxGPU
            // 
            this.rbVoicevoxGPU.AutoSize = true;
            this.rbVoicevoxGPU.Location = new System.Drawing.Point(69, 22);
            this.rbVoicevoxGPU.Name = "rbVoicevoxGPU";
            this.rbVoicevoxGPU.Size = new System.Drawing.Size(57, 20);
            this.rbVoicevoxGPU.TabIndex = 1;
            this.rbVoicevoxGPU.Text = "GPU";
            this.rbVoicevoxGPU.UseVisualStyleBackColor = true;
            // 
            // rbVoicevoxCPU
            // 
            this.rbVoicevoxCPU.AutoSize = true;
            this.rbVoicevoxCPU.Checked = true;
            this.rbVoicevoxCPU.Location = new System.Drawing.Point(6, 22);
            this.rbVoicevoxCPU.Name = "rbVoicevoxCPU";
            this.rbVoicevoxCPU.Size = new System.Drawing.Size(57, 20);
            this.rbVoicevoxCPU.TabIndex = 0;
            this.rbVoicevoxCPU.TabStop = true;
            this.rbVoicevoxCPU.Text = "CPU";
            this.rbVoicevoxCPU.UseVisualStyleBackColor = true;
            // 
            // txtVoicevoxServerPash
            // 
            this.txtVoicevoxServerPash.Location = new System.Drawing.Point(102, 21);
            this.txtVoicevoxServerPash.Margin = new System.Windows.Forms.Padding(4);
            this.txtVoicevoxServerPash.Name = "txtVoicevoxServerPash";
            this.txtVoicevoxServerPash.Size = new System.Drawing.Size(310, 23);
            this.txtVoicevoxServerPash.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "ファイルパス：";
            // 
            // cbVoicevoxServer
            // 
            this.cbVoicevoxServer.AutoSize = true;
            this.cbVoicevoxServer.Location = new System.Drawing.Point(11, 0);
            this.cbVoicevoxServer.Margin = new System.Windows.Forms.Padding(4);
            this.cbVoicevoxServer.Name = "cbVoicevoxServer";
            this.cbVoicevoxServer.Size = new System.Drawing.Size(169, 20);
            this.cbVoicevoxServer.TabIndex = 0;
            this.cbVoicevoxServer.Text = "サーバ機能を利用する";
            this.cbVoicevoxServer.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(500, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(500, 52);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnImage);
            this.groupBox1.Controls.Add(this.txtImage);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(13, 400);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 72);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画像編集ソフト";
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(441, 22);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(32, 32);
            this.btnImage.TabIndex = 10;
            this.btnImage.Text = "...";
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.BtnImage_Click);
            // 
            // txtImage
            // 
            this.txtImage.Location = new System.Drawing.Point(102, 27);
            this.txtImage.Margin = new System.Windows.Forms.Padding(4);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new System.Drawing.Size(332, 23);
            this.txtImage.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 30);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "ファイルパス：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnVideo);
            this.groupBox2.Controls.Add(this.txtVideo);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 478);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 71);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "動画編集ソフト";
            // 
            // btnVideo
            // 
            this.btnVideo.Location = new System.Drawing.Point(441, 22);
            this.btnVideo.Name = "btnVideo";
            this.btnVideo.Size = new System.Drawing.Size(32, 32);
            this.btnVideo.TabIndex = 13;
            this.btnVideo.Text = "...";
            this.btnVideo.UseVisualStyleBackColor = true;
            this.btnVideo.Click += new System.EventHandler(this.BtnVideo_Click);
            // 
            // txtVideo
            // 
            this.txtVideo.Location = new System.Drawing.Point(102, 27);
            this.txtVideo.Margin = new System.Windows.Forms.Padding(4);
            this.txtVideo.Name = "txtVideo";
            this.txtVideo.Size = new System.Drawing.Size(332, 23);
            this.txtVideo.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 30);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "ファイルパス：";
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(500, 517);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 32);
            this.btnAbout.TabIndex = 6;
            this.btnAbout.Text = "About...";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.BtnAbout_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.linkStoryEditor);
            this.groupBox3.Controls.Add(this.cbStoryEditor);
            this.groupBox3.Location = new System.Drawing.Point(13, 121);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(480, 62);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "StoryEditor連動";
            // 
            // linkStoryEditor
            // 
            this.linkStoryEditor.AutoSize = true;
            this.linkStoryEditor.Location = new System.Drawing.Point(314, 27);
            this.linkStoryEditor.Name = "linkStoryEditor";
            this.linkStoryEditor.Size = new System.Drawing.Size(159, 16);
            this.linkStoryEditor.TabIndex = 9;
            this.linkStoryEditor.TabStop = true;
            this.linkStoryEditor.Text = "StoryEditor 公式サイト";
            this.linkStoryEditor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkStoryEditor_LinkClicked);
            // 
            // cbStoryEditor
            // 
            this.cbStoryEditor.AutoSize = true;
            this.cbStoryEditor.Location = new System.Drawing.Point(11, 23);
            this.cbStoryEditor.Name = "cbStoryEditor";
            this.cbStoryEditor.Size = new System.Drawing.Size(169, 20);
            this.cbStoryEditor.TabIndex = 8;
            this.cbStoryEditor.Text = "サーバ機能を実行する";
            this.cbStoryEditor.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnForder);
            this.groupBox4.Controls.Add(this.txtProjectForder);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(13, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(479, 109);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "基本設定（プロジェクト設定）";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "フォルダ";
            // 
            // txtProjectForder
            // 
            this.txtProjectForder.Location = new System.Drawing.Point(67, 22);
            this.txtProjectForder.Name = "txtProjectForder";
            this.txtProjectForder.Size = new System.Drawing.Size(367, 23);
            this.txtProjectForder.TabIndex = 1;
            // 
            // btnForder
            // 
            this.btnForder.Location = new System.Drawing.Point(440, 17);
            this.btnForder.Name = "btnForder";
            this.btnForder.Size = new System.Drawing.Size(32, 32);
            this.btnForder.TabIndex = 8;
            this.btnForder.Text = "...";
            this.btnForder.UseVisualStyleBackColor = true;
            this.btnForder.Click += new System.EventHandler(this.BtnForder_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupVoicevox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "StoryVoice設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConfig_FormClosing);
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            this.groupVoicevox.ResumeLayout(false);
            this.groupVoicevox.PerformLayout();
            this.groupVoicevoxServer.ResumeLayout(false);
            this.groupVoicevoxServer.PerformLayout();
            this.groupVoicevoxMode.ResumeLayout(false);
            this.groupVoicevoxMode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupVoicevox;
        private System.Windows.Forms.CheckBox cbVoicevox;
        private System.Windows.Forms.TextBox txtVoicevoxPash;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupVoicevoxServer;
        private System.Windows.Forms.CheckBox cbVoicevoxServer;
        private System.Windows.Forms.LinkLabel linkVoicevox_pj;
        private System.Windows.Forms.LinkLabel linkVoicevox;
        private System.Windows.Forms.GroupBox groupVoicevoxMode;
        private System.Windows.Forms.RadioButton rbVoicevoxGPU;
        private System.Windows.Forms.RadioButton rbVoicevoxCPU;
        private System.Windows.Forms.TextBox txtVoicevoxServerPash;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnVoicevox;
        private System.Windows.Forms.Button btnVoicevoxServer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.TextBox txtImage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnVideo;
        private System.Windows.Forms.TextBox txtVideo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel linkStoryEditor;
        private System.Windows.Forms.CheckBox cbStoryEditor;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnForder;
        private System.Windows.Forms.TextBox txtProjectForder;
        private System.Windows.Forms.Label label5;
    }
}
