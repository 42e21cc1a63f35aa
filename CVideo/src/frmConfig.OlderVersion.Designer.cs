namespace CVideo
{
    partial class frmConfig
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            this.btnRun = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFirstChar = new System.Windows.Forms.TextBox();
            this.cbFirstChar = new System.Windows.Forms.CheckBox();
            this.cbSpace = new System.Windows.Forms.CheckBox();
            this.cbNullLine = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSendNullLine = new System.Windows.Forms.CheckBox();
            this.cbSendTitle = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnStoryVideoFIle = new System.Windows.Forms.Button();
            this.txtStoryVideoExe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(351, 12);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 32);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "設定";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(351, 50);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 32);
            this.btnAbout.TabIndex = 1;
            this.btnAbout.Text = "About...";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFirstChar);
            this.groupBox1.Controls.Add(this.cbFirstChar);
            this.groupBox1.Controls.Add(this.cbSpace);
            this.groupBox1.Controls.Add(this.cbNullLine);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 134);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取得条件";
            // 
            // txtFirstChar
            // 
            this.txtFirstChar.Location = new System.Drawing.Point(23, 100);
            this.txtFirstChar.Name = "txtFirstChar";
            this.txtFirstChar.Size = new System.Drawing.Size(304, 23);
            this.txtFirstChar.TabIndex = 3;
            this.txtFirstChar.Text = "「『【";
            // 
            // cbFirstChar
            // 
            this.cbFirstChar.AutoSize = true;
            this.cbFirstChar.Location = new System.Drawing.Point(6, 74);
            this.cbFirstChar.Name = "cbFirstChar";
            this.cbFirstChar.Size = new System.Drawing.Size(267, 20);
            this.cbFirstChar.TabIndex = 2;
            this.cbFirstChar.Text = "先頭の文字列で判断（スペースを除く）";
            this.cbFirstChar.UseVisualStyleBackColor = true;
            // 
            // cbSpace
            // 
            this.cbSpace.AutoSize = true;
            this.cbSpace.Location = new System.Drawing.Point(6, 48);
            this.cbSpace.Name = "cbSpace";
            this.cbSpace.Size = new System.Drawing.Size(166, 20);
            this.cbSpace.TabIndex = 1;
            this.cbSpace.Text = "先頭のスペースを削除";
            this.cbSpace.UseVisualStyleBackColor = true;
            // 
            // cbNullLine
            // 
            this.cbNullLine.AutoSize = true;
            this.cbNullLine.Location = new System.Drawing.Point(6, 22);
            this.cbNullLine.Name = "cbNullLine";
            this.cbNullLine.Size = new System.Drawing.Size(126, 20);
            this.cbNullLine.TabIndex = 0;
            this.cbNullLine.Text = "空行を取り込む";
            this.cbNullLine.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbSendNullLine);
            this.groupBox2.Controls.Add(this.cbSendTitle);
            this.groupBox2.Location = new System.Drawing.Point(12, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(333, 78);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "全件送信";
            // 
            // cbSendNullLine
            // 
            this.cbSendNullLine.AutoSize = true;
            this.cbSendNullLine.Location = new System.Drawing.Point(6, 48);
            this.cbSendNullLine.Name = "cbSendNullLine";
            this.cbSendNullLine.Size = new System.Drawing.Size(129, 20);
            this.cbSendNullLine.TabIndex = 1;
            this.cbSendNullLine.Text = "空行も送信する";
            this.cbSendNullLine.UseVisualStyleBackColor = true;
            // 
            // cbSendTitle
            // 
            this.cbSendTitle.AutoSize = true;
            this.cbSendTitle.Location = new System.Drawing.Point(6, 22);
            this.cbSendTitle.Name = "cbSendTitle";
            this.cbSendTitle.Size = new System.Drawing.Size(189, 20);
            this.cbSendTitle.TabIndex = 0;
            this.cbSendTitle.Text = "タイトルを最初に送信する";
            this.cbSendTitle.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnStoryVideoFIle);
            this.groupBox3.Controls.Add(this.txtStoryVideoExe);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 236);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(333, 59);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "StoryVideo";
            // 
            // btnStoryVideoFIle
            // 
            this.btnStoryVideoFIle.Location = new System.Drawing.Point(302, 22);
            this.btnStoryVideoFIle.Name = "btnStoryVideoFIle";
            this.btnStoryVideoFIle.Size = new System.Drawing.Size(25, 23);
            this.btnStoryVideoFIle.TabIndex = 2;
            this.btnStoryVideoFIle.Text = "...";
            this.btnStoryVideoFIle.UseVisualStyleBackColor = true;
            // 
            // txtStoryVideoExe
            // 
            this.txtStoryVideoExe.Location = new System.Drawing.Point(58, 22);
            this.txtStoryVideoExe.Name = "txtStoryVideoExe";
            this.txtStoryVideoExe.Size = new System.Drawing.Size(238, 23);
            this.txtStoryVideoExe.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "EXE：";
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 300);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnRun);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.Text = "StoryVideo連携 Plugin 設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
