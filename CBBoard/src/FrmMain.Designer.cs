namespace CBBoard
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAsAdd = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.listBoard = new System.Windows.Forms.ListView();
            this.btnView = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbBody = new System.Windows.Forms.GroupBox();
            this.lblIndex = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnMemberReload = new System.Windows.Forms.Button();
            this.btnMember = new System.Windows.Forms.Button();
            this.cbName = new System.Windows.Forms.ComboBox();
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOrganization = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAuto = new System.Windows.Forms.CheckBox();
            this.lblAuto = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnMake = new System.Windows.Forms.Button();
            this.gbMake = new System.Windows.Forms.GroupBox();
            this.rbMake03 = new System.Windows.Forms.RadioButton();
            this.rbMake02 = new System.Windows.Forms.RadioButton();
            this.rbMake01 = new System.Windows.Forms.RadioButton();
            this.btnTemplate = new System.Windows.Forms.Button();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.gbBody.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.gbMake.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAsAdd);
            this.groupBox1.Controls.Add(this.lblCount);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.listBoard);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 544);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "掲示板";
            // 
            // btnAsAdd
            // 
            this.btnAsAdd.Location = new System.Drawing.Point(173, 504);
            this.btnAsAdd.Name = "btnAsAdd";
            this.btnAsAdd.Size = new System.Drawing.Size(75, 32);
            this.btnAsAdd.TabIndex = 4;
            this.btnAsAdd.Text = "引用";
            this.btnAsAdd.UseVisualStyleBackColor = true;
            this.btnAsAdd.Click += new System.EventHandler(this.BtnAsAdd_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(104, 26);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(225, 16);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "0";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "概算文字数：";
            // 
            // listBoard
            // 
            this.listBoard.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listBoard.FullRowSelect = true;
            this.listBoard.GridLines = true;
            this.listBoard.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listBoard.HideSelection = false;
            this.listBoard.Location = new System.Drawing.Point(6, 49);
            this.listBoard.Name = "listBoard";
            this.listBoard.Size = new System.Drawing.Size(323, 449);
            this.listBoard.TabIndex = 2;
            this.listBoard.UseCompatibleStateImageBehavior = false;
            this.listBoard.View = System.Windows.Forms.View.Details;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(87, 504);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 32);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "編集";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.BtnView_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(254, 504);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 32);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "新規";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(6, 504);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 32);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // gbBody
            // 
            this.gbBody.Controls.Add(this.lblIndex);
            this.gbBody.Controls.Add(this.btnUpdate);
            this.gbBody.Controls.Add(this.txtBody);
            this.gbBody.Controls.Add(this.label8);
            this.gbBody.Controls.Add(this.btnSave);
            this.gbBody.Controls.Add(this.groupBox3);
            this.gbBody.Controls.Add(this.txtNumber);
            this.gbBody.Controls.Add(this.label1);
            this.gbBody.Location = new System.Drawing.Point(353, 38);
            this.gbBody.Name = "gbBody";
            this.gbBody.Size = new System.Drawing.Size(419, 518);
            this.gbBody.TabIndex = 4;
            this.gbBody.TabStop = false;
            this.gbBody.Text = "書き込み内容";
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(30, 486);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 16);
            this.lblIndex.TabIndex = 5;
            this.lblIndex.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(225, 478);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(91, 32);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "保存";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(33, 302);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(380, 170);
            this.txtBody.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 16);
            this.label8.TabIndex = 3;
            this.label8.Text = "本文(%BODY%)：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(322, 478);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 32);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "新規追加";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnMemberReload);
            this.groupBox3.Controls.Add(this.btnMember);
            this.groupBox3.Controls.Add(this.cbName);
            this.groupBox3.Controls.Add(this.txtIdentifier);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtAddress);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtOrganization);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtSex);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtAge);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(6, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(407, 231);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "投稿者（メンバー）";
            // 
            // btnMemberReload
            // 
            this.btnMemberReload.Location = new System.Drawing.Point(164, 196);
            this.btnMemberReload.Name = "btnMemberReload";
            this.btnMemberReload.Size = new System.Drawing.Size(75, 32);
            this.btnMemberReload.TabIndex = 12;
            this.btnMemberReload.Text = "再読込";
            this.btnMemberReload.UseVisualStyleBackColor = true;
            this.btnMemberReload.Click += new System.EventHandler(this.BtnMemberReload_Click);
            // 
            // btnMember
            // 
            this.btnMember.Location = new System.Drawing.Point(245, 196);
            this.btnMember.Name = "btnMember";
            this.btnMember.Size = new System.Drawing.Size(156, 32);
            this.btnMember.TabIndex = 13;
            this.btnMember.Text = "メンバー管理";
            this.btnMember.UseVisualStyleBackColor = true;
            this.btnMember.Click += new System.EventHandler(this.BtnMember_Click);
            // 
            // cbName
            // 
            this.cbName.FormattingEnabled = true;
            this.cbName.Location = new System.Drawing.Point(135, 22);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(266, 24);
            this.cbName.TabIndex = 1;
            this.cbName.SelectedIndexChanged += new System.EventHandler(this.CbName_SelectedIndexChanged);
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(180, 167);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(221, 23);
            this.txtIdentifier.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "識別子(%IDENTIFIER%)：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(155, 138);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(246, 23);
            this.txtAddress.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = "住所(%ADDRESS%)：";
            // 
            // txtOrganization
            // 
            this.txtOrganization.Location = new System.Drawing.Point(195, 109);
            this.txtOrganization.Name = "txtOrganization";
            this.txtOrganization.Size = new System.Drawing.Size(206, 23);
            this.txtOrganization.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(182, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "所属(%ORGANIZATION%)：";
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(135, 80);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(266, 23);
            this.txtSex.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "性別(%SEX%)：";
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(135, 51);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(266, 23);
            this.txtAge.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "年齢(%AGE%)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "名前(%NAME%)：";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(107, 20);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(111, 23);
            this.txtNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "番号(%NO%)：";
            // 
            // cbAuto
            // 
            this.cbAuto.AutoSize = true;
            this.cbAuto.Location = new System.Drawing.Point(454, 11);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Size = new System.Drawing.Size(151, 20);
            this.cbAuto.TabIndex = 0;
            this.cbAuto.Text = "生成時に自動採番";
            this.cbAuto.UseVisualStyleBackColor = true;
            this.cbAuto.CheckStateChanged += new System.EventHandler(this.CbAuto_CheckStateChanged);
            // 
            // lblAuto
            // 
            this.lblAuto.AutoSize = true;
            this.lblAuto.Location = new System.Drawing.Point(617, 12);
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Size = new System.Drawing.Size(79, 16);
            this.lblAuto.TabIndex = 1;
            this.lblAuto.Text = "開始番号：";
            // 
            // numStart
            // 
            this.numStart.Location = new System.Drawing.Point(702, 10);
            this.numStart.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(70, 23);
            this.numStart.TabIndex = 2;
            this.numStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnMake);
            this.groupBox4.Controls.Add(this.gbMake);
            this.groupBox4.Controls.Add(this.btnTemplate);
            this.groupBox4.Controls.Add(this.cbTemplate);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(12, 562);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(678, 108);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "生成";
            // 
            // btnMake
            // 
            this.btnMake.Location = new System.Drawing.Point(511, 67);
            this.btnMake.Name = "btnMake";
            this.btnMake.Size = new System.Drawing.Size(156, 32);
            this.btnMake.TabIndex = 3;
            this.btnMake.Text = "保存＆生成";
            this.btnMake.UseVisualStyleBackColor = true;
            this.btnMake.Click += new System.EventHandler(this.BtnMake_Click);
            // 
            // gbMake
            // 
            this.gbMake.Controls.Add(this.rbMake03);
            this.gbMake.Controls.Add(this.rbMake02);
            this.gbMake.Controls.Add(this.rbMake01);
            this.gbMake.Location = new System.Drawing.Point(103, 50);
            this.gbMake.Name = "gbMake";
            this.gbMake.Size = new System.Drawing.Size(402, 52);
            this.gbMake.TabIndex = 2;
            this.gbMake.TabStop = false;
            this.gbMake.Text = "生成場所";
            // 
            // rbMake03
            // 
            this.rbMake03.AutoSize = true;
            this.rbMake03.Checked = true;
            this.rbMake03.Location = new System.Drawing.Point(282, 23);
            this.rbMake03.Name = "rbMake03";
            this.rbMake03.Size = new System.Drawing.Size(57, 20);
            this.rbMake03.TabIndex = 2;
            this.rbMake03.TabStop = true;
            this.rbMake03.Text = "両方";
            this.rbMake03.UseVisualStyleBackColor = true;
            // 
            // rbMake02
            // 
            this.rbMake02.AutoSize = true;
            this.rbMake02.Location = new System.Drawing.Point(138, 23);
            this.rbMake02.Name = "rbMake02";
            this.rbMake02.Size = new System.Drawing.Size(109, 20);
            this.rbMake02.TabIndex = 1;
            this.rbMake02.Text = "ノードテキスト";
            this.rbMake02.UseVisualStyleBackColor = true;
            // 
            // rbMake01
            // 
            this.rbMake01.AutoSize = true;
            this.rbMake01.Location = new System.Drawing.Point(7, 23);
            this.rbMake01.Name = "rbMake01";
            this.rbMake01.Size = new System.Drawing.Size(104, 20);
            this.rbMake01.TabIndex = 0;
            this.rbMake01.Text = "クリップボード";
            this.rbMake01.UseVisualStyleBackColor = true;
            // 
            // btnTemplate
            // 
            this.btnTemplate.Location = new System.Drawing.Point(511, 15);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(156, 32);
            this.btnTemplate.TabIndex = 4;
            this.btnTemplate.Text = "テンプレート管理";
            this.btnTemplate.UseVisualStyleBackColor = true;
            this.btnTemplate.Click += new System.EventHandler(this.BtnTemplate_Click);
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(103, 20);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(402, 24);
            this.cbTemplate.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "テンプレート：";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(697, 632);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(697, 577);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 32);
            this.btnAbout.TabIndex = 7;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.BtnAbout_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "内容";
            this.columnHeader1.Width = 303;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 675);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.numStart);
            this.Controls.Add(this.lblAuto);
            this.Controls.Add(this.cbAuto);
            this.Controls.Add(this.gbBody);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "掲示板生成";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbBody.ResumeLayout(false);
            this.gbBody.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbMake.ResumeLayout(false);
            this.gbMake.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox gbBody;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.CheckBox cbAuto;
        private System.Windows.Forms.Label lblAuto;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOrganization;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListView listBoard;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnTemplate;
        private System.Windows.Forms.GroupBox gbMake;
        private System.Windows.Forms.RadioButton rbMake02;
        private System.Windows.Forms.RadioButton rbMake01;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnMake;
        private System.Windows.Forms.RadioButton rbMake03;
        private System.Windows.Forms.ComboBox cbName;
        private System.Windows.Forms.Button btnAsAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Button btnMember;
        private System.Windows.Forms.Button btnMemberReload;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
