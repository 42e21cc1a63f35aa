/*
 * Lets the user keep a list of posters as CBoardeMember records, shown by name in a list view and
 * edited in a detail panel, and stores them as JSON in a .bbm file named after the manuscript in
 * the same folder. On Load the form opens an INI file under the local application data folder,
 * restores its saved position, fills the list from the .bbm file and clears the panel. On closing
 * it writes its position back. Each list item carries its record in Tag, and every add, edit or
 * delete rewrites the whole file from the list's current order. lblIndex holds the row being
 * edited: Edit and New Add set it, and Save reads it.
 */
namespace CBBoard {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using CorePack;
    using Newtonsoft.Json;
    using PluginLibrary;

    public class FrmMember : Form {
        /// <summary>
        /// 原稿ファイル名
        /// </summary>
        private readonly string strNovelFileName;

        /// <summary>
        /// 設定保存用のIniFile
        /// </summary>
        private IniFile ini;

        private IContainer components;
        private Button btnAbout;
        private Button btnClose;
        private GroupBox groupBox1;
        private GroupBox gbMember;
        /// <summary>
        /// Holds editing state rather than display text: Tag holds the ListViewItem being edited,
        /// and Text holds its row index as a string, or "-1" when no row is chosen.
        /// </summary>
        private Label lblIndex;
        private Button btnView;
        private Button btnAdd;
        private Button btnDelete;
        /// <summary>
        /// Each item's Tag holds its CBoardeMember and its Text holds the name, and SaveMember
        /// writes the items in this order.
        /// </summary>
        private ListView listMember;
        private TextBox txtName;
        private TextBox txtIdentifier;
        private Label label9;
        private TextBox txtAddress;
        private Label label7;
        private TextBox txtOrganization;
        private Label label6;
        private TextBox txtSex;
        private Label label5;
        private TextBox txtAge;
        private Label label3;
        private Label label2;
        private TextBox txtMemo;
        private Label label1;
        private Button btnNewSave;
        private Button btnSave;
        private ColumnHeader columnHeader1;

        /// <summary>
        /// Only stores the manuscript path; the INI file and the list are set up later in
        /// FrmMember_Load, once the form loads.
        /// </summary>
        public FrmMember(string objFileName) {
            InitializeComponent();

            strNovelFileName = objFileName;
        }

