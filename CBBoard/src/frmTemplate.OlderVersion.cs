/*
 * Manages bulletin-board templates kept as JSON ".tmp" files in two folders: a global one under
 * the local application data path and a "template" folder beside the novel file. On Load the form
 * reads its saved position from an ini file and fills both list views with every ".tmp" file found
 * under each folder. Choosing an item loads its name, header, body and footer into the edit boxes,
 * and saving writes them back as JSON. Each button handler sets the shared _bMode (0 global, 1
 * local) before calling the shared helper. After every save or delete, loadTemplate refills both
 * lists and disables the edit group.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using CodePack;
using Newtonsoft.Json;
using System.CodeDom;

namespace CBBoard
{
    public partial class frmTemplate : Form
    {
        /// <summary>
        /// Novel path given to the constructor; an empty string keeps the local group disabled,
        /// otherwise its directory gives the local template folder.
        /// </summary>
        private string strNovelFileName;
        /// <summary>
        /// Created in frmTemplate_Load, so frmInit and frmFinishEx can only work after Load has
        /// run.
        /// </summary>
        private IniFile ini;
        /// <summary>
        /// 0 means the global folder, any other value the novel's folder; saveTemplate also stores
        /// it in the JSON, and deleteTemplate uses it for the confirmation text.
        /// </summary>
        private int _bMode;

        //テンプレートウィンドウの位置を復元
        private void frmInit()
        {
            // Read as "X,Y", the form that frmFinishEx writes, e.g. "120,80".
            string point = this.ini["frmTemplate", "Location"];
            int iWidth = 0;
            int iHeight = 0;

            // An empty value leaves the window at (0,0).
            if (point != "")
            {
                //,で指定された文字列を、配列に格納する
                string[] args = point.Split(',');
                try
                {
                    // These two variables hold the X and Y coordinates. Parsing stops at the first
                    // failure, so "120" alone gives (120,0) because args[1] is out of range.
                    iWidth = int.Parse(args[0]);
                    iHeight = int.Parse(args[1]);
                }
                catch
                {
                    ;
                }
            }
            this.Location = new Point(iWidth, iHeight);
        }

        //JSON形式のファイルを読み込む
        private CBoardeTemplate loadJson(string strFileName)
        {
            // This instance is replaced on every path: by the deserialized object or by null.
            CBoardeTemplate CBoardTemplate = new CBoardeTemplate();

            if (File.Exists(strFileName) == true)
            {
                try
                {
                    var sr = new StreamReader(strFileName, System.Text.Encoding.UTF8);
                    string obj = sr.ReadToEnd();
                    sr.Close();
                    CBoardTemplate = JsonConvert.DeserializeObject<CBoardeTemplate>(obj);

                }
                catch
                {
                    // Any read or parse failure gives null, the same as a missing file, so callers
                    // only need a null check.
                    CBoardTemplate = null;
                }
            }
            else
            {
                CBoardTemplate = null;
            }

            return CBoardTemplate;

        }

        //リストビューにテンプレートを表示
        private void loadTemplate(ListView list,string strFolder)
        {
            // フォルダー以下の*.tmpファイルを検索する
            foreach (string strFileName in System.IO.Directory.EnumerateFiles(strFolder, "*.tmp",
                                     SearchOption.AllDirectories))
            {
                // Each file is tried on its own, so one unreadable file does not stop the rest
                // from being listed.
                try
                {
                    CBoardeTemplate CBoardTemplate = loadJson(strFileName);
                    if (CBoardTemplate != null)
                    {
                        // リストに項目を追加するためのオブジェクト
                        ListViewItem item = new ListViewItem();

                        item.Text = CBoardTemplate.Name;
                        // Text shows the template name, while Tag keeps the full path that
                        // viewTemplate and deleteTemplate use; two files with the same name appear
                        // as two rows.
                        item.Tag = strFileName;

                        // ListView に ListViewItem を追加
                        list.Items.Add(item);
                    }
                }
                catch
                {
                    ;
                }
            }
        }

        //ローカルテンプレートとグローバルテンプレートを読み込ませる
        private void loadTemplate() 
        {
            //初期化
            listGlobal.Items.Clear();
            // Both lists are cleared because this runs again after every save and delete.
            listLocal.Items.Clear();

            string defTemplateDir = CCodePack.localApplicationDataPath + "\\velroro.biz\\StoryEditor\\plugin\\template\\";
            // Creating the folder first lets EnumerateFiles find it on first use; an existing
            // folder is left as it is.
            Directory.CreateDirectory(defTemplateDir);
            loadTemplate(listGlobal, defTemplateDir);

            // The local group is only enabled when a novel path is given.
            if (this.strNovelFileName != "")
            {
                try
                {
                    //保存前の小説の場合、小説情報がない可能性がある。
                    string strTemplateDir = Path.GetDirectoryName(strNovelFileName) + "\\template\\";
                    Directory.CreateDirectory(strTemplateDir);
                    loadTemplate(listLocal, strTemplateDir);
                    gbLocal.Enabled = true;
                }
                catch
                {
                    // Any exception while building or reading the local folder turns the local
                    // group off, but the global list stays filled.
                    gbLocal.Enabled = false;
                }
            }
            else
            {
                gbLocal.Enabled = false;
            }


            //テンプレート入力窓を表示しない
            gbTemplate.Enabled = false;
        }

        //テンプレートウィンドウの位置記憶
        private void frmFinishEx()
        {
            // Stored as "X,Y" for frmInit to parse on the next open.
            this.ini["frmTemplate", "Location"] = this.Location.X.ToString() + ',' + this.Location.Y.ToString();
        }

        /// <summary>
        /// Path of the template being edited; "" makes saveTemplate create a new file.
        /// </summary>
        private string _strFileName = "";

        //---------------------------------------------------------
        public frmTemplate(string objNovelFileName)
        {
            InitializeComponent();
            strNovelFileName = objNovelFileName;
        }

        //ロード
        private void frmTemplate_Load(object sender, EventArgs e)
        {
            //掲示板で使用する情報リソース取得
            string strAppInfoDir = CCodePack.localApplicationDataPath + "\\velroro.biz\\StoryEditor\\plugin\\";
            // The path ends in a backslash, so GetDirectoryName returns the plugin folder itself,
            // which is then created.
            Directory.CreateDirectory(Path.GetDirectoryName(strAppInfoDir));
            string strIniPath = strAppInfoDir + "CBulletinBoard.ini";
            this.ini = new IniFile(strIniPath);

            // Must follow the ini creation above, since frmInit reads from it.
            frmInit();
            
            //テンプレートを読み込む
            loadTemplate();

            //テンプレート入力窓を表示しない
            gbTemplate.Enabled = false;
        }

        //ウィンドウが閉じる時
        private void frmTemplate_FormClosed(object sender, FormClosedEventArgs e)
        {

            //ウィンドウ終了時の処理
            frmFinishEx();
        }
        
        //バージョン情報ウィンドウを表示する
        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout objAboutWindow = new frmAbout();
            objAboutWindow.ShowDialog();
        }

        //ボタンが押された時（閉じる）
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        //テンプレート入力欄をクリアする
        private void newTemplate(){

            //テンプレート入力窓を表示
            gbTemplate.Enabled = true;

            //テキストボックスを空白にする
            txtHeader.Text = "";
            txtBody.Text = "";
            txtFooter.Text = "";
            txtName.Text = "";

        }

        //テンプレートを保存する
        private void saveTemplate(string strFileName)
        {
            
            //テンプレート名が記入されているか確認
            if (txtName.Text == "")
            {
                // An empty name stops the save before anything is written, leaving _strFileName
                // and the lists unchanged.
                MessageBox.Show("テンプレート名を入力してください。", "テンプレート管理");
                txtName.Focus();
                return;
            }

            //テンプレートファイル保存
            string objJsonString = Newtonsoft.Json.JsonConvert.SerializeObject(new CBoardeTemplate
            {
                bMode = _bMode,
                Name = txtName.Text,
                Header = txtHeader.Text,
                Body = txtBody.Text,
                Footer = txtFooter.Text
            });

            //ファイルネームが指定されていない時、新規に作る
            if (strFileName == "")
            {
                string strFolder = "";

                // For a new file, _bMode picks the folder; 1 uses the novel's folder.
                if (_bMode == 0)
                {
                    strFolder = CCodePack.localApplicationDataPath + "\\velroro.biz\\StoryEditor\\plugin\\template\\";
                }
                else
                {
                    strFolder = Path.GetDirectoryName(strNovelFileName) + "\\template\\";
                }
                Directory.CreateDirectory(strFolder);
                // The random name ends in ".tmp" so the "*.tmp" search in loadTemplate lists it.
                strFileName = strFolder + CCodePack.getFileNameWithoutExtension(Path.GetRandomFileName()) + ".tmp";
            }

            // The second argument false overwrites rather than appends, so an updated template
            // fully replaces the old JSON.
            StreamWriter sw = new StreamWriter(strFileName, false, Encoding.UTF8);
            sw.WriteLine(objJsonString);
            sw.Close();

            //保存したファイルを更新対象にする
            _strFileName = strFileName;

            //テンプレートを読み込む
            loadTemplate();

        }
        //グローバルテンプレートの新規追加
        private void btnGlobalAdd_Click(object sender, EventArgs e)
        {
            // The mode must be set here so that a later saveTemplate("") writes into the global
            // folder.
            _bMode = 0;

            //ファイル名をクリアする
            _strFileName = "";

            //テンプレート入力欄を初期化
            this.newTemplate();

            lblIndex.Text = "";
            //テンプレート更新ボタンを消す
            btnUpdate.Enabled = false;
            //テンプレート新規追加ボタンを出す
            btnSave.Enabled = true;

        }

        //ローカルテンプレートの新規追加
        private void btnLocalAdd_Click(object sender, EventArgs e)
        {
            // Mode 1 makes a later new save go into the novel's template folder.
            _bMode = 1;

            //ファイル名をクリアする
            _strFileName = "";

            //テンプレート入力欄を初期化
            this.newTemplate();

            lblIndex.Text = "";
            //テンプレート更新ボタンを消す
            btnUpdate.Enabled = false;
            //テンプレート新規追加ボタンを出す
            btnSave.Enabled = true;

        }

        //テンプレートを表示する
        private void viewTemplate(ListView list)
        {
            // With nothing selected, the edit group is disabled and _strFileName keeps its
            // previous value.
            if (list.SelectedItems.Count > 0)
            {
                // listLocal allows several selections, but only the first selected item is used.
                ListViewItem item = list.SelectedItems[0];

                // Tag holds the full path of the .tmp file, set when the list was filled; a file
                // removed since the last reload makes loadJson return null here, and the lists are
                // filled again.
                _strFileName = item.Tag as string;
                CBoardeTemplate CBoardTemplate = loadJson(_strFileName);
                // A file gone or spoilt since the lists were filled: they are filled again.
                if (CBoardTemplate == null)
                {
                    loadTemplate();
                    return;
                }

                //テンプレート入力窓を表示
                gbTemplate.Enabled = true;

                //テキストボックスに代入
                txtHeader.Text = CBoardTemplate.Header;
                txtBody.Text = CBoardTemplate.Body;
                txtFooter.Text = CBoardTemplate.Footer;
                txtName.Text = CBoardTemplate.Name;

            }
            else
            {
                //テンプレート入力窓を表示しない
                gbTemplate.Enabled = false;
            }
            
        }

        //グローバルテンプレートの表示
        private void btnGlobalView_Click(object sender, EventArgs e)
        {

            _bMode = 0;

            viewTemplate(listGlobal);

            // Shows the path that viewTemplate chose; lblIndex is created hidden.
            lblIndex.Text = _strFileName;
            //テンプレート新規追加ボタンを出す
            btnSave.Enabled = true;
            //テンプレート更新ボタンを出す
            btnUpdate.Enabled = true;

        }

        //ローカルテンプレートの表示
        private void btnLocalView_Click(object sender, EventArgs e)
        {
            _bMode = 1;
            viewTemplate(listLocal);

            lblIndex.Text = _strFileName;
            //テンプレート新規追加ボタンを出す
            btnSave.Enabled = true;
            //テンプレート更新ボタンを出す
            btnUpdate.Enabled = true;
        }

        //ダブルクリックで呼び出す
        private void listGlobal_DoubleClick(object sender, EventArgs e)
        {
            // A double-click only loads the template and leaves btnSave and btnUpdate in their
            // current state.
            _bMode = 0;
            viewTemplate(listGlobal);
        }

        private void listLocal_DoubleClick(object sender, EventArgs e)
        {
            _bMode = 1;
            viewTemplate(listLocal);
        }

        //テンプレートを削除する
        private void deleteTemplate(ListView list)
        {

            //テンプレート入力欄を見えなくする
            this.gbTemplate.Enabled = false;

            // With nothing selected, only the edit group is disabled.
            if (list.SelectedItems.Count > 0)
            {
                ListViewItem item = list.SelectedItems[0];
                string val = item.Tag as string;
                // The template is loaded only to name it in the question.
                CBoardeTemplate CBoardTemplate = loadJson(val);

                //確認メッセージ
                // A file gone or spoilt since the lists were filled is named by its file name.
                string strQuestion = "『" + (CBoardTemplate?.Name ?? Path.GetFileNameWithoutExtension(val)) + "』を削除しますか？";
                if (_bMode == 0)
                {
                    strQuestion = "全体設定の" + Environment.NewLine + strQuestion;
                }
                else
                {
                    strQuestion = "個別(小説別)設定の" + Environment.NewLine + strQuestion;
                }

                // The lists are reloaded whether the answer is Yes or No.
                if (MessageBox.Show(strQuestion, "テンプレート管理",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                     == DialogResult.Yes
                   )
                {
                    // FileInfo.Delete does nothing when the file no longer exists.
                    System.IO.FileInfo fi = new System.IO.FileInfo(val);
                    //ファイルを削除する
                    fi.Delete();
                }

                loadTemplate();
            }
        }

        //グローバルテンプレートの削除
        private void btnGlobalDelete_Click(object sender, EventArgs e)
        {
            _bMode = 0;
            deleteTemplate(listGlobal);
        }

        //　ローカルテンプレートの削除
        private void btnLocalDelete_Click(object sender, EventArgs e)
        {
            _bMode = 1;
            deleteTemplate(listLocal);
        }

        //新規追加（ファイル名指定なし）
        private void btnSave_Click(object sender, EventArgs e)
        {

            //テンプレートを保存する
            this.saveTemplate("");
            //テンプレート新規追加ボタンを消す、テンプレート更新ボタンを出す
            this.btnSave.Enabled = false;
            // These two lines run even when saveTemplate returned early because the name was
            // empty.
            this.btnUpdate.Enabled = true;
        }

        //入力欄を確認するための交換文字列一覧ウィンドウを表示する
        private void btnReplace_Click(object sender, EventArgs e)
        {
            frmReplace objReplaceWindow = new frmReplace();
            // Shown modeless, so each click opens another window.
            objReplaceWindow.Show();
        }

        //矯正書き込み（ファイル名指定あり）
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //テンプレートを保存する
            this.saveTemplate(_strFileName);
            //テンプレート新規追加ボタンを消す、テンプレート更新ボタンを出す
            this.btnSave.Enabled = false;
            // Update writes to _strFileName, which saveTemplate keeps set to the last file it
            // saved.
            this.btnUpdate.Enabled = true;
        }


    }
}
