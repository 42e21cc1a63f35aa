namespace CBBoard
{
    partial class frmTemplate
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbLocal = new System.Windows.Forms.GroupBox();
            this.btnLocalView = new System.Windows.Forms.Button();
            this.btnLocalAdd = new System.Windows.Forms.Button();
            this.btnLocalDelete = new System.Windows.Forms.Button();
            this.listLocal = new System.Windows.Forms.ListView();
            this.gpGlobal = new System.Windows.Forms.GroupBox();
            this.btnGlobalView = new System.Windows.Forms.Button();
            this.btnGlobalAdd = new System.Windows.Forms.Button();
            this.btnGlobalDelete = new System.Windows.Forms.Button();
            this.listGlobal = new System.Windows.Forms.ListView();
            this.gbTemplate = new System.Windows.Forms.GroupBox();
            this.btnReplace = new System.Windows.Forms.Button();
            this.lblIndex = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.gbLocal.SuspendLayout();
            this.gpGlobal.SuspendLayout();
            this.gbTemplate.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbLocal);
            this.groupBox1.Controls.Add(this.gpGlobal);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 530);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "テンプレート名";
            // 
            // gbLocal
            // 
            this.gbLocal.Controls.Add(this.btnLocalView);
            this.gbLocal.Controls.Add(this.btnLocalAdd);
            this.gbLocal.Controls.Add(this.btnLocalDelete);
            this.gbLocal.Controls.Add(this.listLocal);
            this.gbLocal.Location = new System.Drawing.Point(6, 232);
            this.gbLocal.Name = "gbLocal";
            this.gbLocal.Size = new System.Drawing.Size(255, 292);
            this.gbLocal.TabIndex = 1;
            this.gbLocal.TabStop = false;
            this.gbLocal.Text = "ローカル（小説単位）";
            // 
            // btnLocalView
            // 
            this.btnLocalView.Location = new System.Drawing.Point(87, 254);
            this.btnLocalView.Name = "btnLocalView";
            this.btnLocalView.Size = new System.Drawing.Size(75, 32);
            this.btnLocalView.TabIndex = 2;
            this.btnLocalView.Text = "編集";
            this.btnLocalView.UseVisualStyleBackColor = true;
            this.btnLocalView.Click += new System.EventHandler(this.btnLocalView_Click);
            // 
            // btnLocalAdd
            // 
            this.btnLocalAdd.Location = new System.Drawing.Point(168, 254);
            this.btnLocalAdd.Name = "btnLocalAdd";
            this.btnLocalAdd.Size = new System.Drawing.Size(75, 32);
            this.btnLocalAdd.TabIndex = 1;
            this.btnLocalAdd.Text = "新規";
            this.btnLocalAdd.UseVisualStyleBackColor = true;
            this.btnLocalAdd.Click += new System.EventHandler(this.btnLocalAdd_Click);
            // 
            // btnLocalDelete
            // 
            this.btnLocalDelete.Location = new System.Drawing.Point(6, 254);
            this.btnLocalDelete.Name = "btnLocalDelete";
            this.btnLocalDelete.Size = new System.Drawing.Size(75, 32);
            this.btnLocalDelete.TabIndex = 3;
            this.btnLocalDelete.Text = "削除";
            this.btnLocalDelete.UseVisualStyleBackColor = true;
            this.btnLocalDelete.Click += new System.EventHandler(this.btnLocalDelete_Click);
            // 
            // listLocal
            // 
            this.listLocal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listLocal.FullRowSelect = true;
            this.listLocal.GridLines = true;
            this.listLocal.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listLocal.HideSelection = false;
            this.listLocal.Location = new System.Drawing.Point(6, 22);
            this.listLocal.Name = "listLocal";
            this.listLocal.Size = new System.Drawing.Size(237, 224);
            this.listLocal.TabIndex = 0;
            this.listLocal.UseCompatibleStateImageBehavior = false;
            this.listLocal.View = System.Windows.Forms.View.Details;
            this.listLocal.DoubleClick += new System.EventHandler(this.listLocal_DoubleClick);
            // 
            // gpGlobal
            // 
            this.gpGlobal.Controls.Add(this.btnGlobalView);
            this.gpGlobal.Controls.Add(this.btnGlobalAdd);
            this.gpGlobal.Controls.Add(this.btnGlobalDelete);
            this.gpGlobal.Controls.Add(this.listGlobal);
            this.gpGlobal.Location = new System.Drawing.Point(6, 22);
            this.gpGlobal.Name = "gpGlobal";
            this.gpGlobal.Size = new System.Drawing.Size(255, 204);
            this.gpGlobal.TabIndex = 0;
            this.gpGlobal.TabStop = false;
            this.gpGlobal.Text = "グルーバル";
            // 
            // btnGlobalView
            // 
            this.btnGlobalView.Location = new System.Drawing.Point(87, 161);
            this.btnGlobalView.Name = "btnGlobalView";
            this.btnGlobalView.Size = new System.Drawing.Size(75, 32);
            this.btnGlobalView.TabIndex = 2;
            this.btnGlobalView.Text = "編集";
            this.btnGlobalView.UseVisualStyleBackColor = true;
            this.btnGlobalView.Click += new System.EventHandler(this.btnGlobalView_Click);
            // 
            // btnGlobalAdd
            // 
            this.btnGlobalAdd.Location = new System.Drawing.Point(168, 161);
            this.btnGlobalAdd.Name = "btnGlobalAdd";
            this.btnGlobalAdd.Size = new System.Drawing.Size(75, 32);
            this.btnGlobalAdd.TabIndex = 1;
            this.btnGlobalAdd.Text = "新規";
            this.btnGlobalAdd.UseVisualStyleBackColor = true;
            this.btnGlobalAdd.Click += new System.EventHandler(this.btnGlobalAdd_Click);
            // 
            // btnGlobalDelete
            // 
            this.btnGlobalDelete.Location = new System.Drawing.Point(6, 161);
            this.btnGlobalDelete.Name = "btnGlobalDelete";
            this.btnGlobalDelete.Size = new System.Drawing.Size(75, 32);
            this.btnGlobalDelete.TabIndex = 3;
            this.btnGlobalDelete.Text = "削除";
            this.btnGlobalDelete.UseVisualStyleBackColor = true;
            this.btnGlobalDelete.Click += new System.EventHandler(this.btnGlobalDelete_Click);
            // 
            // listGlobal
            // 
            this.listGlobal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listGlobal.FullRowSelect = true;
            this.listGlobal.GridLines = true;
            this.listGlobal.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listGlobal.HideSelection = false;
            this.listGlobal.Location = new System.Drawing.Point(6, 22);
            this.listGlobal.MultiSelect = false;
            this.listGlobal.Name = "listGlobal";
            this.listGlobal.Size = new System.Drawing.Size(237, 133);
            this.listGlobal.TabIndex = 0;
            this.listGlobal.UseCompatibleStateImageBehavior = false;
            this.listGlobal.View = System.Windows.Forms.View.Details;
            this.listGlobal.DoubleClick += new System.EventHandler(this.listGlobal_DoubleClick);
            // 
            // gbTemplate
            // 
            this.gbTemplate.Controls.Add(this.btnReplace);
            this.gbTemplate.Controls.Add(this.lblIndex);
            this.gbTemplate.Controls.Add(this.btnUpdate);
            this.gbTemplate.Controls.Add(this.groupBox7);
            this.gbTemplate.Controls.Add(this.txtName);
            this.gbTemplate.Controls.Add(this.label1);
            this.gbTemplate.Controls.Add(this.btnSave);
            this.gbTemplate.Controls.Add(this.groupBox6);
            this.gbTemplate.Controls.Add(this.groupBox5);
            this.gbTemplate.Location = new System.Drawing.Point(287, 12);
            this.gbTemplate.Name = "gbTemplate";
            this.gbTemplate.Size = new System.Drawing.Size(413, 492);
            this.gbTemplate.TabIndex = 1;
            this.gbTemplate.TabStop = false;
            this.gbTemplate.Text = "掲示板テンプレート";
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(62, 454);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(145, 32);
            this.btnReplace.TabIndex = 6;
            this.btnReplace.Text = "交換文字列表示";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(3, 462);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 16);
            this.lblIndex.TabIndex = 5;
            this.lblIndex.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(233, 454);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(84, 32);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "保存";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtBody);
            this.groupBox7.Location = new System.Drawing.Point(6, 205);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(401, 137);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ボディ";
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(6, 22);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(389, 106);
            this.txtBody.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(62, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(339, 23);
            this.txtName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "名前：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(323, 454);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 32);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "新規追加";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtFooter);
            this.groupBox6.Location = new System.Drawing.Point(6, 348);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(401, 100);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "フッター";
            // 
            // txtFooter
            // 
            this.txtFooter.Location = new System.Drawing.Point(6, 22);
            this.txtFooter.Multiline = true;
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooter.Size = new System.Drawing.Size(389, 72);
            this.txtFooter.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtHeader);
            this.groupBox5.Location = new System.Drawing.Point(6, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(401, 151);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ヘッダー";
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(6, 22);
            this.txtHeader.Multiline = true;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeader.Size = new System.Drawing.Size(389, 123);
            this.txtHeader.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(620, 510);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(287, 510);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 32);
            this.btnAbout.TabIndex = 3;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名前";
            this.columnHeader1.Width = 218;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "名前";
            this.columnHeader2.Width = 218;
            // 
            // frmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 548);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbTemplate);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "掲示板テンプレート管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTemplate_FormClosed);
            this.Load += new System.EventHandler(this.frmTemplate_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbLocal.ResumeLayout(false);
            this.gpGlobal.ResumeLayout(false);
            this.gbTemplate.ResumeLayout(false);
            this.gbTemplate.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbLocal;
        private System.Windows.Forms.GroupBox gpGlobal;
        private System.Windows.Forms.GroupBox gbTemplate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.TextBox txtFooter;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.ListView listLocal;
        private System.Windows.Forms.ListView listGlobal;
        private System.Windows.Forms.Button btnLocalView;
        private System.Windows.Forms.Button btnLocalAdd;
        private System.Windows.Forms.Button btnLocalDelete;
        private System.Windows.Forms.Button btnGlobalView;
        private System.Windows.Forms.Button btnGlobalAdd;
        private System.Windows.Forms.Button btnGlobalDelete;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
