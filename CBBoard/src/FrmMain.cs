/*
 * Runs the bulletin-board editing window for one story node. On load it restores the window
 * position from an INI file, then reads layout templates, poster profiles and saved posts from
 * JSON files, some beside the story's XML file and some in a per-user folder. Posts live only as
 * ListView items whose Tag holds each post object, so the list is the working state that edit,
 * quote, delete, count and generate all read. The template and member arrays are filled in step
 * with their combo boxes, so a selected index picks the matching object. Generating first writes
 * the posts back as JSON, then fills the chosen template and sends the text to the clipboard, the
 * node file, or both.
 */
using CorePack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CBBoard
{
    public partial class FrmMain : Form
    {
        //親の衣装データ(引数で取得)
        private readonly CPlugIn.CStoryEditorPlugin pData;

        //個別設定データ
        private IniFile iniParent;

        //テンプレート
        private CBoardeTemplate[] pTemplate;

        //メンバー
        private CBoardeMember[] pMember;

        //ぼーど内合計文字数
        private int pCount;

        //----------------------
        // 初期化
        //----------------------
        private void FrmInit()
        {
            // FrmFinishEx stores the location as "X,Y", so "120,80" places the window at (120,
            // 80). An empty value leaves both coordinates at 0, and so does any part that fails to
            // parse: "120,abc" or "120" gives (120, 0).
            string strLocation = iniParent["frmMain", "Location"];
            int X = 0;
            int Y = 0;
            if (strLocation != "")
            {
                String[] strVal = strLocation.Split(',');
                try
                {
                    X = int.Parse(strVal[0]);
                    Y = int.Parse(strVal[1]);
                }
                catch
                {
                    //
                }
            }
            this.Location = new Point(X, Y);
            // These three lines set up manual numbering, but the next line turns cbAuto on. The
            // designer leaves it unchecked, so that change raises CheckStateChanged, and
            // CbAuto_CheckStateChanged then enables the start number and disables txtNumber.
            lblAuto.Enabled = false;
            numStart.Enabled = false;
            txtNumber.Enabled = true;
            cbAuto.Checked = true;

            // The editing panel starts empty and disabled, and in this file only BtnAdd_Click
            // enables gbBody again.
            this.BodyClear();
            this.gbBody.Enabled = false;
        }

        //----------------------
        // 書き込みBODY初期化
        //----------------------
        private void BodyClear()
        {
            // A value of "-1" in lblIndex marks that no list item is being edited. UpdateBoardData
            // parses it, and with -1 the ListView indexer throws, which that method's catch
            // swallows, so nothing is replaced.
            txtNumber.Text = "";
            txtIdentifier.Text = "";
            cbName.Text = "";
            txtAge.Text = "";
            txtSex.Text = "";
            txtOrganization.Text = "";
            txtAddress.Text = "";
            txtBody.Text = "";
            lblIndex.Text = "-1";
            lblIndex.Tag = null;
        }

        //----------------------
        // 書き込みデータを表示
        //----------------------
        private void BodyCopy(CBoarderBody mBody)
        {
            // Fills the form from a stored post without touching lblIndex or the buttons, which
            // the callers set. A null Member makes this throw, and the try blocks in both callers
            // absorb that.
            txtNumber.Text = mBody.No;
            txtIdentifier.Text = mBody.Member.Identifier;
            cbName.Text = mBody.Member.Name;
            txtAge.Text = mBody.Member.Age;
            txtSex.Text = mBody.Member.Sex;
            txtOrganization.Text = mBody.Member.Organization;
            txtAddress.Text = mBody.Member.Address;
            txtBody.Text = mBody.Body;
        }

        //----------------------
        // JSON形式の設定ファイルを呼み込む。
        //----------------------
        private CBoardeTemplate LoadJsonTemplate(String strFileName)
        {
            // Returns null when the file is missing, cannot be read, or does not deserialize into
            // a template, and LoadTemplate skips null results. The reader is closed before
            // parsing, so a parse failure does not keep the file open.
            if (File.Exists(strFileName))
            {
                try
                {
                    StreamReader objReader = new StreamReader(strFileName, Encoding.UTF8);
                    string strJsonData = objReader.ReadToEnd();
                    objReader.Close();

                    return JsonConvert.DeserializeObject<CBoardeTemplate>(strJsonData);
                }
                catch
                {
                    //
                }
            }
            return null;
        }

        //----------------------
        // JSON形式の設定ファイルを呼み込んで
        // リストボックスに読込
        //----------------------
        private void LoadTemplate(String strFolder)
        {
            // The search is recursive, so templates in subfolders are included, and only files
            // with the .tmp extension are read.
            IEnumerable<string> objFiles = Directory.EnumerateFiles(strFolder, "*.tmp", SearchOption.AllDirectories);
            // Appending continues after whatever earlier calls added. The two folder scans
            // therefore end up in one array whose indexes line up with cbTemplate's items, and
            // BtnMake_Click relies on this when it reads pTemplate[cbTemplate.SelectedIndex].
            int intCount = pTemplate.Length;
            foreach (string strFile in objFiles)
            {
                try
                {
                    CBoardeTemplate objTempl = this.LoadJsonTemplate(strFile);
                    if (objTempl != null)
                    {
                        cbTemplate.Items.Add(objTempl.Name);
                        // Selecting index 0 on every add keeps the first template selected once
                        // any exists. If none is found, SelectedIndex stays -1 and BtnMake_Click
                        // refuses to generate.
                        cbTemplate.SelectedIndex = 0;
                        Array.Resize(ref pTemplate, intCount + 1);
                        pTemplate[intCount] = objTempl;
                        intCount++;
                    }
                }
                catch
                {
                    //
                }
            }
        }
        /// <summary>
        /// Rebuilds the template list from scratch. It clears the combo box and the array, reads
        /// the per-user template folder, then reads the template folder beside the story XML file,
        /// so entries from the per-user folder come first.
        /// </summary>
        private void LoadTemplate()
        {
            this.cbTemplate.Items.Clear();
            this.pTemplate = new CBoardeTemplate[0];

            // プラグインのローカルフォルダー
            string strFolder = $"{CCorePack.LocalApplicationDataPath}\\vendor.example\\StoryEditor\\plugin\\template\\";
            // CreateDirectory does nothing when the folder already exists, and creating it here
            // gives EnumerateFiles an existing folder on a first run.
            Directory.CreateDirectory(strFolder);

            this.LoadTemplate(strFolder);

            String strXmlFilePath = pData.StrXmlFileName;
            // Skipped when no XML file name is set. Errors from the path, from creating the folder
            // or from that scan are swallowed, so templates already loaded from the per-user
            // folder stay.
            if (strXmlFilePath != "")
            {
                try
                {
                    string strNovelFolder = $"{Path.GetDirectoryName(strXmlFilePath)}\\template\\";
                    Directory.CreateDirectory(strNovelFolder);

                    this.LoadTemplate(strNovelFolder);
                }
                catch
                {
                    //
                }
            }
        }

        //----------------------
        // JSON形式の設定ファイルを呼み込む。
        //----------------------
        private void LoadMember(String strFileName)
        {
            // Names are appended to cbName in array order, so an item index in cbName equals the
            // index into pMember, which CbName_SelectedIndexChanged relies on.
            if (File.Exists(strFileName))
            {
                try
                {
                    StreamReader objReader = new StreamReader(strFileName, Encoding.UTF8);
                    string strJsonData = objReader.ReadToEnd();
                    objReader.Close();

                    this.pMember = JsonConvert.DeserializeObject<CBoardeMember[]>(strJsonData);
                    foreach (CBoardeMember objMember in this.pMember)
                    {
                        cbName.Items.Add(objMember.Name);
                    }
                }
                catch
                {
                    //
                }
            }
        }
        /// <summary>
        /// Members come from one .bbm file named after the story XML file, so story.xml gives
        /// story.bbm in the same folder. Because the path depends only on the XML file, every node
        /// shares one member list, while posts are stored per node.
        /// </summary>
        private void LoadMember()
        {
            // Clearing both first keeps the combo box and the array empty and aligned when no
            // member file exists.
            this.cbName.Items.Clear();
            this.pMember = new CBoardeMember[0];

            String strXmlFilePath = pData.StrXmlFileName;
            if (File.Exists(strXmlFilePath))
            {
                string strPath = Path.GetDirectoryName(strXmlFilePath) + "\\"
                            + Path.GetFileNameWithoutExtension(strXmlFilePath) + ".bbm";
                if (File.Exists(strPath))
                {
                    try
                    {
                        this.LoadMember(strPath);
                    }
                    catch
                    {
                        //
                    }
                }
            }
        }

        //----------------------
        // JSON形式の本文ファイルを呼び込んで
        // リストビューに読込(表示)
        //----------------------
        private void LoadBody(String strFileName)
        {
            if (File.Exists(strFileName))
            {
                try
                {
                    StreamReader objReader = new StreamReader(strFileName, Encoding.UTF8);
                    string strJsonData = objReader.ReadToEnd();
                    objReader.Close();

                    CBoarderBody[] pBody = JsonConvert.DeserializeObject<CBoarderBody[]>(strJsonData);
                    foreach (CBoarderBody mBody in pBody)
                    {
                        this.SetBoardData(mBody);
                    }
                }
                catch
                {
                    //
                }
            }
        }
        /// <summary>
        /// Posts come from a .bbs file in the XML file's folder, named after the node file, so
        /// scene.txt gives scene.bbs. SaveBody writes to the same path, so a saved list is read
        /// back the next time the window opens.
        /// </summary>
        private void LoadBody()
        {
            this.listBoard.Items.Clear();

            String strXmlFilePath = pData.StrXmlFileName;
            String strNodeFileName = pData.StrNodeFileName;

            string strPath = Path.GetDirectoryName(strXmlFilePath) + "\\"
                        + Path.GetFileNameWithoutExtension(strNodeFileName) + ".bbs";
            if (File.Exists(strPath))
            {
                try
                {
                    this.LoadBody(strPath);
                }
                catch
                {
                    //
                }
            }
            // Runs even when no file was found, so the count label shows zero for an empty board.
            SetBordCount();
        }

        //----------------------
        // 書き込みリストボックスに１つ追加
        //----------------------
        private void SetBoardData(CBoarderBody mBody)
        {
            // The item keeps the post object in its Tag, and every other handler reads posts back
            // from there. The visible text is "name/body", the same string SetBordCount measures.
            ListViewItem objItem = new ListViewItem();
            objItem.Tag = mBody;
            objItem.Text = $"{mBody.Member.Name}/{mBody.Body}";
            listBoard.Items.Add(objItem);
        }

        //----------------------
        // 書き込みリストボックスを更新
        //----------------------
        private void UpdateBoardData(CBoarderBody mBody)
        {
            try
            {
                // lblIndex.Tag holds the list item recorded by BtnView_Click or BtnAsAdd_Click, and
                // its position now is looked up, so deleting an earlier post does not move the
                // target. A new item replaces the old one at that position instead of the old one
                // being edited in place.
                int intIndex = listBoard.Items.IndexOf(lblIndex.Tag as ListViewItem);
                ListViewItem objItem = new ListViewItem();
                objItem.Tag = mBody;
                objItem.Text = $"{mBody.Member.Name}/{mBody.Body}";
                listBoard.Items[intIndex] = objItem;
                lblIndex.Text = intIndex.ToString();
                lblIndex.Tag = objItem;
            }
            catch
            {
                //
            }
        }

        //----------------------
        // 掲示板内概算バイト数
        //----------------------
        private void SetBordCount()
        {
            // The count is rebuilt on each call, with each post adding the length of "name/body":
            // name "Ann" and body "hello" add 9. ToString("N") applies the current culture's group
            // separators and two decimals, so 1234 shows as "1,234.00" under en-US.
            pCount = 0;
            foreach (ListViewItem item in this.listBoard.Items)
            {
                CBoarderBody mBody = item.Tag as CBoarderBody;
                pCount += $"{mBody.Member.Name}/{mBody.Body}".Length;
            }
            lblCount.Text = pCount.ToString("N");
        }

        //----------------------
        // 投稿本文ファイル保存
        //----------------------
        private void SaveBody(CBoarderBody[] pBodys)
        {
            //Local
            String strJsonData = JsonConvert.SerializeObject(pBodys);

            //Xml
            String strXmlFilePath = pData.StrXmlFileName;
            String strCurrentNodeFileName = pData.StrNodeFileName;

            // Overwrites the node's .bbs file with the whole post array as JSON, using the same
            // path that LoadBody reads.
            StreamWriter objWriter = new StreamWriter(Path.GetDirectoryName(strXmlFilePath) + "\\" + Path.GetFileNameWithoutExtension(strCurrentNodeFileName) + ".bbs", false, Encoding.UTF8);
            objWriter.WriteLine(strJsonData);
            objWriter.Close();
        }

        //----------------------
        // 文字列置換
        //----------------------
        private String StringReplace(String strData, String strPattern, String strReplace)
        {
            // The pattern is a regex matched case-insensitively, so "%NO%" in a template matches
            // "%no%". A null value leaves the placeholder untouched. Each "$" in the value is
            // doubled, so the value is copied as written rather than read as substitution syntax.
            if (strReplace != null)
            {
                return Regex.Replace(strData, strPattern, strReplace.Replace("$", "$$"), RegexOptions.IgnoreCase);
            }
            return strData;
        }

        //----------------------
        // 本文作成
        //----------------------
        private String MakeBody(CBoardeTemplate mTemplate, CBoarderBody[] pBodys)
        {
            //作成本文
            String strData;

            //番号用
            int intNo = 0;
            // With auto numbering, posts are numbered consecutively from numStart in list order: a
            // start of 5 with three posts gives 5, 6 and 7. Otherwise each post uses its stored
            // No. The stored No values are not changed either way.
            if (cbAuto.Checked)
            {
                //開始番号
                intNo = (int)numStart.Value;
            }

            //ヘッダー部を連結
            strData = $"{mTemplate.Header}{Environment.NewLine}";

            //BODY
            foreach (CBoarderBody mBody in pBodys)
            {
                // Placeholders are replaced in this fixed order, so text inserted by an earlier
                // step is itself replaced by a later one; a body containing "%name%" ends up
                // showing the poster's name.
                string strBody = mTemplate.Body;

                //番号
                if (cbAuto.Checked)
                {
                    strBody = this.StringReplace(strBody, "%no%", intNo.ToString());
                    intNo++;
                }
                else
                {
                    strBody = this.StringReplace(strBody, "%no%", mBody.No);
                }

                //本文
                strBody = this.StringReplace(strBody, "%body%", mBody.Body);
                //メモ
                strBody = this.StringReplace(strBody, "%memo%", mBody.Memo);

                //識別子
                strBody = this.StringReplace(strBody, "%identifier%", mBody.Member.Identifier);
                //名前
                strBody = this.StringReplace(strBody, "%name%", mBody.Member.Name);
                //所属
                strBody = this.StringReplace(strBody, "%organization%", mBody.Member.Organization);
                //年齢
                strBody = this.StringReplace(strBody, "%age%", mBody.Member.Age);
                //性別
                strBody = this.StringReplace(strBody, "%sex%", mBody.Member.Sex);
                //住所
                strBody = this.StringReplace(strBody, "%address%", mBody.Member.Address);

                //連結
                strData = $"{strData}{Environment.NewLine}{strBody}{Environment.NewLine}";
            }

            //フッター部を連結
            strData = $"{strData}{Environment.NewLine}{mTemplate.Footer}";

            // For header H, footer F and posts P1 and P2, the result is the lines H, blank, P1,
            // blank, P2, blank, F, joined with Environment.NewLine.
            return strData;
        }

        //----------------------
        // Nodeファイルに保存
        //----------------------
        private void SaveNodeFile(String strJsonData)
        {
            // Overwrites the node file itself, located in the XML file's folder, with the
            // generated board text, and the message asks the user to redraw the node.
            String strXmlFilePath = pData.StrXmlFileName;
            StreamWriter objWriter = new StreamWriter(Path.GetDirectoryName(strXmlFilePath) + "\\" + pData.StrNodeFileName, false, Encoding.UTF8);
            objWriter.WriteLine(strJsonData);
            objWriter.Close();
            MessageBox.Show($"Nodeファイルに保存しました。{Environment.NewLine}ノードの再描画(再読込)を行ってください。", "掲示板管理プラグイン");
        }

        //----------------------
        // フォーム終了時の処理
        //----------------------
        private void FrmFinishEx()
        {
            // Written as "X,Y", the format FrmInit parses the next time the window opens.
            iniParent["frmMain", "Location"] = this.Location.X.ToString() + "," + this.Location.Y.ToString();
        }

        //----------------------
        // ロード
        //----------------------
        public FrmMain(Object objData)
        {
            InitializeComponent();
            // The plugin object must be a CStoryEditorPlugin, or this cast throws. Its file names
            // and title are read by the loaders and by both file writers.
            pData = (CPlugIn.CStoryEditorPlugin)objData;
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            //個別データ
            string strPath = CCorePack.LocalApplicationDataPath + "\\vendor.example\\StoryEditor\\plugin\\CBulletinBoard.ini";
            // The INI file is opened before FrmInit because FrmInit reads the saved window
            // location from it.
            Directory.CreateDirectory(Path.GetDirectoryName(strPath));
            iniParent = new IniFile(strPath);

            this.FrmInit();
            this.LoadTemplate();
            this.LoadMember();
            this.LoadBody();

            this.Text = pData.StrNodeTitle;
        }
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmFinishEx();
        }

        //----------------------
        // Aboutボタン
        //----------------------
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frmabout = new FrmAbout();
            frmabout.ShowDialog();
        }

        //----------------------
        // 閉じるボタン
        //----------------------
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //----------------------
        // テンプレート編集ボタン
        //----------------------
        private void BtnTemplate_Click(object sender, EventArgs e)
        {
            // After the template editor closes, the list is rebuilt so changes there appear here,
            // and the selection goes back to the first entry.
            FrmTemplate frmTemplate = new FrmTemplate(pData.StrXmlFileName);
            frmTemplate.ShowDialog();
            this.LoadTemplate();
        }

        //----------------------
        // 生成時に自動採番チェックボックス
        //----------------------
        private void CbAuto_CheckStateChanged(object sender, EventArgs e)
        {
            // Auto numbering disables the per-post number box because MakeBody ignores stored
            // numbers in that mode.
            if (cbAuto.Checked)
            {
                lblAuto.Enabled = true;
                numStart.Enabled = true;
                txtNumber.Enabled = false;
            }
            else
            {
                lblAuto.Enabled = false;
                numStart.Enabled = false;
                txtNumber.Enabled = true;
            }
        }

        //----------------------
        // 保存ボタン
        //----------------------
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Builds a new post from the form and appends it to the end of the list, even when
            // Edit filled the form. btnUpdate is turned off so a later click on it cannot
            // overwrite the item that was loaded. Memo is not taken from the form.
            CBoarderBody mBody = new CBoarderBody();
            CBoardeMember objMember = new CBoardeMember();
            objMember.Identifier = txtIdentifier.Text;
            objMember.Name = cbName.Text;
            objMember.Age = txtAge.Text;
            objMember.Sex = txtSex.Text;
            objMember.Organization = txtOrganization.Text;
            objMember.Address = txtAddress.Text;

            mBody.No = txtNumber.Text;
            mBody.Member = objMember;
            mBody.Body = txtBody.Text;
            this.SetBoardData(mBody);
            this.SetBordCount();
            btnUpdate.Enabled = false;
        }

        //----------------------
        // 新規ボタン
        //----------------------
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Clears the form and enables the editing panel for a fresh post.
            this.BodyClear();
            this.gbBody.Enabled = true;
            btnUpdate.Enabled = false;
            btnSave.Enabled = true;
        }

        //----------------------
        // 引用ボタン
        //----------------------
        private void BtnAsAdd_Click(object sender, EventArgs e)
        {
            // Fills the form with the selected post's poster and a quoted copy of its text: post
            // No "3" with body lines "a" and "b" becomes "> 3", "> a", "> b". Only the add button
            // stays enabled, so the quote becomes a new post rather than replacing the original.
            if (listBoard.SelectedItems.Count > 0)
            {
                ListViewItem objItem = listBoard.SelectedItems[0];
                try
                {
                    CBoarderBody mView = (CBoarderBody)objItem.Tag;
                    if (mView != null)
                    {
                        this.BodyCopy(mView);

                        //引用する際にシチュをつける
                        txtBody.Text = $"> {mView.No}";
                        String[] strList = mView.Body.Split(new String[] { Environment.NewLine }, StringSplitOptions.None);
                        foreach (String strRow in strList)
                        {
                            txtBody.Text = $"{txtBody.Text}{Environment.NewLine}> {strRow}";
                        }

                        int intIndex = objItem.Index;
                        lblIndex.Text = intIndex.ToString();
                        lblIndex.Tag = objItem;
                        btnUpdate.Enabled = false;
                        btnSave.Enabled = true;
                    }
                }
                catch
                {
                    //
                }
            }
        }
        //----------------------
        // 編集ボタン
        //----------------------
        private void BtnView_Click(object sender, EventArgs e)
        {
            // Loads the selected post into the form and records its index. Both buttons are then
            // enabled: btnUpdate replaces the item at that index, and btnSave appends a copy.
            if (listBoard.SelectedItems.Count > 0)
            {
                ListViewItem objItem = listBoard.SelectedItems[0];
                try
                {
                    CBoarderBody mView = (CBoarderBody)objItem.Tag;
                    if (mView != null)
                    {
                        this.BodyCopy(mView);

                        int intIndex = objItem.Index;
                        lblIndex.Text = intIndex.ToString();
                        lblIndex.Tag = objItem;
                        btnUpdate.Enabled = true;
                        btnSave.Enabled = true;
                    }
                }
                catch
                {
                    //
                }
            }
        }

        //----------------------
        // 削除ボタン
        //----------------------
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Asks before removing, with No as the default, and the count is refreshed whatever
            // the answer.
            if (listBoard.SelectedItems.Count > 0)
            {
                ListViewItem objItem = listBoard.SelectedItems[0];
                try
                {
                    CBoarderBody mView = (CBoarderBody)objItem.Tag;
                    if (mView != null)
                    {
                        if (MessageBox.Show($"選択されている。{Environment.NewLine}『{mView.Body}』を、削除しますか？", "掲示板管理プラグイン", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            objItem.Selected = false;
                            objItem.Remove();
                        }
                        SetBordCount();
                    }
                }
                catch
                {
                    //
                }
            }
        }

        //----------------------
        // 生成ボタン
        //----------------------
        private void BtnMake_Click(object sender, EventArgs e)
        {
            //テンプレートから
            int intIndex = cbTemplate.SelectedIndex;
            // SelectedIndex is -1 only when no template was loaded, since LoadTemplate otherwise
            // selects the first one.
            if (intIndex == -1)
            {
                MessageBox.Show("生成用のテンプレートを選択してください");
                return;
            }

            //投稿内容
            CBoarderBody[] pBodys = new CBoarderBody[0];
            // Posts are gathered from the ListView in display order, which sets their order and
            // their auto numbers in the output.
            int intCount = 0;
            foreach (ListViewItem objItem in this.listBoard.Items)
            {
                Array.Resize(ref pBodys, intCount + 1);
                pBodys[intCount] = objItem.Tag as CBoarderBody;
                intCount++;
            }

            // An empty board stops here, before SaveBody, so an existing .bbs file is not
            // overwritten with an empty array.
            if (intCount <= 0)
            {
                MessageBox.Show("内容がありません");
                return;
            }

            //ロールバック用に保存
            this.SaveBody(pBodys);

            // The post file has already been written at this point, so cancelling here still
            // leaves the .bbs updated, but no board text is produced.
            if (cbAuto.Checked)
            {
                if (MessageBox.Show($"番号の採番を行います。{Environment.NewLine}全ての番号がリセットされます？", "掲示板管理プラグイン", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }

            CBoardeTemplate mTemplate = pTemplate[intIndex];

            //Json(各行)作成
            String strJsonData = this.MakeBody(mTemplate, pBodys);
            // The three radio buttons share one group box, so only one branch runs at a time.
            // rbMake03 writes the node file first and then copies the text to the clipboard.
            if (rbMake01.Checked)
            {
                Clipboard.SetText(strJsonData);
            }
            if (rbMake02.Checked)
            {
                SaveNodeFile(strJsonData);
            }
            if (rbMake03.Checked)
            {
                SaveNodeFile(strJsonData);
                Clipboard.SetText(strJsonData);
            }
        }

        //----------------------
        // 保存
        //----------------------
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // Replaces the list item at lblIndex with a post built fresh from the form. Values the
            // form does not show, such as Memo, are not carried over from the old post.
            CBoarderBody mBody = new CBoarderBody();
            CBoardeMember objMember = new CBoardeMember();
            objMember.Identifier = txtIdentifier.Text;
            objMember.Name = cbName.Text;
            objMember.Age = txtAge.Text;
            objMember.Sex = txtSex.Text;
            objMember.Organization = txtOrganization.Text;
            objMember.Address = txtAddress.Text;

            mBody.No = txtNumber.Text;
            mBody.Member = objMember;
            mBody.Body = txtBody.Text;
            this.UpdateBoardData(mBody);
            this.SetBordCount();
        }

        //----------------------
        // メンバー管理
        //----------------------
        private void BtnMember_Click(object sender, EventArgs e)
        {
            // The member window is shown without waiting, so unlike the template editor nothing is
            // reloaded when it closes; the reload button calls LoadMember for that.
            FrmMember frmMember = new FrmMember(pData.StrXmlFileName);
            frmMember.Show();
        }

        //----------------------
        // メンバー再読込
        //----------------------
        private void BtnMemberReload_Click(object sender, EventArgs e)
        {
            this.LoadMember();
        }

        //----------------------
        // メンバー選択変更
        //----------------------
        private void CbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is valid for pMember because LoadMember adds names in array order. The
            // name is already in cbName, so after confirmation only the other fields are copied.
            int intIndex = cbName.SelectedIndex;
            if (intIndex >= 0)
            {
                CBoardeMember objMember = this.pMember[intIndex];
                if (MessageBox.Show($"『{objMember.Name}』のデータを反映しますか？", "掲示板管理プラグイン", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    txtAddress.Text = objMember.Address;
                    txtAge.Text = objMember.Age;
                    txtIdentifier.Text = objMember.Identifier;
                    txtOrganization.Text = objMember.Organization;
                    txtSex.Text = objMember.Sex;
                }
            }
        }
    }
}