        /// <summary>
        /// Windowの初期化処理。
        /// コントロールにデータを読み込む処理もここで行う。
        /// </summary>
        private void FrmInit() {
            // The value is "X,Y" as written by FrmFinishEx, so "120,80" places the form at
            // (120,80), and an empty value gives (0,0).
            string strLoction = ini["frmMember", "Location"];
            int x = 0;
            int y = 0;
            if (strLoction != "") {
                string[] li = strLoction.Split(',');
                try {
                    x = int.Parse(li[0]);
                    y = int.Parse(li[1]);
                } catch { }
            }
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// 各Text要素を初期化する。
        /// </summary>
        private void FrmClear() {
            // Leaves btnNewSave and btnSave as they were; only the panel is disabled, so they
            // can't be clicked until Edit or New enables the panel again.
            gbMember.Enabled = false;
            txtName.Text = "";
            txtIdentifier.Text = "";
            txtAddress.Text = "";
            txtAge.Text = "";
            txtSex.Text = "";
            txtMemo.Text = "";
            txtOrganization.Text = "";
            lblIndex.Tag = null;
            lblIndex.Text = "-1";
        }

        /// <summary>
        /// メンバーファイルをロードする
        /// </summary>
        /// <param name="strFileName">フルファイル名</param>
        private void LoadMember(string strFileName) {
            if (File.Exists(strFileName)) {
                try {
                    // Reads the whole file as UTF-8 text, then turns it into an array with one
                    // list row per record.
                    StreamReader sr = new StreamReader(
                        strFileName, Encoding.UTF8);
                    string strFile = sr.ReadToEnd();
                    sr.Close();
                    CBoardeMember[] members
                        = Newtonsoft.Json.JsonConvert.DeserializeObject<CBoardeMember[]>(strFile);
                    foreach (var item in members) {
                        ListViewItem lvi = new ListViewItem {
                            Tag = item,
                            Text = item.Name
                        };
                        this.listMember.Items.Add(lvi);
                    }
                } catch {
                    // ファイルが破壊されてたら、何もしない。
                }
            }
        }

        /// <summary>
        /// 原稿に付随するメンバーファイルをロードする。
        /// </summary>
        private void LoadMember() {
            // Clears first so that a reload never duplicates rows.
            this.listMember.Items.Clear();
            // フルファイル名
            string strLoadFileName
                = this.strNovelFileName;
            if (File.Exists(strLoadFileName)) {
                //　ファイル名取得
                string strChildFileName = Path.GetDirectoryName(strLoadFileName)
                    + "\\" + Path.GetFileNameWithoutExtension(strLoadFileName)
                    + ".bbm";
                if (File.Exists(strChildFileName)) {
                    try {
                        this.LoadMember(strChildFileName);
                    } catch {
                        // 読み込み要求のファイルが壊れていたら、
                        // クラッシュする。ので、プログラマとしては、絶対握る。
                        // 使用者には絶対に見しちゃいけないがで、メッセージボックスは使用しない。
                    }
                }
            }
        }

        private void SaveMember() {
            CBoardeMember[] members = new CBoardeMember[0];
            int count = 0;
            foreach (ListViewItem li in this.listMember.Items) {
                // Grows the array by one slot for each row, so it always matches the row count.
                Array.Resize<CBoardeMember>(ref members, count + 1);
                // The as cast stores null for any row whose Tag is not a CBoardeMember.
                members[count] = li.Tag as CBoardeMember;
                count++;
            }
            // An empty list is written too, so a deleted last member does not come back.
            string json =
                 Newtonsoft.Json.JsonConvert.SerializeObject(members);
            // フルファイル名
            string strLoadFileName
                = this.strNovelFileName;

            //　ファイル名取得
            string strChildFileName = Path.GetDirectoryName(strLoadFileName)
                + "\\" + Path.GetFileNameWithoutExtension(strLoadFileName)
                + ".bbm";
            // Passing false overwrites the file, so it always holds exactly the current list.
            StreamWriter sw = new StreamWriter(strChildFileName, false, Encoding.UTF8);
            sw.WriteLine(json);
            sw.Close();
        }

        /// <summary>
        /// フォームの終了時の後始末。
        /// </summary>
        private void FrmFinishEx() {
            // Writes the same "X,Y" format that FrmInit parses.
            this.ini["frmMember", "Location"] = this.Location.X.ToString() + "," + this.Location.Y.ToString();
        }
        private void FrmMember_Load(object sender, EventArgs e) {
            //構成ファイルを開く

            string strPath
                = CorePack.CCorePack.LocalApplicationDataPath
                + "\\velroro.biz\\StoryEditor\\plugin\\CBulletinBoard.ini";
            //ディレクトリが存在しなければ作成する
            Directory.CreateDirectory(Path.GetDirectoryName(strPath));

            ini = new IniFile(strPath);
            // The order matters: ini must be set before FrmInit reads it, and FrmClear runs last
            // so the panel starts empty and disabled.
            FrmInit();
            LoadMember();
            FrmClear();
        }

        private void BtnAbout_Click(object sender, EventArgs e) {
            FrmAbout f = new FrmAbout();
            f.ShowDialog();
        }

        private void FrmMember_FormClosing(object sender, FormClosingEventArgs e) {
            FrmFinishEx();
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void BtnView_Click(object sender, EventArgs e) {
            // Only the first selected row is used; with no selection the panel is cleared instead.
            if (this.listMember.SelectedItems.Count > 0) {
                ListViewItem li = this.listMember.SelectedItems[0];
                CBoardeMember member
                    = (CBoardeMember) li.Tag;
                // Records the row so that a later Save knows which item to replace.
                this.lblIndex.Tag = li;
                this.lblIndex.Text = li.Index.ToString();
                this.gbMember.Enabled = true;
                this.txtName.Text = member.Name;
                this.txtIdentifier.Text = member.Identifier;
                this.txtAddress.Text = member.Address;
                this.txtAge.Text = member.Age;
                this.txtSex.Text = member.Sex;
                this.txtMemo.Text = member.Memo;
                this.txtOrganization.Text = member.Organization;
                this.btnNewSave.Enabled = true;
                this.btnSave.Enabled = true;
            } else {
                this.FrmClear();
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e) {
            FrmClear();
            this.gbMember.Enabled = true;
            this.btnNewSave.Enabled = true;
            // Save stays off because no existing row is targeted; only New Add can store these
            // fields.
            this.btnSave.Enabled = false;
        }

        private void BtnDelete_Click(object sender, EventArgs e) {
            if (this.listMember.SelectedItems.Count > 0) {
                ListViewItem li = this.listMember.SelectedItems[0];
                CBoardeMember member
                    = (CBoardeMember) li.Tag;
                if (MessageBox.Show("選択されている。"
                    + Environment.NewLine + "『" + member.Name + "』を、削除しますか？"
                    , "掲示板管理プラグイン"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes) {
                    // Deselects before removing, then rewrites the file without the removed
                    // record.
                    li.Selected = false;
                    li.Remove();
                    this.SaveMember();
                }
            } else {
                this.FrmClear();
            }
        }

        private  void BtnNewSave_Click(object sender, EventArgs e) {

            try {
                CBoardeMember member = new CBoardeMember {
                    Name = this.txtName.Text,
                    Memo = this.txtMemo.Text,
                    Identifier = this.txtIdentifier.Text,
                    Address = this.txtAddress.Text,
                    Age = this.txtAge.Text,
                    Sex = this.txtSex.Text,
                    Organization = this.txtOrganization.Text
                };
                ListViewItem lvi = new ListViewItem {
                    Tag = member,
                    Text = member.Name
                };
                // Items.Add returns the added row, whose index becomes the edit target, so a
                // following Save updates this new row instead of adding another one.
                ListViewItem li = this.listMember.Items.Add(lvi);
                this.lblIndex.Tag = li;
                this.lblIndex.Text = li.Index.ToString();
                this.btnNewSave.Enabled = true;
                this.btnSave.Enabled = true;
                // A failed write is shown; any other exception in building or adding is swallowed.
                this.SaveMember();
            } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                MessageBox.Show(ex.Message, "掲示板管理プラグイン");
            } catch {
            }
        }

        private void BtnSave_Click(object sender, EventArgs e) {
            CBoardeMember newMember = new CBoardeMember {
                Identifier = this.txtIdentifier.Text,
                Name = this.txtName.Text,
                Age = this.txtAge.Text,
                Sex = this.txtSex.Text,
                Organization = this.txtOrganization.Text,
                Address = this.txtAddress.Text,
                Memo = this.txtMemo.Text
            };

            try {
                // The row recorded in lblIndex.Tag is looked up where it is now, so deleting an
                // earlier row does not move the target. After FrmClear, or once that row is
                // deleted, the index is -1, so the indexer throws, the catch swallows it, and
                // nothing is changed or saved.
                int index = this.listMember.Items.IndexOf(this.lblIndex.Tag as ListViewItem);
                ListViewItem lvi = new ListViewItem {
                    Tag = newMember,
                    Text = newMember.Name
                };
                // Puts a new item in place of the row at that index, for example index 2 replaces
                // the third row, and keeps that row's position in the saved order.
                this.listMember.Items[index] = lvi;
                this.lblIndex.Tag = lvi;
                this.lblIndex.Text = index.ToString();
                this.SaveMember();
            } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                // A failed write is shown, so the user knows the edit was not stored.
                MessageBox.Show(ex.Message, "掲示板管理プラグイン");
            } catch {
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls in a fixed, non-resizable dialog and wires the button
        /// clicks plus the Load and FormClosing events that drive loading, position restore and
        /// position save.
        /// </summary>
        private void InitializeComponent() {
            this.btnAbout = new Button();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.btnView = new Button();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.listMember = new ListView();
            this.gbMember = new GroupBox();
            this.btnSave = new Button();
            this.btnNewSave = new Button();
            this.txtMemo = new TextBox();
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.txtIdentifier = new TextBox();
            this.label9 = new Label();
            this.txtAddress = new TextBox();
            this.label7 = new Label();
            this.txtOrganization = new TextBox();
            this.label6 = new Label();
            this.txtSex = new TextBox();
            this.label5 = new Label();
            this.txtAge = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lblIndex = new Label();
            this.columnHeader1 = new ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.gbMember.SuspendLayout();
            this.SuspendLayout();
            //
            // btnAbout
            //
            this.btnAbout.Location = new Point(270, 510);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new Size(75, 32);
            this.btnAbout.TabIndex = 3;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new EventHandler(this.BtnAbout_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new Point(603, 510);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.listMember);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(252, 530);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "メンバー一覧";
            //
            // btnView
            //
            this.btnView.Location = new Point(90, 493);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(75, 32);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "編集";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.BtnView_Click);
            //
            // btnAdd
            //
            this.btnAdd.Location = new Point(168, 493);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 32);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新規";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            //
            // btnDelete
            //
            this.btnDelete.Location = new Point(9, 493);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 32);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.BtnDelete_Click);
            //
            // listMember
            //
            this.listMember.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.listMember.FullRowSelect = true;
            this.listMember.GridLines = true;
            this.listMember.HeaderStyle = ColumnHeaderStyle.None;
            this.listMember.HideSelection = false;
            this.listMember.Location = new Point(15, 22);
            this.listMember.Name = "listMember";
            this.listMember.Size = new Size(237, 464);
            this.listMember.TabIndex = 0;
            this.listMember.UseCompatibleStateImageBehavior = false;
            this.listMember.View = View.Details;
            //
            // gbMember
            //
            this.gbMember.Controls.Add(this.btnSave);
            this.gbMember.Controls.Add(this.btnNewSave);
            this.gbMember.Controls.Add(this.txtMemo);
            this.gbMember.Controls.Add(this.label1);
            this.gbMember.Controls.Add(this.txtName);
            this.gbMember.Controls.Add(this.txtIdentifier);
            this.gbMember.Controls.Add(this.label9);
            this.gbMember.Controls.Add(this.txtAddress);
            this.gbMember.Controls.Add(this.label7);
            this.gbMember.Controls.Add(this.txtOrganization);
            this.gbMember.Controls.Add(this.label6);
            this.gbMember.Controls.Add(this.txtSex);
            this.gbMember.Controls.Add(this.label5);
            this.gbMember.Controls.Add(this.txtAge);
            this.gbMember.Controls.Add(this.label3);
            this.gbMember.Controls.Add(this.label2);
            this.gbMember.Controls.Add(this.lblIndex);
            this.gbMember.Location = new Point(270, 12);
            this.gbMember.Name = "gbMember";
            this.gbMember.Size = new Size(408, 492);
            this.gbMember.TabIndex = 1;
            this.gbMember.TabStop = false;
            this.gbMember.Text = "メンバー情報";
            //
            // btnSave
            //
            this.btnSave.Location = new Point(222, 454);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 32);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            //
            // btnNewSave
            //
            this.btnNewSave.Location = new Point(314, 454);
            this.btnNewSave.Name = "btnNewSave";
            this.btnNewSave.Size = new Size(86, 32);
            this.btnNewSave.TabIndex = 16;
            this.btnNewSave.Text = "新規追加";
            this.btnNewSave.UseVisualStyleBackColor = true;
            this.btnNewSave.Click += new EventHandler(this.BtnNewSave_Click);
            //
            // txtMemo
            //
            this.txtMemo.Location = new Point(50, 200);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ScrollBars = ScrollBars.Vertical;
            this.txtMemo.Size = new Size(350, 248);
            this.txtMemo.TabIndex = 13;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 203);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "メモ：";
            //
            // txtName
            //
            this.txtName.Location = new Point(134, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(266, 23);
            this.txtName.TabIndex = 1;
            //
            // txtIdentifier
            //
            this.txtIdentifier.Location = new Point(179, 171);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new Size(221, 23);
            this.txtIdentifier.TabIndex = 11;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new Point(6, 174);
            this.label9.Name = "label9";
            this.label9.Size = new Size(167, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "識別子(%IDENTIFIER%)：";
            //
            // txtAddress
            //
            this.txtAddress.Location = new Point(154, 142);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(246, 23);
            this.txtAddress.TabIndex = 9;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 145);
            this.label7.Name = "label7";
            this.label7.Size = new Size(142, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = "住所(%ADDRESS%)：";
            //
            // txtOrganization
            //
            this.txtOrganization.Location = new Point(194, 113);
            this.txtOrganization.Name = "txtOrganization";
            this.txtOrganization.Size = new Size(206, 23);
            this.txtOrganization.TabIndex = 7;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 116);
            this.label6.Name = "label6";
            this.label6.Size = new Size(182, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "所属(%ORGANIZATION%)：";
            //
            // txtSex
            //
            this.txtSex.Location = new Point(134, 84);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new Size(266, 23);
            this.txtSex.TabIndex = 5;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 87);
            this.label5.Name = "label5";
            this.label5.Size = new Size(102, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "性別(%SEX%)：";
            //
            // txtAge
            //
            this.txtAge.Location = new Point(134, 55);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new Size(266, 23);
            this.txtAge.TabIndex = 3;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new Size(103, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "年齢(%AGE%)：";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(114, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "名前(%NAME%)：";
            //
            // lblIndex
            //
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new Point(47, 462);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new Size(0, 16);
            this.lblIndex.TabIndex = 14;
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "名前";
            this.columnHeader1.Width = 224;
            //
            // FrmMember
            //
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 549);
            this.Controls.Add(this.gbMember);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMember";
            this.Text = "メンバー管理";
            this.FormClosing += new FormClosingEventHandler(this.FrmMember_FormClosing);
            this.Load += new EventHandler(this.FrmMember_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbMember.ResumeLayout(false);
            this.gbMember.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
