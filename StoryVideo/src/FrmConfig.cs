/*
 * Shows and edits the application's saved settings: project folder, story editor flag, speech
 * engine and server paths with CPU or GPU mode, and image and video editor paths. On Load the
 * window position is restored and each control is filled from Properties.Settings.Default. Edits
 * reach the settings only when Save is pressed, which copies the controls back and saves them.
 * Closing by any route stores the window position and saves again. The bLoad flag stays true from
 * construction until loading ends, so the engine check box handler ignores changes made by code.
 */
using System;
using System.Windows.Forms;
using CorePack;
using System.IO;

namespace StoryVideo
{
    public partial class FrmConfig : Form
    {
        /// <summary>
        /// While true, CbVoicevox_CheckedChanged returns early, so default engine paths are offered
        /// only when the user clicks the check box.
        /// </summary>
        private bool bLoad = false;
        #region "フォーム操作"
        public FrmConfig()
        {
            InitializeComponent();
            // Stays true until the end of DataLoad, which also covers any check box events raised
            // before the Load handler runs.
            bLoad = true;
        }
        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void FrmInit()
        {
            // Restores the position that FrmFinish writes; it is set during Load, before the
            // window is shown.
            Location = StoryVideo.Properties.Settings.Default.frmConfig_Point;
        }
        /// <summary>
        /// Copies each stored value into its control, the reverse of DataSave, field for field.
        /// </summary>
        private void DataLoad()
        {
            bLoad = true;

            txtProjectForder.Text = StoryVideo.Properties.Settings.Default.ProjectFolder;

            cbStoryEditor.Checked = StoryVideo.Properties.Settings.Default.bStoryEditor;

            cbVoicevox.Checked = StoryVideo.Properties.Settings.Default.bVoicevox;
            cbVoicevoxServer.Checked = StoryVideo.Properties.Settings.Default.bVoicevoxServer;
            txtVoicevoxPash.Text = StoryVideo.Properties.Settings.Default.pathVoicevox;
            txtVoicevoxServerPash.Text = StoryVideo.Properties.Settings.Default.pathVoicevoxServer;
            // Mode 0 selects CPU and any other value selects GPU; for example, a stored 2 shows
            // GPU and is saved back as 1 by DataSave.
            if (StoryVideo.Properties.Settings.Default.bVoicevoxMode == 0)
            {
                rbVoicevoxCPU.Checked = true;
                rbVoicevoxGPU.Checked = false;
            }
            else
            {
                rbVoicevoxGPU.Checked = true;
                rbVoicevoxCPU.Checked = false;
            }

            txtImage.Text = StoryVideo.Properties.Settings.Default.pathImage;

            txtVideo.Text = StoryVideo.Properties.Settings.Default.pathVideo;

            bLoad = false;
        }
        /// <summary>
        /// Runs from FormClosing, so the position is kept whether the dialog closes through its
        /// button, the save prompt or the title bar. Save persists only what is already held in
        /// Settings, so edits left in the controls without pressing Save are dropped.
        /// </summary>
        private void FrmFinish()
        {
            StoryVideo.Properties.Settings.Default.frmConfig_Point = Location;
            StoryVideo.Properties.Settings.Default.Save();

        }
        /// <summary>
        /// Overwrites every stored value with the current control contents and saves at once; empty
        /// text boxes are stored as empty strings.
        /// </summary>
        private void DataSave()
        {
            StoryVideo.Properties.Settings.Default.ProjectFolder = txtProjectForder.Text;

            StoryVideo.Properties.Settings.Default.bStoryEditor = cbStoryEditor.Checked;

            StoryVideo.Properties.Settings.Default.bVoicevox = cbVoicevox.Checked;
            StoryVideo.Properties.Settings.Default.bVoicevoxServer = cbVoicevoxServer.Checked;
            StoryVideo.Properties.Settings.Default.pathVoicevox = txtVoicevoxPash.Text;
            StoryVideo.Properties.Settings.Default.pathVoicevoxServer = txtVoicevoxServerPash.Text;
            if(rbVoicevoxCPU.Checked)
                StoryVideo.Properties.Settings.Default.bVoicevoxMode = 0;
            else
                StoryVideo.Properties.Settings.Default.bVoicevoxMode = 1;

            StoryVideo.Properties.Settings.Default.pathImage = txtImage.Text;

            StoryVideo.Properties.Settings.Default.pathVideo = txtVideo.Text;

            StoryVideo.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Returns the chosen full path, or "" when the user cancels, and callers leave their text
        /// box unchanged on "". CheckFileExists makes the dialog refuse names of files that do not
        /// exist. The executable filter is selected first.
        /// </summary>
        private string ActionFileSelect(string strBaseFile,string strBasePath)
        {
            using (OpenFileDialog ofd = new OpenFileDialog
            {
                FileName = strBaseFile,
                InitialDirectory = strBasePath,
                Filter = "プログラムファイル|*.exe|すべてのファイル(*.*)|*.*",
                FilterIndex = 1,
                Title = "ファイルを選択してください",
                RestoreDirectory = true,
                CheckFileExists = true,
                CheckPathExists = true,
            })
            {
            string rtn = "";
            if(ofd.ShowDialog()== DialogResult.OK)
            {
                rtn = ofd.FileName;
            }
            return rtn;
            }
        }
        #endregion

        #region "アクション"
        /// <summary>
        /// FrmInit runs first, then DataLoad, and bLoad is cleared at the end of DataLoad.
        /// </summary>
        private void FrmConfig_Load(object sender, EventArgs e)
        {
            FrmInit();
            DataLoad();
        }

        private void FrmConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmFinish();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DataSave();
            // Button2 (No) is the default, so pressing Enter keeps the dialog open after saving;
            // Yes calls Close, which runs FrmFinish.
            if(MessageBox.Show("保存に成功しました。" + Environment.NewLine
                              +"設定によっては、再起動が必要になります。" + Environment.NewLine
                              +"設定ダイアログを閉じますか？","StoryVideo",MessageBoxButtons.YesNo,MessageBoxIcon.Information,
                              MessageBoxDefaultButton.Button2)== DialogResult.Yes)
            {
                Close();
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CbVoicevox_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoad) return;
            if (cbVoicevox.Checked)
            {
                // The offer is made only when the option is being turned on with an empty engine
                // path, and only if both executables exist in the per-user Programs\VOICEVOX
                // folder.
                if (txtVoicevoxPash.Text == "")
                {
                    string strFileVoicevox = CCorePack.LocalApplicationDataPath + @"\Programs\VOICEVOX\VOICEVOX.exe";
                    string strFileRun = CCorePack.LocalApplicationDataPath + @"\Programs\VOICEVOX\run.exe";

                    if (File.Exists(strFileVoicevox) && File.Exists(strFileRun))
                    {
                        if (MessageBox.Show("VOICEVOXが見つかりました" + Environment.NewLine
                                        + "デフォルトのパスを設定しますか？", "StoryVideo",MessageBoxButtons.YesNo,MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1)== DialogResult.Yes)
                        {
                            // Accepting fills both path boxes and replaces any server path already
                            // typed; nothing is stored until Save.
                            txtVoicevoxPash.Text = strFileVoicevox;
                            txtVoicevoxServerPash.Text = strFileRun;
                        }
                    }

                }
            }
        }

