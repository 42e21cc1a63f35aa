using System.Drawing;
using System.Windows.Forms;

namespace CPdf
{
	public partial class FrmMain : global::System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::CPdf.FrmMain));
			this.cbNodeStory = new global::System.Windows.Forms.CheckBox();
			this.cbFullNode = new global::System.Windows.Forms.CheckBox();
			this.btnRun = new global::System.Windows.Forms.Button();
			this.btnAbout = new global::System.Windows.Forms.Button();
			this.btnClose = new global::System.Windows.Forms.Button();
			this.btnFileName = new global::System.Windows.Forms.Button();
			this.txtFileName = new global::System.Windows.Forms.TextBox();
			this.label7 = new global::System.Windows.Forms.Label();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.groupBox3 = new global::System.Windows.Forms.GroupBox();
			this.numFontSize = new global::System.Windows.Forms.NumericUpDown();
			this.label4 = new global::System.Windows.Forms.Label();
			this.cbFontType = new global::System.Windows.Forms.ComboBox();
			this.label3 = new global::System.Windows.Forms.Label();
			this.linkGenShinGoshic = new global::System.Windows.Forms.LinkLabel();
			this.groupBox2 = new global::System.Windows.Forms.GroupBox();
			this.txtKinsoku = new global::System.Windows.Forms.TextBox();
			this.label9 = new global::System.Windows.Forms.Label();
			this.cbKinsoku = new global::System.Windows.Forms.CheckBox();
			this.groupBox4 = new global::System.Windows.Forms.GroupBox();
			this.label8 = new global::System.Windows.Forms.Label();
			this.numY = new global::System.Windows.Forms.NumericUpDown();
			this.label6 = new global::System.Windows.Forms.Label();
			this.numX = new global::System.Windows.Forms.NumericUpDown();
			this.label5 = new global::System.Windows.Forms.Label();
			this.numPageRow = new global::System.Windows.Forms.NumericUpDown();
			this.numPageCol = new global::System.Windows.Forms.NumericUpDown();
			this.label2 = new global::System.Windows.Forms.Label();
			this.label1 = new global::System.Windows.Forms.Label();
			this.cbNodePage = new global::System.Windows.Forms.CheckBox();
			this.cbEnter = new global::System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.numFontSize.BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.numY.BeginInit();
			this.numX.BeginInit();
			this.numPageRow.BeginInit();
			this.numPageCol.BeginInit();
			base.SuspendLayout();
			this.cbNodeStory.AutoSize = true;
			this.cbNodeStory.Location = new global::System.Drawing.Point(13, 40);
			this.cbNodeStory.Name = "cbNodeStory";
			this.cbNodeStory.Size = new global::System.Drawing.Size(228, 20);
			this.cbNodeStory.TabIndex = 1;
			this.cbNodeStory.Text = "文章のノードだけを対象にする。";
			this.cbNodeStory.UseVisualStyleBackColor = true;
			this.cbFullNode.AutoSize = true;
			this.cbFullNode.Location = new global::System.Drawing.Point(13, 13);
			this.cbFullNode.Margin = new global::System.Windows.Forms.Padding(4);
			this.cbFullNode.Name = "cbFullNode";
			this.cbFullNode.Size = new global::System.Drawing.Size(370, 20);
			this.cbFullNode.TabIndex = 0;
			this.cbFullNode.Text = "子供のノードを含めた、ノード（文章）をテキスト化する。";
			this.cbFullNode.UseVisualStyleBackColor = true;
			this.btnRun.Location = new global::System.Drawing.Point(379, 419);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new global::System.Drawing.Size(75, 32);
			this.btnRun.TabIndex = 8;
			this.btnRun.Text = "実行";
			this.btnRun.UseVisualStyleBackColor = true;
			this.btnRun.Click += new global::System.EventHandler(this.BtnRun_Click);
			this.btnAbout.Location = new global::System.Drawing.Point(93, 419);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new global::System.Drawing.Size(75, 32);
			this.btnAbout.TabIndex = 7;
			this.btnAbout.Text = "About...";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new global::System.EventHandler(this.BtnAbout_Click);
			this.btnClose.Location = new global::System.Drawing.Point(12, 419);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new global::System.Drawing.Size(75, 32);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new global::System.EventHandler(this.BtnClose_Click);
			this.btnFileName.Location = new global::System.Drawing.Point(422, 381);
			this.btnFileName.Name = "btnFileName";
			this.btnFileName.Size = new global::System.Drawing.Size(32, 32);
			this.btnFileName.TabIndex = 5;
			this.btnFileName.Text = "...";
			this.btnFileName.UseVisualStyleBackColor = true;
			this.btnFileName.Click += new global::System.EventHandler(this.BtnFileName_Click);
			this.txtFileName.Location = new global::System.Drawing.Point(126, 386);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new global::System.Drawing.Size(290, 23);
			this.txtFileName.TabIndex = 4;
			this.label7.AutoSize = true;
			this.label7.Location = new global::System.Drawing.Point(12, 389);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(109, 16);
			this.label7.TabIndex = 3;
			this.label7.Text = "出力ファイル名：";
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.cbNodePage);
			this.groupBox1.Controls.Add(this.cbEnter);
			this.groupBox1.Location = new global::System.Drawing.Point(13, 66);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(441, 309);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "エクスポート設定";
			this.groupBox3.Controls.Add(this.numFontSize);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.cbFontType);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.linkGenShinGoshic);
			this.groupBox3.Location = new global::System.Drawing.Point(6, 224);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new global::System.Drawing.Size(429, 79);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "フォント設定";
			this.numFontSize.Location = new global::System.Drawing.Point(341, 21);
			this.numFontSize.Maximum = new global::System.Decimal(new int[]
			{
				72,
				0,
				0,
				0
			});
			this.numFontSize.Minimum = new global::System.Decimal(new int[]
			{
				8,
				0,
				0,
				0
			});
			this.numFontSize.Name = "numFontSize";
			this.numFontSize.Size = new global::System.Drawing.Size(59, 23);
			this.numFontSize.TabIndex = 3;
			this.numFontSize.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.numFontSize.Value = new global::System.Decimal(new int[]
			{
				24,
				0,
				0,
				0
			});
			this.label4.AutoSize = true;
			this.label4.Location = new global::System.Drawing.Point(236, 23);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(99, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "フォントサイズ：";
			this.cbFontType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFontType.FormattingEnabled = true;
			this.cbFontType.Items.AddRange(new object[]
			{
				"ExtraLight",
				"Normal",
				"Medium",
				"Heavy"
			});
			this.cbFontType.Location = new global::System.Drawing.Point(109, 20);
			this.cbFontType.Name = "cbFontType";
			this.cbFontType.Size = new global::System.Drawing.Size(121, 24);
			this.cbFontType.TabIndex = 1;
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(7, 23);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(96, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "フォントタイプ：";
			this.linkGenShinGoshic.AutoSize = true;
			this.linkGenShinGoshic.Font = new global::System.Drawing.Font("MS UI Gothic", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
			this.linkGenShinGoshic.Location = new global::System.Drawing.Point(9, 58);
			this.linkGenShinGoshic.Name = "linkGenShinGoshic";
			this.linkGenShinGoshic.Size = new global::System.Drawing.Size(403, 12);
			this.linkGenShinGoshic.TabIndex = 4;
			this.linkGenShinGoshic.TabStop = true;
			this.linkGenShinGoshic.Text = "日本語フォントの『源真ゴシック』を利用しています。詳細は、サイトを参照してください。";
			this.linkGenShinGoshic.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkGenShinGoshic_LinkClicked);
			this.groupBox2.Controls.Add(this.txtKinsoku);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.cbKinsoku);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.numPageRow);
			this.groupBox2.Controls.Add(this.numPageCol);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new global::System.Drawing.Point(6, 49);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new global::System.Drawing.Size(428, 169);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ページ設定";
			this.txtKinsoku.Location = new global::System.Drawing.Point(92, 134);
			this.txtKinsoku.Name = "txtKinsoku";
			this.txtKinsoku.Size = new global::System.Drawing.Size(330, 23);
			this.txtKinsoku.TabIndex = 7;
			this.label9.AutoSize = true;
			this.label9.Location = new global::System.Drawing.Point(6, 137);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(80, 16);
			this.label9.TabIndex = 6;
			this.label9.Text = "禁則文字：";
			this.cbKinsoku.AutoSize = true;
			this.cbKinsoku.Location = new global::System.Drawing.Point(6, 108);
			this.cbKinsoku.Name = "cbKinsoku";
			this.cbKinsoku.Size = new global::System.Drawing.Size(177, 20);
			this.cbKinsoku.TabIndex = 5;
			this.cbKinsoku.Text = "禁則処理を行う（簡易）";
			this.cbKinsoku.UseVisualStyleBackColor = true;
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.numY);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.numX);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Location = new global::System.Drawing.Point(6, 50);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new global::System.Drawing.Size(416, 52);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "オフセット";
			this.label8.AutoSize = true;
			this.label8.Location = new global::System.Drawing.Point(304, 23);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(23, 16);
			this.label8.TabIndex = 4;
			this.label8.Text = "px";
			this.numY.Location = new global::System.Drawing.Point(232, 21);
			this.numY.Maximum = new global::System.Decimal(new int[]
			{
				250,
				0,
				0,
				0
			});
			this.numY.Minimum = new global::System.Decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numY.Name = "numY";
			this.numY.Size = new global::System.Drawing.Size(66, 23);
			this.numY.TabIndex = 3;
			this.numY.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.numY.Value = new global::System.Decimal(new int[]
			{
				25,
				0,
				0,
				0
			});
			this.label6.AutoSize = true;
			this.label6.Location = new global::System.Drawing.Point(165, 23);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(61, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "px\u3000×\u3000";
			this.numX.Location = new global::System.Drawing.Point(93, 21);
			this.numX.Maximum = new global::System.Decimal(new int[]
			{
				250,
				0,
				0,
				0
			});
			this.numX.Minimum = new global::System.Decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numX.Name = "numX";
			this.numX.Size = new global::System.Drawing.Size(66, 23);
			this.numX.TabIndex = 1;
			this.numX.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.numX.Value = new global::System.Decimal(new int[]
			{
				25,
				0,
				0,
				0
			});
			this.label5.AutoSize = true;
			this.label5.Location = new global::System.Drawing.Point(7, 23);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(80, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "開始位置：";
			this.numPageRow.Location = new global::System.Drawing.Point(292, 21);
			this.numPageRow.Minimum = new global::System.Decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.numPageRow.Name = "numPageRow";
			this.numPageRow.Size = new global::System.Drawing.Size(59, 23);
			this.numPageRow.TabIndex = 3;
			this.numPageRow.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.numPageRow.Value = new global::System.Decimal(new int[]
			{
				40,
				0,
				0,
				0
			});
			this.numPageCol.Location = new global::System.Drawing.Point(106, 21);
			this.numPageCol.Minimum = new global::System.Decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.numPageCol.Name = "numPageCol";
			this.numPageCol.Size = new global::System.Drawing.Size(59, 23);
			this.numPageCol.TabIndex = 1;
			this.numPageCol.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.numPageCol.Value = new global::System.Decimal(new int[]
			{
				20,
				0,
				0,
				0
			});
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(171, 23);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(115, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "\u3000×\u3000縦の行数：";
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(7, 23);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(93, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "横の文字数：";
			this.cbNodePage.AutoSize = true;
			this.cbNodePage.Location = new global::System.Drawing.Point(260, 22);
			this.cbNodePage.Name = "cbNodePage";
			this.cbNodePage.Size = new global::System.Drawing.Size(175, 20);
			this.cbNodePage.TabIndex = 1;
			this.cbNodePage.Text = "ノード別にページを作成";
			this.cbNodePage.UseVisualStyleBackColor = true;
			this.cbEnter.AutoSize = true;
			this.cbEnter.Location = new global::System.Drawing.Point(7, 23);
			this.cbEnter.Name = "cbEnter";
			this.cbEnter.Size = new global::System.Drawing.Size(244, 20);
			this.cbEnter.TabIndex = 0;
			this.cbEnter.Text = "タイトルと本文の間に改行を入れる";
			this.cbEnter.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(9f, 16f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(466, 459);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.btnRun);
			base.Controls.Add(this.btnAbout);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnFileName);
			base.Controls.Add(this.txtFileName);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.cbNodeStory);
			base.Controls.Add(this.cbFullNode);
			this.Font = new global::System.Drawing.Font("MS UI Gothic", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new global::System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmMain";
			base.ShowInTaskbar = false;
			this.Text = "PDFエクスポート";
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			base.Load += new global::System.EventHandler(this.FrmMain_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.numFontSize.EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.numY.EndInit();
			this.numX.EndInit();
			this.numPageRow.EndInit();
			this.numPageCol.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
