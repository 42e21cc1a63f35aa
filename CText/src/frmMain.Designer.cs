using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace CText
{
	public partial class frmMain:Form
	{
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox cbFullNode;
        private CheckBox cbNodeStory;
        private GroupBox groupBox1;
        private TextBox txtBodyFooter;
        private Label label6;
        private CheckBox cbTitleTab;
        private Label label5;
        private TextBox txtTitleFooter;
        private Label label4;
        private TextBox txtTitleHeader;
        private Label label3;
        private TextBox txtFooter;
        private Label label2;
        private TextBox txtHeader;
        private Label label1;
        private Button btnAbout;
        private TextBox txtBodyHeader;
        private Button btnClose;
        private GroupBox groupBox2;
        private Label label8;
        private CheckBox cbClipBoard;
        private GroupBox groupBox3;
        private Button btnRun;
        private Button btnFileName;
        private TextBox txtFileName;
        private Label label7;
        private CheckBox cbFile;
        private CheckBox cbRuby;
        private CheckBox cbBr;
        private CheckBox cbAllP;
        private CheckBox cbMes;
        private Label label10;
        private TextBox txtClass;
        private Label label9;
        private CheckBox cbTitle;
        private CheckBox cbReturn;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cbFullNode = new System.Windows.Forms.CheckBox();
            this.cbNodeStory = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBodyFooter = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbTitleTab = new System.Windows.Forms.CheckBox();
            this.txtBodyHeader = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTitleFooter = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTitleHeader = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbClipBoard = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbFile = new System.Windows.Forms.CheckBox();
            this.btnFileName = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbRuby = new System.Windows.Forms.CheckBox();
            this.cbBr = new System.Windows.Forms.CheckBox();
            this.cbAllP = new System.Windows.Forms.CheckBox();
            this.cbMes = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtClass = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbTitle = new System.Windows.Forms.CheckBox();
            this.cbReturn = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbFullNode
            // 
            this.cbFullNode.AutoSize = true;
            this.cbFullNode.Location = new System.Drawing.Point(13, 13);
            this.cbFullNode.Margin = new System.Windows.Forms.Padding(4);
            this.cbFullNode.Name = "cbFullNode";
            this.cbFullNode.Size = new System.Drawing.Size(369, 20);
            this.cbFullNode.TabIndex = 0;
            this.cbFullNode.Text = "子供のノードを含めた、ノード（文章）をテキスト化する。";
            this.cbFullNode.UseVisualStyleBackColor = true;
            // 
            // cbNodeStory
            // 
            this.cbNodeStory.AutoSize = true;
            this.cbNodeStory.Location = new System.Drawing.Point(12, 47);
            this.cbNodeStory.Name = "cbNodeStory";
            this.cbNodeStory.Size = new System.Drawing.Size(139, 20);
            this.cbNodeStory.TabIndex = 1;
            this.cbNodeStory.Text = "文章ノードが対象";
            this.cbNodeStory.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbTitle);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.txtBodyFooter);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cbTitleTab);
            this.groupBox1.Controls.Add(this.txtBodyHeader);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtTitleFooter);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTitleHeader);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtFooter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtHeader);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 604);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出力設定";
            // 
            // txtBodyFooter
            // 
            this.txtBodyFooter.Location = new System.Drawing.Point(123, 282);
            this.txtBodyFooter.Multiline = true;
            this.txtBodyFooter.Name = "txtBodyFooter";
            this.txtBodyFooter.Size = new System.Drawing.Size(404, 72);
            this.txtBodyFooter.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "本文フッター：";
            // 
            // cbTitleTab
            // 
            this.cbTitleTab.AutoSize = true;
            this.cbTitleTab.Location = new System.Drawing.Point(248, 22);
            this.cbTitleTab.Name = "cbTitleTab";
            this.cbTitleTab.Size = new System.Drawing.Size(243, 20);
            this.cbTitleTab.TabIndex = 1;
            this.cbTitleTab.Text = "タイトル/本文をタブで字下げする。";
            this.cbTitleTab.UseVisualStyleBackColor = true;
            // 
            // txtBodyHeader
            // 
            this.txtBodyHeader.Location = new System.Drawing.Point(123, 204);
            this.txtBodyHeader.Multiline = true;
            this.txtBodyHeader.Name = "txtBodyHeader";
            this.txtBodyHeader.Size = new System.Drawing.Size(404, 72);
            this.txtBodyHeader.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 16);
            this.label5.TabIndex = 12;
            this.label5.Text = "本文ヘッダー：";
            // 
            // txtTitleFooter
            // 
            this.txtTitleFooter.Location = new System.Drawing.Point(123, 360);
            this.txtTitleFooter.Multiline = true;
            this.txtTitleFooter.Name = "txtTitleFooter";
            this.txtTitleFooter.Size = new System.Drawing.Size(404, 72);
            this.txtTitleFooter.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 363);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 16);
            this.label4.TabIndex = 14;
            this.label4.Text = "タイトルフッター：";
            // 
            // txtTitleHeader
            // 
            this.txtTitleHeader.Location = new System.Drawing.Point(123, 126);
            this.txtTitleHeader.Multiline = true;
            this.txtTitleHeader.Name = "txtTitleHeader";
            this.txtTitleHeader.Size = new System.Drawing.Size(404, 72);
            this.txtTitleHeader.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "タイトルヘッダー：";
            // 
            // txtFooter
            // 
            this.txtFooter.Location = new System.Drawing.Point(123, 522);
            this.txtFooter.Multiline = true;
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(404, 72);
            this.txtFooter.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 525);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "フッター：";
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(122, 48);
            this.txtHeader.Multiline = true;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(404, 72);
            this.txtHeader.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ヘッダー：";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(464, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(464, 40);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 32);
            this.btnAbout.TabIndex = 7;
            this.btnAbout.Text = "About...";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbMes);
            this.groupBox2.Controls.Add(this.btnRun);
            this.groupBox2.Controls.Add(this.btnFileName);
            this.groupBox2.Controls.Add(this.txtFileName);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cbFile);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cbClipBoard);
            this.groupBox2.Location = new System.Drawing.Point(12, 691);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 100);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出力";
            // 
            // cbClipBoard
            // 
            this.cbClipBoard.AutoSize = true;
            this.cbClipBoard.Location = new System.Drawing.Point(124, 28);
            this.cbClipBoard.Name = "cbClipBoard";
            this.cbClipBoard.Size = new System.Drawing.Size(150, 20);
            this.cbClipBoard.TabIndex = 0;
            this.cbClipBoard.Text = "クリップボードに出力";
            this.cbClipBoard.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "出力先";
            // 
            // cbFile
            // 
            this.cbFile.AutoSize = true;
            this.cbFile.Location = new System.Drawing.Point(280, 28);
            this.cbFile.Name = "cbFile";
            this.cbFile.Size = new System.Drawing.Size(116, 20);
            this.cbFile.TabIndex = 2;
            this.cbFile.Text = "ファイルに保存";
            this.cbFile.UseVisualStyleBackColor = true;
            this.cbFile.CheckStateChanged += new System.EventHandler(this.cbFile_CheckStateChanged);
            // 
            // btnFileName
            // 
            this.btnFileName.Location = new System.Drawing.Point(389, 57);
            this.btnFileName.Name = "btnFileName";
            this.btnFileName.Size = new System.Drawing.Size(32, 32);
            this.btnFileName.TabIndex = 11;
            this.btnFileName.Text = "...";
            this.btnFileName.UseVisualStyleBackColor = true;
            this.btnFileName.Click += new System.EventHandler(this.btnFileName_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(124, 62);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(259, 23);
            this.txtFileName.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "出力ファイル名：";
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(451, 57);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 32);
            this.btnRun.TabIndex = 13;
            this.btnRun.Text = "実行";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtClass);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cbRuby);
            this.groupBox3.Controls.Add(this.cbBr);
            this.groupBox3.Controls.Add(this.cbAllP);
            this.groupBox3.Location = new System.Drawing.Point(123, 438);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(403, 78);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "変換";
            // 
            // cbRuby
            // 
            this.cbRuby.AutoSize = true;
            this.cbRuby.Location = new System.Drawing.Point(125, 48);
            this.cbRuby.Name = "cbRuby";
            this.cbRuby.Size = new System.Drawing.Size(181, 20);
            this.cbRuby.TabIndex = 10;
            this.cbRuby.Text = "|ｘｘ《ｘｘｘ》→ルビタグ変換";
            this.cbRuby.UseVisualStyleBackColor = true;
            // 
            // cbBr
            // 
            this.cbBr.AutoSize = true;
            this.cbBr.Location = new System.Drawing.Point(15, 48);
            this.cbBr.Name = "cbBr";
            this.cbBr.Size = new System.Drawing.Size(104, 20);
            this.cbBr.TabIndex = 9;
            this.cbBr.Text = "改行→<br>";
            this.cbBr.UseVisualStyleBackColor = true;
            // 
            // cbAllP
            // 
            this.cbAllP.AutoSize = true;
            this.cbAllP.Location = new System.Drawing.Point(15, 22);
            this.cbAllP.Name = "cbAllP";
            this.cbAllP.Size = new System.Drawing.Size(135, 20);
            this.cbAllP.TabIndex = 8;
            this.cbAllP.Text = "文章を<p>で括る";
            this.cbAllP.UseVisualStyleBackColor = true;
            // 
            // cbMes
            // 
            this.cbMes.AutoSize = true;
            this.cbMes.Location = new System.Drawing.Point(402, 28);
            this.cbMes.Name = "cbMes";
            this.cbMes.Size = new System.Drawing.Size(129, 20);
            this.cbMes.TabIndex = 14;
            this.cbMes.Text = "メッセージを抑止";
            this.cbMes.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(156, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 16);
            this.label9.TabIndex = 11;
            this.label9.Text = "（class=";
            // 
            // txtClass
            // 
            this.txtClass.Location = new System.Drawing.Point(218, 20);
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new System.Drawing.Size(100, 23);
            this.txtClass.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(326, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 16);
            this.label10.TabIndex = 13;
            this.label10.Text = "）";
            // 
            // cbTitle
            // 
            this.cbTitle.AutoSize = true;
            this.cbTitle.Location = new System.Drawing.Point(123, 22);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(117, 20);
            this.cbTitle.TabIndex = 17;
            this.cbTitle.Text = "タイトルを出力";
            this.cbTitle.UseVisualStyleBackColor = true;
            // 
            // cbReturn
            // 
            this.cbReturn.AutoSize = true;
            this.cbReturn.Location = new System.Drawing.Point(201, 47);
            this.cbReturn.Name = "cbReturn";
            this.cbReturn.Size = new System.Drawing.Size(240, 20);
            this.cbReturn.TabIndex = 11;
            this.cbReturn.Text = "ヘッダー/フッター後に改行を入れる";
            this.cbReturn.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 803);
            this.Controls.Add(this.cbReturn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbNodeStory);
            this.Controls.Add(this.cbFullNode);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "テキスト出力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
