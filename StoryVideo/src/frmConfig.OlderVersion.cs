/*
 * Edits the application's stored settings. On Load it restores the window position and copies
 * every setting into the controls, and btnSave_Click copies the controls back and saves them.
 * Every close runs frmFinish, which stores the window position and saves; edits made since the
 * last Save click are never written to settings. The bLoad flag, shared by dataLoad and
 * cbVoicevox_CheckedChanged, keeps the default-path prompt from appearing while controls are being
 * filled. Each browse button goes through actionFileSelect or a folder dialog and replaces a text
 * box only when the user confirms a choice.
 */
using CodePack;

using StoryVideo.Properties;

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace StoryVideo
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// True while controls are being filled from settings; cbVoicevox_CheckedChanged acts only
        /// when this is false.
        /// </summary>
        private bool bLoad;

        // <summary>
        // コンストラクタです。
        // </summary>
        public frmConfig()
        {
            InitializeComponent();
            // Starts true so that any CheckedChanged raised before dataLoad finishes cannot show
            // the path prompt.
            bLoad = true;
        }

        /// <summary>
        /// フォーム初期化処理をします。
        /// </summary>
        private void frmInit()
        {
            // Restores the position that frmFinish stored on the previous close.
            this.Location =
                StoryVideo.Properties.Settings.Default.frmConfig_Point;
        }

        /// <summary>
        /// 設置処理をしています。
        /// </summary>
        private void dataLoad()
        {
            // Set before cbVoicevox.Checked is assigned, because that assignment raises
            // CheckedChanged when the stored value differs from the box's state; the path text box
            // is filled only afterwards, so at that moment it is still empty and the prompt would
            // otherwise appear during load.
            bLoad = true;

            this.txtProjectForder.Text =
                Settings.Default.ProjectFolder;

            cbStoryEditor.Checked =
                Settings.Default.bStoryEditor;

            cbVoicevox.Checked =
                Settings.Default.bVoicevox;
            cbVoicevoxServer.Checked =
                Settings.Default.bVoicevoxServer;
            txtVoicevoxPash.Text =
                Settings.Default.pathVoicevox;
            txtVoicevoxServerPash.Text =
                Settings.Default.pathVoicevoxServer;

            // Only 0 selects CPU; any other stored value, such as 1 or 2, selects GPU.
            if (Settings.Default.bVoicevoxMode == 0)
            {
                rbVoicevoxCPU.Checked = true;
                rbVoicevoxGPU.Checked = false;
            }
            else
            {
                rbVoicevoxCPU.Checked = false;
                rbVoicevoxGPU.Checked = true;
            }

            this.txtImage.Text =
                Settings.Default.pathImage;

            this.txtVideo.Text =
                Settings.Default.pathVideo;

            // Cleared only after every control is filled, so from here on a user's click on the
            // check box can trigger the default-path prompt.
            bLoad = false;
        }

        // <summary>
        // フォーム終了処理をしています。
        // </summary>
        private void frmFinish()
        {
            // Runs on every close, including after a Save click; Save persists whatever
            // Settings.Default holds, which includes the control values only if dataSave ran.
            StoryVideo.Properties.Settings.Default.frmConfig_Point =
                this.Location;

            StoryVideo.Properties.Settings.Default.Save();
        }

        // <summary>
        // データの保存をしています。
        // </summary>
        private void dataSave()
        {
            // Copies every control back without checking the paths, so empty or nonexistent paths
            // are stored as typed.
            Settings.Default.ProjectFolder =
                this.txtProjectForder.Text;

            Settings.Default.bStoryEditor =
                cbStoryEditor.Checked;

            Settings.Default.bVoicevox =
                cbVoicevox.Checked;

            Settings.Default.bVoicevoxServer =
                cbVoicevoxServer.Checked;

            Settings.Default.pathVoicevox =
                txtVoicevoxPash.Text;

            Settings.Default.pathVoicevoxServer =
                txtVoicevoxServerPash.Text;

            // Writes back only 0 for CPU or 1 for GPU. This matches the test in dataLoad.
            if (rbVoicevoxCPU.Checked == true)
            {
                Settings.Default.bVoicevoxMode = 0;
            }
            else
            {
                Settings.Default.bVoicevoxMode = 1;
            }

            Settings.Default.pathImage =
                txtImage.Text;

            Settings.Default.pathVideo =
                txtVideo.Text;

            Settings.Default.Save();
        }

        /// <summary>
        /// ファイルの選択を実行しています。
        /// </summary>
        private string actionFileSelect(string strBaseFile, string strBasePath)
        {
            // Returns the chosen full path, or an empty string when the dialog is not confirmed;
            // the using block disposes the dialog on either return.
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {

            openFileDialog1.FileName = strBaseFile;
            openFileDialog1.InitialDirectory = strBasePath;
            // FilterIndex 1 below is one-based, so the dialog opens on the executable filter
            // rather than on all files.
            openFileDialog1.Filter =
                "プログラムファイル|*.exe|" +
                "すべてのファイル(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "ファイルを選択してください";
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing does not leave it changed.
            openFileDialog1.RestoreDirectory = true;
            // With both checks set the dialog itself refuses names that do not exist, so a
            // returned path named an existing file when it was chosen.
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.CheckPathExists = true;

            string strPash = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strPash = openFileDialog1.FileName;
            }

            return strPash;
            }
        }


        /// <summary>
        /// フォーラム読込処理時にイベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void frmConfig_Load(object sender, EventArgs e)
        {
            // Position first, then values; dataLoad ends with bLoad false, which enables the
            // prompt for later clicks.
            frmInit();
            dataLoad();
        }

        /// <summary>
        /// フォーム終了時にイベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void frmConfig_FormClosing(
            object sender,
            FormClosingEventArgs e)
        {
            // FormClosing fires for any close, whether by a button's Close call or by the title
            // bar.
            frmFinish();
        }

        /// <summary>
        /// 保存をクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Settings are written before the question, so answering No keeps the dialog open with
            // the values already saved.
            dataSave();

            // Button2 makes No the default, so pressing Enter leaves the dialog open; Yes closes
            // it, which also runs frmFinish through FormClosing and saves a second time.
            if (MessageBox.Show(
                "保存に成功しました。" + Environment.NewLine +
                "設定によっては、再起動が必要になります。" + Environment.NewLine +
                "設定ダイアログを閉じますか？",
                "StoryVideo",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 閉じるをクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Voicevox連動チェック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void cbVoicevox_CheckedChanged(object sender, EventArgs e)
        {
            // Offers defaults only for a check made by the user, only when turning the option on,
            // and only while the main path is empty; unchecking or an existing path does nothing.
            if (bLoad == false &&
                cbVoicevox.Checked == true &&
                txtVoicevoxPash.Text == "")
            {
                string strPash1 =
                    CCodePack.localApplicationDataPath +
                    "\\Programs\\VOICEVOX\\" +
                    "VOICEVOX.exe";

                string strPash2 =
                    CCodePack.localApplicationDataPath +
                    "\\Programs\\VOICEVOX\\" +
                    "run.exe";

                // Both files must exist in the Programs\VOICEVOX folder under the local
                // application data path; if either is missing, nothing is shown and both paths
                // stay as they were.
                if (System.IO.File.Exists(strPash1) == true &&
                    System.IO.File.Exists(strPash2) == true)
                {
                    if (MessageBox.Show(
                        "VOICEVOXが見つかりました" + Environment.NewLine +
                        "デフォルトのパスを設定しますか？",
                        "StoryVideo",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1)
                        == DialogResult.Yes)
                    {
                        // Fills both paths together, overwriting any server path already typed.
                        txtVoicevoxPash.Text = strPash1;
                        txtVoicevoxServerPash.Text = strPash2;
                    }
                }
            }
        }

        /// <summary>
        /// 紹介をクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // The about form is shown and then disposed when it closes.
            using (frmAbout f = new frmAbout())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// StoryEditorリンククリックイベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void linkStoryEditor_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Passes a fixed web address to CCodePack.shell; the two link handlers below work the
            // same way with their own addresses.
            CCodePack.shell("https://software-site.example/soft/StoryEditor/");
        }

        /// <summary>
        /// Voicevoxリンククリックイベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void linkVoicevox_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://voicevox.hiroshiba.jp/");
        }

        /// <summary>
        /// linkVoicevox_pjリンククリックイベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void linkVoicevox_pj_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://twitter.com/voicevox_pj");
        }

        /// <summary>
        /// Voicevoxパスのボタンクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnVoicevox_Click(object sender, EventArgs e)
        {
            // Suggests VOICEVOX.exe in the default install folder and falls back to the documents
            // folder when that folder does not exist.
            string strNameFile = "VOICEVOX.exe";
            string strFolder =
                CCodePack.localApplicationDataPath +
                "\\Programs\\VOICEVOX\\";

            if (!System.IO.Directory.Exists(strFolder))
            {
                strFolder = CCodePack.myDocumentsPath;
            }

            // A cancelled dialog gives "", which leaves the path as it was.
            string strPash = actionFileSelect(strNameFile, strFolder);
            if (strPash != "")
                this.txtVoicevoxPash.Text = strPash;
        }

        /// <summary>
        /// サーバパスのボタンクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnVoicevoxServer_Click(object sender, EventArgs e)
        {
            // Same lookup as btnVoicevox_Click, but suggests run.exe and fills the server path.
            string strNameFile = "run.exe";
            string strFolder =
                CCodePack.localApplicationDataPath +
                "\\Programs\\VOICEVOX\\";

            if (!System.IO.Directory.Exists(strFolder))
            {
                strFolder = CCodePack.myDocumentsPath;
            }

            // A cancelled dialog gives "", which leaves the path as it was.
            string strPash = actionFileSelect(strNameFile, strFolder);
            if (strPash != "")
                this.txtVoicevoxServerPash.Text = strPash;
        }

        /// <summary>
        /// 画像編集のパスのボタンクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnImage_Click(object sender, EventArgs e)
        {
            // The wildcard is placed in the dialog's name box as the initial entry; the start
            // folder is the program files path, or the documents folder when that path does not
            // exist.
            string strNameFile = "*.exe";
            string strFolder = CCodePack.programFilesPath;

            if (System.IO.Directory.Exists(strFolder) == false)
            {
                strFolder = CCodePack.myDocumentsPath;
            }

            // A cancelled dialog gives "", which leaves the path as it was.
            string strPash = actionFileSelect(strNameFile, strFolder);
            if (strPash != "")
                this.txtImage.Text = strPash;
        }

        /// <summary>
        /// 動画編集のパスのボタンクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnVideo_Click(object sender, EventArgs e)
        {
            // Same as btnImage_Click, but the result goes to the video editor path.
            string strNameFile = "*.exe";
            string strFolder = CCodePack.programFilesPath;

            if (System.IO.Directory.Exists(strFolder) == false)
            {
                strFolder = CCodePack.myDocumentsPath;
            }

            // A cancelled dialog gives "", which leaves the path as it was.
            string strPash = actionFileSelect(strNameFile, strFolder);
            if (strPash != "")
                this.txtVideo.Text = strPash;
        }

        /// <summary>
        /// プロジェクトフォルダのボタンクリック時イベントです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント</param>
        private void btnForder_Click(object sender, EventArgs e)
        {
            // The current text is the starting selection, and the documents folder is used when
            // the box is empty.
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string reFolder = this.txtProjectForder.Text;

            if (reFolder == "")
            {
                reFolder = CCodePack.myDocumentsPath;
            }

            dialog.Description =
                "プロジェクトフォルダを指定してください。";

            // With Desktop as the root, the starting SelectedPath can lie anywhere beneath the
            // desktop tree, which includes the drives.
            dialog.RootFolder = Environment.SpecialFolder.Desktop;

            dialog.SelectedPath = reFolder;

            dialog.ShowNewFolderButton = true;

            // Only an OK result replaces the text; cancelling leaves the box unchanged, even when
            // it was empty and the documents folder served only as the starting point.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                reFolder = dialog.SelectedPath;

                this.txtProjectForder.Text = reFolder;
            }
        }
    }
}