        private void BtnAbout_Click(object sender, EventArgs e)
        {
            using (FrmAbout frm = new FrmAbout())
            {
                // Shown modally, so this dialog is blocked until the about window closes.
                frm.ShowDialog();
            }
        }
        private void LinkStoryEditor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCorePack.Shell("https://storyeditor-site.example/soft/StoryEditor/");
        }
        private void LinkVoicevox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCorePack.Shell("https://voicevox.hiroshiba.jp/");
        }

        private void LinkVoicevox_pj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCorePack.Shell("https://twitter.com/voicevox_pj");
        }

        private void BtnVoicevox_Click(object sender, EventArgs e)
        {
            string sBaseFile = "VOICEVOX.exe";
            string sBaseDir = CCorePack.LocalApplicationDataPath + @"\Programs\VOICEVOX\";
            // Falls back to the documents folder when the default install folder is missing,
            // rather than opening the picker in a folder that does not exist.
            if (!Directory.Exists(sBaseDir))
                sBaseDir = CCorePack.MyDocumentsPath;
            string sFile = ActionFileSelect(sBaseFile, sBaseDir);
            if (sFile != "")
                txtVoicevoxPash.Text = sFile;
        }

        private void BtnVoicevoxServer_Click(object sender, EventArgs e)
        {
            string sBaseFile = "run.exe";
            string sBaseDir = CCorePack.LocalApplicationDataPath + @"\Programs\VOICEVOX\";
            if (!Directory.Exists(sBaseDir))
                sBaseDir = CCorePack.MyDocumentsPath;
            string sFile = ActionFileSelect(sBaseFile, sBaseDir);
            if (sFile != "")
                txtVoicevoxServerPash.Text = sFile;
        }

        private void BtnImage_Click(object sender, EventArgs e)
        {
            // Starts in Program Files, or in the documents folder if that path is missing; the
            // video editor button below repeats these steps for its own text box.
            string sBaseFile = "*.exe";
            string sBaseDir = CCorePack.ProgramFilesPath;
            if (!Directory.Exists(sBaseDir))
                sBaseDir = CCorePack.MyDocumentsPath;
            string sFile = ActionFileSelect(sBaseFile, sBaseDir);
            if (sFile != "")
                txtImage.Text = sFile;
        }

        private void BtnVideo_Click(object sender, EventArgs e)
        {
            string sBaseFile = "*.exe";
            string sBaseDir = CCorePack.ProgramFilesPath;
            if (!Directory.Exists(sBaseDir))
                sBaseDir = CCorePack.MyDocumentsPath;
            string sFile = ActionFileSelect(sBaseFile, sBaseDir);
            if (sFile != "")
                txtVideo.Text = sFile;
        }

        private void BtnForder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            string stFolder = txtProjectForder.Text;
            // An empty project folder starts the browser at the documents folder instead.
            if (stFolder == "")
                stFolder = CCorePack.MyDocumentsPath;
            fbd.Description = "プロジェクトフォルダを指定してください。";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;

            fbd.SelectedPath = stFolder;

            fbd.ShowNewFolderButton = true;

            // Passing this as owner keeps the browser modal to this dialog; Cancel leaves the text
            // unchanged.
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                stFolder = fbd.SelectedPath;       
                txtProjectForder.Text  = stFolder;
            }
        }

        #endregion
    }
}
