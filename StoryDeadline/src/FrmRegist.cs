/*
 * Edits one deadline record handed in by the caller. On load, the form restores its saved screen
 * position and, when the record reports data, copies each field into the controls. The 反映 button
 * writes every control back into the record, puts it in Tag and closes with OK. Cancel closes
 * without writing anything. The site button opens the entered URL, and the browse button fills the
 * project path and ticks the story-file box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CorePack;

namespace StoryDeadline
{
    public class FrmRegist : Form
    {
        // 締切データ
        private readonly CDeadlineData dd;

        private IContainer components;
        private Label label1;
        private TextBox txtName;
        private Label label2;
        private TextBox txtUrl;
        private Button btnSite;
        private Label label3;
        private TextBox txtOutline;
        private Label label4;
        private TextBox txtCategory;
        private Label label5;
        private NumericUpDown numGoal;
        private Label label6;
        private DateTimePicker dtDeadline1;
        private Label label7;
        private DateTimePicker dtDeadline2;
        private Label label8;
        private DateTimePicker dtDeadline3;
        private Label label9;
        private TextBox txtStoryFile;
        private CheckBox cbStoryFile;
        private Button btnStoryFile;
        private NumericUpDown numCount;
        private Label label10;
        private Button btnCancel;
        private Button btnClose;
        private CheckBox cbDelete;
        private TextBox txtNodeName;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private NumericUpDown numStartCount;
        private Label label15;

        // 締切編集・登録
        public FrmRegist(CDeadlineData objApp)
        {
            InitializeComponent();
            // Controls exist before Load fires FrmInit, so both the controls and the record are
            // ready by then.
            this.dd = objApp;
        }

        // --------------------------------------------------------------
            private void FrmInit()
        {
            // Without data the designer defaults stay in place: goal 2000, counts 0, and each
            // picker at its default value.
            if (this.dd.IsData)
            {
                this.txtName.Text = this.dd.Name;
                this.txtCategory.Text = this.dd.Category;
                this.txtOutline.Text = this.dd.Outline;
                this.txtStoryFile.Text = this.dd.StoryFileName;
                this.txtNodeName.Text = this.dd.StartNode;
                this.txtUrl.Text = this.dd.SiteUrl;
                // numGoal accepts 1 to 9999999; unlike the two counts below, an out-of-range value
                // is not caught here and the exception propagates.
                this.numGoal.Value = this.dd.GoalCount;
                // Setting Value outside the control's range (0 to 9999999) throws, so the catch
                // falls back to 0; a stored count of -5 or 10000000 shows as 0.
                try
                {
                    this.numCount.Value = this.dd.NowCount;
                }
                catch
                {
                    this.numCount.Value = 0;
                }
                try
                {
                    this.numStartCount.Value = this.dd.StartCount;
                }
                catch
                {
                    this.numStartCount.Value = 0;
                }

                // A date outside the picker's MinDate to MaxDate range, such as DateTime.MinValue,
                // makes this assignment throw.
                this.dtDeadline1.Value = this.dd.FirstDeadline;
                this.dtDeadline2.Value = this.dd.LastDeadline;
                this.dtDeadline3.Value = this.dd.HellDeadline;

                // Any non-zero flag shows as checked, while saving writes back only 0 or 1, so a
                // stored 2 becomes 1 after 反映.
                if (this.dd.IsDelete == 0)
                {
                    this.cbDelete.Checked = false;
                }
                else
                {
                    this.cbDelete.Checked = true;
                }

                if (this.dd.IsStoryFile == 0)
                {
                    this.cbStoryFile.Checked = false;
                }
                else
                {
                    this.cbStoryFile.Checked = true;
                }

            }

        }

        // --------------------------------------------------------------
        private void FrmRegist_Load(object sender, EventArgs e)
        {
            // Pairs with FrmRegist_FormClosing, which stores the position this line reads.
            this.Location = Properties.Settings.Default.frmRegistPoint;
            this.FrmInit();
        }




        // --------------------------------------------------------------
        private void FrmRegist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including cancel and the title-bar button, so the position
            // is saved whatever the result.
            Properties.Settings.Default.frmRegistPoint = this.Location;
            Properties.Settings.Default.Save();
        }


        // --------------------------------------------------------------
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // No validation runs; whatever the controls hold is copied as is.
            this.dd.Name        = this.txtName.Text;
            this.dd.Category    = this.txtCategory.Text;
            this.dd.Outline     = this.txtOutline.Text;
            this.dd.StoryFileName   = this.txtStoryFile.Text;
            this.dd.StartNode   = this.txtNodeName.Text;
            this.dd.SiteUrl         = this.txtUrl.Text;
            // DecimalPlaces stays 0 and the maximum is 9999999, so each decimal Value is whole and
            // fits in int.
            this.dd.GoalCount  = (int)this.numGoal.Value;
            this.dd.NowCount   = (int)this.numCount.Value;
            this.dd.StartCount = (int)this.numStartCount.Value;
            this.dd.FirstDeadline = this.dtDeadline1.Value;
            this.dd.LastDeadline  = this.dtDeadline2.Value;
            this.dd.HellDeadline = this.dtDeadline3.Value;
            if (this.cbDelete.Checked) { this.dd.IsDelete = 1; }
            else                       { this.dd.IsDelete = 0; }
            if (this.cbStoryFile.Checked) { this.dd.IsStoryFile = 1; } 
            else { this.dd.IsStoryFile = 0; }
            // Tag gives the caller the edited record after ShowDialog returns.
            this.Tag = this.dd;

            // OK is the caller's signal to keep the record; the cancel path leaves dd untouched.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // --------------------------------------------------------------
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc arrives here as well.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // --------------------------------------------------------------
        private void BtnSite_Click(object sender, EventArgs e)
        {
            string strUrl = this.txtUrl.Text;
            // Only an empty box is skipped; text made of spaces is still passed on.
            if (strUrl != "")
            {
                CCorePack.Shell(true, "", strUrl);
            }

        }

        // --------------------------------------------------------------
        private void BtnStoryFile_Click(object sender, EventArgs e)
        {
            // FilterIndex 1 preselects the .sep entry, and CheckFileExists lets OK return only an
            // existing file.
            OpenFileDialog of1 = new OpenFileDialog
            {
                FileName = "*.sep",
                Filter = "StoryEditor Project File(*.sep)|*.sep|すべてのファイル(*.*)|*.*",
                FilterIndex = 1,
                Title = "ファイルを選択してください",
                RestoreDirectory = true,
                CheckFileExists = true,
                CheckPathExists = true
            };
            // If the dialog is cancelled, the path and checkbox stay as they were.
            if (of1.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(of1.FileName);
                this.txtStoryFile.Text  = of1.FileName;
                // Picking a file ticks the box; clearing the path does not untick it.
                this.cbStoryFile.Checked = true;
            }

        }

        // --------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose releases the form and the controls added to it.
            base.Dispose(disposing);
        }

        // --------------------------------------------------------------
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.txtUrl = new TextBox();
            this.btnSite = new Button();
            this.label3 = new Label();
            this.txtOutline = new TextBox();
            this.label4 = new Label();
            this.txtCategory = new TextBox();
            this.label5 = new Label();
            this.numGoal = new NumericUpDown();
            this.label6 = new Label();
            this.dtDeadline1 = new DateTimePicker();
            this.label7 = new Label();
            this.dtDeadline2 = new DateTimePicker();
            this.label8 = new Label();
            this.dtDeadline3 = new DateTimePicker();
            this.label9 = new Label();
            this.txtStoryFile = new TextBox();
            this.cbStoryFile = new CheckBox();
            this.btnStoryFile = new Button();
            this.numCount = new NumericUpDown();
            this.label10 = new Label();
            this.btnCancel = new Button();
            this.btnClose = new Button();
            this.cbDelete = new CheckBox();
            this.txtNodeName = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.numStartCount = new NumericUpDown();
            this.label15 = new Label();
            ((ISupportInitialize)(this.numGoal)).BeginInit();
            ((ISupportInitialize)(this.numCount)).BeginInit();
            ((ISupportInitialize)(this.numStartCount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "締切名：";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(82, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(210, 23);
            this.txtName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "URL：";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new Point(82, 34);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new Size(154, 23);
            this.txtUrl.TabIndex = 3;
            // 
            // btnSite
            // 
            this.btnSite.Location = new Point(242, 31);
            this.btnSite.Name = "btnSite";
            this.btnSite.Size = new Size(50, 29);
            this.btnSite.TabIndex = 4;
            this.btnSite.Text = "確認";
            this.btnSite.UseVisualStyleBackColor = true;
            this.btnSite.Click += new EventHandler(this.BtnSite_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "要項：";
            // 
            // txtOutline
            // 
            this.txtOutline.Location = new Point(82, 63);
            this.txtOutline.Name = "txtOutline";
            this.txtOutline.Size = new Size(210, 23);
            this.txtOutline.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "カテゴリ：";
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new Point(82, 92);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new Size(210, 23);
            this.txtCategory.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new Size(96, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "必要文字数：";
            // 
            // numGoal
            // 
            this.numGoal.Increment = 10;
            this.numGoal.Location = new Point(172, 121);
            this.numGoal.Maximum = 9999999;
            this.numGoal.Minimum = 1;
            this.numGoal.Name = "numGoal";
            this.numGoal.Size = new Size(120, 23);
            this.numGoal.TabIndex = 10;
            this.numGoal.TextAlign = HorizontalAlignment.Right;
            this.numGoal.Value = 2000;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Size = new Size(117, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "自分なりの締切：";
            // 
            // dtDeadline1
            // 
            this.dtDeadline1.Location = new Point(135, 150);
            this.dtDeadline1.Name = "dtDeadline1";
            this.dtDeadline1.Size = new Size(157, 23);
            this.dtDeadline1.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 184);
            this.label7.Name = "label7";
            this.label7.Size = new Size(93, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "本当の締切：";
            // 
            // dtDeadline2
            // 
            this.dtDeadline2.Location = new Point(135, 179);
            this.dtDeadline2.Name = "dtDeadline2";
            this.dtDeadline2.Size = new Size(157, 23);
            this.dtDeadline2.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 213);
            this.label8.Name = "label8";
            this.label8.Size = new Size(94, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "限界な締切：";
            // 
            // dtDeadline3
            // 
            this.dtDeadline3.Location = new Point(135, 208);
            this.dtDeadline3.Name = "dtDeadline3";
            this.dtDeadline3.Size = new Size(157, 23);
            this.dtDeadline3.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 240);
            this.label9.Name = "label9";
            this.label9.Size = new Size(61, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "ファイル：";
            // 
            // txtStoryFile
            // 
            this.txtStoryFile.Location = new Point(82, 237);
            this.txtStoryFile.Name = "txtStoryFile";
            this.txtStoryFile.Size = new Size(178, 23);
            this.txtStoryFile.TabIndex = 18;
            // 
            // cbStoryFile
            // 
            this.cbStoryFile.AutoSize = true;
            this.cbStoryFile.Location = new Point(82, 360);
            this.cbStoryFile.Name = "cbStoryFile";
            this.cbStoryFile.Size = new Size(155, 20);
            this.cbStoryFile.TabIndex = 19;
            this.cbStoryFile.Text = "StoryEditor ファイル";
            this.cbStoryFile.UseVisualStyleBackColor = true;
            // 
            // btnStoryFile
            // 
            this.btnStoryFile.Location = new Point(266, 234);
            this.btnStoryFile.Name = "btnStoryFile";
            this.btnStoryFile.Size = new Size(26, 29);
            this.btnStoryFile.TabIndex = 20;
            this.btnStoryFile.Text = "...";
            this.btnStoryFile.UseVisualStyleBackColor = true;
            this.btnStoryFile.Click += new EventHandler(this.BtnStoryFile_Click);
            // 
            // numCount
            // 
            this.numCount.Increment = 100;
            this.numCount.Location = new Point(172, 415);
            this.numCount.Maximum = 9999999;
            this.numCount.Name = "numCount";
            this.numCount.Size = new Size(120, 23);
            this.numCount.TabIndex = 22;
            this.numCount.TextAlign = HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(12, 417);
            this.label10.Name = "label10";
            this.label10.Size = new Size(109, 16);
            this.label10.TabIndex = 21;
            this.label10.Text = "現在の文字数：";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(15, 479);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 34);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(187, 479);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(105, 34);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "反映";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // cbDelete
            // 
            this.cbDelete.AutoSize = true;
            this.cbDelete.Location = new Point(15, 445);
            this.cbDelete.Name = "cbDelete";
            this.cbDelete.Size = new Size(198, 20);
            this.cbDelete.TabIndex = 26;
            this.cbDelete.Text = "終了（メイン画面から削除）";
            this.cbDelete.UseVisualStyleBackColor = true;
            // 
            // txtNodeName
            // 
            this.txtNodeName.Location = new Point(82, 288);
            this.txtNodeName.Name = "txtNodeName";
            this.txtNodeName.Size = new Size(210, 23);
            this.txtNodeName.TabIndex = 28;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 291);
            this.label11.Name = "label11";
            this.label11.Size = new Size(68, 16);
            this.label11.TabIndex = 27;
            this.label11.Text = "ノード名：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(82, 318);
            this.label12.Name = "label12";
            this.label12.Size = new Size(186, 16);
            this.label12.TabIndex = 29;
            this.label12.Text = "文字数カウント開始ノード名";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.Red;
            this.label13.Location = new Point(82, 341);
            this.label13.Name = "label13";
            this.label13.Size = new Size(156, 16);
            this.label13.TabIndex = 30;
            this.label13.Text = "未設定時はStory全体";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(82, 263);
            this.label14.Name = "label14";
            this.label14.Size = new Size(180, 16);
            this.label14.TabIndex = 31;
            this.label14.Text = "StoryEditor ファイル(*.sep)";
            // 
            // numStartCount
            // 
            this.numStartCount.Increment = 100;
            this.numStartCount.Location = new Point(172, 386);
            this.numStartCount.Maximum = 9999999;
            this.numStartCount.Name = "numStartCount";
            this.numStartCount.Size = new Size(120, 23);
            this.numStartCount.TabIndex = 34;
            this.numStartCount.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(12, 388);
            this.label15.Name = "label15";
            this.label15.Size = new Size(109, 16);
            this.label15.TabIndex = 33;
            this.label15.Text = "開始の文字数：";
            // 
            // FrmRegist
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 522);
            this.Controls.Add(this.numStartCount);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNodeName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.numCount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnStoryFile);
            this.Controls.Add(this.cbStoryFile);
            this.Controls.Add(this.txtStoryFile);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtDeadline3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtDeadline2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtDeadline1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numGoal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOutline);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSite);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegist";
            this.Text = "締切登録/編集";
            this.FormClosing += new FormClosingEventHandler(this.FrmRegist_FormClosing);
            this.Load += new EventHandler(this.FrmRegist_Load);
            ((ISupportInitialize)(this.numGoal)).EndInit();
            ((ISupportInitialize)(this.numCount)).EndInit();
            ((ISupportInitialize)(this.numStartCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
