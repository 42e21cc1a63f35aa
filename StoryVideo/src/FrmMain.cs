/*
 * Runs the main scene-editing window: each scene is a CDialogue object stored in the Tag of a root
 * TreeView node, and the tree, not an array, is the working model until a save rebuilds m_saveData
 * from it. Selecting a root node copies its fields into the edit controls, and "Confirm" writes
 * them back and replaces the node. Two flags coordinate the flow: isAction mutes change tracking
 * while the code itself fills controls, and isSave marks the project as having unsaved changes. An
 * IPC remoting object lets a companion process add scenes, and CVoiceVoxLib fetches speakers,
 * builds audio queries and synthesizes WAV files into the project folder. Projects are written and
 * read as Shift_JIS JSON arrays of CDialogue.
 */
using StoryVideoObject;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using VoiceVoxLib;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Collections;
using System.Security.Principal;
using CorePack;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

namespace StoryVideo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Remoting object published over IPC; its OnTrance event delivers lines from the companion
        /// tool, and ErrCode/Result carry the outcome back to the caller.
        /// </summary>
        private CStoryVideoObject m_remoteObject;
        private IpcServerChannel serverChannel;
        /// <summary>
        /// Set only when ServerRun starts the engine itself, so ServerStop kills only a process
        /// this window launched.
        /// </summary>
        private System.Diagnostics.Process serverProcess;
        private VoiceVoxLib.CVoiceVoxLib voxLib;

        /// <summary>
        /// Scene currently shown in the edit controls; null when nothing is selected, after
        /// deletion of that scene, or after FrmClear.
        /// </summary>
        private CDialogue currentData;
        /// <summary>
        /// Rebuilt from the tree on every save and serialized as a whole; it is not kept in sync
        /// between saves.
        /// </summary>
        private CDialogue[] m_saveData;
        /// <summary>
        /// Project folder with a trailing backslash; empty until a project has been saved or
        /// opened, and synthesis refuses to run while it is empty.
        /// </summary>
        private string m_saveFolder;
        private string m_saveFileName;
        /// <summary>
        /// Project-level unsaved flag, distinct from CDialogue.IsSave, which tracks only whether
        /// the edit controls match the current scene.
        /// </summary>
        private bool isSave;

        /// <summary>
        /// Last audio query built by SetQuery; BtnSynthesis_Click reuses it and builds one when it
        /// is null.
        /// </summary>
        private CVoiceVoxLib.SAudioQuery m_audioQuery;
        /// <summary>
        /// Speaker list cached after the first successful fetch; GetSpeaker contacts the engine
        /// only while this is null.
        /// </summary>
        private CVoiceVoxLib.SSpeaker[] m_speakers;
        /// <summary>
        /// While true, EditChechk reports no edits and TreeView_AfterSelect ignores selections, so
        /// programmatic changes to controls and nodes are not mistaken for user input.
        /// </summary>
        private bool isAction;

        public FrmMain()
        {
            InitializeComponent();

            this.m_remoteObject = null;
            this.serverChannel = null;

            this.currentData = null;

            // Stays true until FrmMain_Load finishes, so events raised while the form is being set
            // up are ignored.
            this.isAction = true;

            this.m_speakers = null;
            this.voxLib = null;

            this.m_audioQuery = null;

            this.m_saveData = null;
            this.m_saveFolder = "";
            this.m_saveFileName = "";
            this.isSave = false;

            // MouseDown starts a drag of the file, while the designer wires Click on the same
            // buttons to copy the path text to the clipboard.
            this.btnVoiceCopy.MouseDown += BtnVoiceCopy_MouseDown;
            this.btnImageCopy.MouseDown += BtnImageCopy_MouseDown;
            this.btnMovieCopy.MouseDown += BtnMovieCopy_MouseDown;
        }

        /// <summary>
        /// Starts a file drag-out of the movie path so it can be dropped into another application;
        /// nothing happens when the box is empty or the file no longer exists.
        /// </summary>
        private void BtnMovieCopy_MouseDown(object sender, MouseEventArgs e)
        {
            var strFile = this.txtMovieFileName.Text;
            if (strFile != "" && File.Exists(strFile))
            {
                string[] paths = { strFile };
                DataObject data = new DataObject(DataFormats.FileDrop, paths);
                this.btnMovieCopy.DoDragDrop(data, DragDropEffects.Copy);
            }
        }

        private void BtnImageCopy_MouseDown(object sender, MouseEventArgs e)
        {
            var strFile = this.txtImageFileName.Text;
            if (strFile != "" && File.Exists(strFile))
            {
                string[] paths = { strFile };
                DataObject data = new DataObject(DataFormats.FileDrop, paths);
                this.btnImageCopy.DoDragDrop(data, DragDropEffects.Copy);
            }
        }

        private void BtnVoiceCopy_MouseDown(object sender, MouseEventArgs e)
        {
            var strFile = this.txtVoiceFIleName.Text;
            if (strFile != "" && File.Exists(strFile))
            {
                string[] paths = { strFile };
                DataObject data = new DataObject(DataFormats.FileDrop, paths);
                this.btnVoiceCopy.DoDragDrop(data, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Shared DragEnter handler for the three file boxes; only the first dropped path is
        /// tested, and the copy effect is shown only when that path is an existing file, otherwise
        /// the drop is refused.
        /// </summary>
        private void FileText_DragEnter(object sender, DragEventArgs e)
        {
            string[] pathes = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                foreach (string path in pathes)
                {
                    if (!File.Exists(path))
                    {
                        return;
                    }
                    break;
                }
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Shared drop handler; only the first path is kept.
        /// </summary>
        private void FileText_Drop(object sender, DragEventArgs e)
        {
            string[] pathes = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (pathes.Length == 0)
            {
                return;
            }

            if (!(sender is TextBox txtFile))
            {
                return;
            }

            // Clearing first makes TextChanged fire even when the same path is dropped again, so
            // ChechkEditData still runs.
            txtFile.Text = "";
            txtFile.Text = pathes[0];
        }

        /// <summary>
        /// Migrates user settings once after an update, then restores the saved window position,
        /// size and splitter, and creates the speech library wrapper.
        /// </summary>
        private void FrmInit()
        {
            if (!Properties.Settings.Default.isUpgrade)
            {
                try
                {
                    // A failed upgrade is ignored and the flag is still set, so the upgrade is
                    // attempted only once.
                    Properties.Settings.Default.Upgrade();
                }
                catch
                {

                }
                Properties.Settings.Default.isUpgrade = true;
                Properties.Settings.Default.Save();
            }

            this.Location = Properties.Settings.Default.frmMain_Point;
            this.Size = Properties.Settings.Default.frmMain_Size;
            this.splitContainer.SplitterDistance = Properties.Settings.Default.frmMain_SplitterDistance;

            this.FileDrop(false);

            if (this.voxLib == null)
            {
                this.voxLib = new VoiceVoxLib.CVoiceVoxLib();
            }
        }

        private void FrmEnabled(bool bEnabled)
        {
            this.groupScene.Enabled = bEnabled;
            this.groupVoice.Enabled = bEnabled;
            this.groupImage.Enabled = bEnabled;
            this.groupMovie.Enabled = bEnabled;
            this.panelCommand.Enabled = bEnabled;
        }

        private void FileDrop(bool bAllow)
        {
            this.txtVoiceFIleName.AllowDrop = bAllow;
            this.txtImageFileName.AllowDrop = bAllow;
            this.txtMovieFileName.AllowDrop = bAllow;
        }

        /// <summary>
        /// Returns true when any of the five text fields differs from the given scene, stopping at
        /// the first difference; the speaker and style combos are not compared, and the result is
        /// always false while isAction is set.
        /// </summary>
        private bool EditChechk(CDialogue mData)
        {
            bool isEdit = false;

            if (!this.isAction)
            {
                if (this.txtScene.Text != mData.Scene)
                {
                    isEdit = true;
                }

                if (!isEdit && this.txtDialogue.Text != mData.Dialogue)
                {
                    isEdit = true;
                }

                if (!isEdit && this.txtVoiceFIleName.Text != mData.VoiceFile)
                {
                    isEdit = true;
                }

                if (!isEdit && this.txtImageFileName.Text != mData.ImageFile)
                {
                    isEdit = true;
                }

                if (!isEdit && this.txtMovieFileName.Text != mData.MovieFile)
                {
                    isEdit = true;
                }
            }
            return isEdit;
        }

        /// <summary>
        /// Called from every TextChanged handler and file picker to keep currentData.IsSave in step
        /// with the controls; TreeView_AfterSelect reads that flag to decide whether to warn before
        /// switching scenes.
        /// </summary>
        private void ChechkEditData()
        {
            if (this.currentData != null)
            {
                if (EditChechk(this.currentData))
                {
                    this.currentData.IsSave = false;
                    return;
                }
                this.currentData.IsSave = true;
            }
        }

        /// <summary>
        /// ファイルダイアログ
        /// </summary>
        /// <param name="strBaseFile"></param>
        /// <param name="strBasePath"></param>
        /// <param name="strFilter"></param>
        /// <returns></returns>
        private string ActionFileSelect(string strBaseFile, string strBasePath, string strFilter)
        {
            string strFileName;

            OpenFileDialog OpenFileDialog = new OpenFileDialog
            {
                FileName = strBaseFile,
                InitialDirectory = strBasePath,
                Filter = strFilter,
                FilterIndex = 1,
                Title = "ファイルを選択してください",
                RestoreDirectory = true,
                CheckFileExists = true,
                CheckPathExists = true
            };

            strFileName = "";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                strFileName = OpenFileDialog.FileName;
            }
            return strFileName;
        }

        /// <summary>
        /// Publishes m_remoteObject on an IPC channel limited to the current Windows user;
        /// exclusiveAddressUse makes registration fail if the port name is already taken by another
        /// instance.
        /// </summary>
        private void ServiceRun()
        {
            IDictionary channelProperties = new Hashtable
            {
                ["portName"] = CStoryVideoObject.ServerName,
                ["authorizedGroup"] = WindowsIdentity.GetCurrent().Name,
                ["exclusiveAddressUse"] = true
            };
            serverChannel = new IpcServerChannel(channelProperties, null);
            ChannelServices.RegisterChannel(serverChannel, false); // Mono's IPC channel (a Unix socket) cannot be secured

            this.m_remoteObject = new CStoryVideoObject();
            // The handler must be attached before Marshal exposes the object, otherwise early
            // messages from the companion would have no listener.
            this.m_remoteObject.OnTrance += OnTranceMessage;
            RemotingServices.Marshal(this.m_remoteObject, CStoryVideoObject.ObjectName, typeof(CStoryVideoObject));
        }

        /// <summary>
        /// Asks the engine for its core version and returns true only when it answers with a
        /// three-part version of at least 0.11.3; e.g. "0.11.2" gives false, "0.11.3" and "0.12.0"
        /// give true, "1.0.0" gives true, and null or "0.11" gives false.
        /// </summary>
        private bool CheckServerRun()
        {
            string strVersion = voxLib.GetVersion(CVoiceVoxLib.SVersion.CoreVersion);
            if (strVersion == null)
            {
                return false;
            }

            string[] strVersions = strVersion.Split('.');
            // Three numeric parts, or the engine counts as unusable (a part such as "0-rc" too).
            if (strVersions.Length != 3 || !Array.TrueForAll(strVersions, v => int.TryParse(v, out _)))
            {
                return false;
            }
            if (int.Parse(strVersions[0]) >= 0)
            {
                if (int.Parse(strVersions[0]) == 0)
                {
                    if (int.Parse(strVersions[1]) >= 11)
                    {
                        if (int.Parse(strVersions[1]) == 11)
                        {
                            if (int.Parse(strVersions[2]) >= 3)
                            {
                                return true;
                            }
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Launches the engine executable from the configured path only when the file exists and no
        /// engine of a sufficient version already answers; bVoicevoxMode 0 passes "-cpu" and any
        /// other value "-gpu".
        /// </summary>
        private void ServerRun()
        {
            //■VOICEVOXサーバーの起動
            string strPath = Properties.Settings.Default.pathVoicevoxServer;
            if (File.Exists(strPath) && !CheckServerRun())
            {
                if (Properties.Settings.Default.bVoicevoxMode == 0)
                { 
                    //CPU版
                    serverProcess = CCorePack.Shell(strPath, "-cpu");
                }
                else
                {
                    //GPU版
                    serverProcess = CCorePack.Shell(strPath, "-gpu");
                }
            }
        }

        /// <summary>
        /// Builds a root node titled with the scene name and five fixed children (dialogue,
        /// character, voice, image and movie file), each holding one leaf with the value; the
        /// CDialogue goes into Tag, which the save, select, confirm and delete code all read back.
        /// </summary>
        private TreeNode MkNode(CDialogue mData)
        {
            var nodeBase = new TreeNode
            {
                Text = mData.Scene
            };

            var nodeDialogue = new TreeNode
            {
                Text = "セリフ"
            };

            nodeDialogue.Nodes.Add(mData.Dialogue);

            //■キャラクター
            var nodeVoicevox = new TreeNode
            {
                Text = "キャラクター"
            };
            // With no character a blank leaf keeps the node shape the same for every scene;
            // otherwise the leaf reads name and style, e.g. "Name【Style】".
            if (mData.Voicevox == null)
            {
                nodeVoicevox.Nodes.Add("");
            }
            else
            {
                nodeVoicevox.Nodes.Add(mData.Voicevox.Name + "【" + mData.Voicevox.Style + "】");
            }

            var nodeVoice = new TreeNode
            {
                Text = "音声ファイル"
            };
            nodeVoice.Nodes.Add(mData.VoiceFile);

            var nodeImage = new TreeNode
            {
                Text = "画像ファイル"
            };
            nodeImage.Nodes.Add(mData.ImageFile);

            var nodeMovie = new TreeNode
            {
                Text = "動画ファイル"
            };
            nodeMovie.Nodes.Add(mData.MovieFile);

            nodeBase.Nodes.Add(nodeDialogue);
            nodeBase.Nodes.Add(nodeVoicevox);
            nodeBase.Nodes.Add(nodeVoice);
            nodeBase.Nodes.Add(nodeImage);
            nodeBase.Nodes.Add(nodeMovie);

            nodeBase.Tag = mData;

            return nodeBase;
        }

        /// <summary>
        /// Creates a scene whose name and dialogue are both the given text, with a 32-hex-digit
        /// GUID as ID; the ID later names copied and synthesized files and is how BtnSave_Click
        /// finds the scene's node.
        /// </summary>
        private CDialogue MkNewData(string strData)
        {
            CDialogue tmpData = new CDialogue
            {
                ID = Guid.NewGuid().ToString("N"),
                IsSave = true,
                Scene = strData,
                Dialogue = strData,
                Voicevox = new CVoicevox()
            };

            // A new scene always makes the project unsaved.
            this.isSave = true;

            return tmpData;
        }

        /// <summary>
        /// Runs when the companion tool sends a line: the line becomes a new scene appended to the
        /// tree, and the outcome is written back to the remote object as 0 with an empty result, or
        /// -1 with the exception message.
        /// </summary>
        private void OnTranceMessage(CStoryVideoObject.CMessageTranceEventArg e)
        {
            string strMessage = e.Message;

            //■地味に表示のタイミングが大切
            this.isSave = true;

            var mData = MkNewData(strMessage);
            var node = MkNode(mData);

            //■処理結果を返すこと
            //*****************************************************************************
            int nRc = 0;
            string strResult = "";
            try
            {
                // The remoting call may arrive off the UI thread, so the node is added through
                // Invoke in that case; Invoke waits, so ErrCode is set only after the add has
                // finished.
                if (this.treeView.InvokeRequired)
                {
                    this.Invoke((Action)(() =>
                    {
                        this.treeView.Nodes.Add(node);
                    }));
                }
                else
                {
                    this.treeView.Nodes.Add(node);
                }
            }
            catch (Exception ex)
            {
                nRc = -1;
                strResult = ex.Message;
            }
            this.m_remoteObject.ErrCode = nRc;
            this.m_remoteObject.Result = strResult;
        }


        /// <summary>
        /// Unregisters the IPC channel so the port name is released when the window closes.
        /// </summary>
        private void ServiceStop()
        {
            if (serverChannel != null)
            {
                ChannelServices.UnregisterChannel(serverChannel);
            }
        }

        /// <summary>
        /// Killing can throw if the process has already exited; that is ignored because closing
        /// must continue.
        /// </summary>
        private void ServerStop()
        {
            //■自身で立ち上げたものは、必ず殺す。
            if (serverProcess != null)
            {
                try
                {
                    serverProcess.Kill();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// プロジェクトの名前をつけて保存
        /// </summary>
        /// <returns></returns>
        private string ActionSaveFile()
        {
            string strFileName;

            SaveFileDialog SaveFileDialog = new SaveFileDialog
            {
                FileName = "NoName.svp",
                InitialDirectory = CCorePack.MyDocumentsPath,
                Filter = "StoryVideo Project File(*.svp)|*.svp|すべてのファイル(*.*)|*.*",
                FilterIndex = 2,
                Title = "プロジェクトの保存ファイルを選択してください",
                RestoreDirectory = true,
                OverwritePrompt = true,
                CheckPathExists = true
            };

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFile = CCorePack.GetFileName(SaveFileDialog.FileName);
                string strPath = CCorePack.GetFilePath(SaveFileDialog.FileName) + "\\";

                //■フォルダ作成の確認
                DialogResult dlgResult = MessageBox.Show("プロジェクトフォルダを生成しますか？" + Environment.NewLine + "注）Voicevox連動機能が有効な場合には、音声ファイルが生成されます。", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    strPath = strPath + CCorePack.GetFileNameWithoutExtension(SaveFileDialog.FileName) + "\\";
                    Directory.CreateDirectory(strPath);
                }

                // Both are set here, before any saving, because ActionFileMove compares each
                // linked file against m_saveFolder.
                this.m_saveFolder = strPath;
                this.m_saveFileName = strPath + strFile;

                strFileName = strPath + strFile;
            }
            else
            {
                strFileName = "";
            }

            return strFileName;
        }

        /// <summary>
        /// For a linked file outside the project folder, asks whether to copy it in as prefix +
        /// scene ID + original extension, e.g. folder C:\P\, prefix "Voice_", ID abc and D:\x.wav
        /// give C:\P\Voice_abc.wav. Returns the new path after a successful copy, otherwise the
        /// original path; an existing target is overwritten.
        /// </summary>
        private string ActionFileMove(string strFileName, string strUuid, string ext)
        {
            string retFileName = strFileName;
            if (CCorePack.GetFilePath(strFileName) + "\\" != this.m_saveFolder)
            {
                if (strFileName != "")
                {
                    DialogResult dlgResult = MessageBox.Show("【" + strFileName + "】" + Environment.NewLine + "プロジェクトフォルダに複写（コピー）しますか？" + Environment.NewLine + "ファイル名は、ユニークな文字列に置き換わります", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        var newFileName = m_saveFolder + ext + strUuid + CCorePack.GetFileExtension(strFileName);
                        try
                        {
                            File.Copy(strFileName, newFileName, true);
                            retFileName = newFileName;
                        }
                        catch
                        {
                            // On a failed copy the scene keeps pointing at the original file.
                            MessageBox.Show("【" + strFileName + "】" + Environment.NewLine + "ファイルのコピーに失敗しました。設定を戻します。");
                        }
                    }
                }
            }
            return retFileName;
        }


        /// <summary>
        /// 保存
        /// </summary>
        private bool ActionSave(bool bMesseage)
        {
            //■ファイルの保存を行う
            //***************************************************
            if (bMesseage && this.isSave)
            {
                DialogResult dlgResult = MessageBox.Show("プロジェクトを保存しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult != DialogResult.Yes)
                {
                    return true;
                }
            }

            if (this.isSave == true)
            {
                //■ファイルの存在チェック
                if (this.m_saveFileName == "")
                {
                    if (ActionSaveFile() == "")
                    {
                        return false;
                    }
                }

                // Emptying the array keeps scenes removed from the tree out of the file.
                Array.Resize(ref this.m_saveData, 0);

                int nCnt = 0;

                // Tree order becomes file order, so reopening restores scenes in the same
                // sequence.
                foreach (TreeNode node in this.treeView.Nodes)
                {
                    if (node.Parent == null)
                    {
                        var mData = node.Tag as CDialogue;

                        // Moving files changes the CDialogue in the node's Tag, so the tree and
                        // the saved JSON both point at the copied files.
                        mData.VoiceFile = ActionFileMove(mData.VoiceFile, mData.ID, "Voice_");
                        mData.ImageFile = ActionFileMove(mData.ImageFile, mData.ID, "Image_");
                        mData.MovieFile = ActionFileMove(mData.MovieFile, mData.ID, "Movie_");

                        //■保存データに追加
                        Array.Resize(ref this.m_saveData, nCnt + 1);
                        m_saveData[nCnt] = mData;
                        nCnt += 1;
                    }
                }

                try
                {
                    string jsonText = JsonConvert.SerializeObject(this.m_saveData);

                    //■ファイルの保存
                    using (StreamWriter SW = new StreamWriter(this.m_saveFileName, false, Encoding.GetEncoding("shift_jis")))
                    {
                        SW.Write(jsonText);
                    }

                    this.isSave = false;
                    this.m_saveFolder = CCorePack.GetFilePath(m_saveFileName) + "\\";

                    this.ActionTitle();
                }
                catch (Exception ex)
                {
                    // Any write or serialization error is shown and leaves the project marked
                    // unsaved so the close prompt still warns; the caller is told it was not saved.
                    this.isSave = true;
                    MessageBox.Show(ex.Message, "StoryVideo");
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Shows the project file name without extension in the window title.
        /// </summary>
        private void ActionTitle()
        {
            string strTitle = "StoryVideo - ";
            strTitle = strTitle + CCorePack.GetFileNameWithoutExtension(this.m_saveFileName);
            this.Text = strTitle;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void ActionSave()
        {
            ActionSave(true);
        }

        /// <summary>
        /// ファイル選択
        /// </summary>
        /// <returns></returns>
        private bool ActionOpenFile()
        {
            bool isOpen = false;

            OpenFileDialog OpenFileDialog = new OpenFileDialog
            {
                FileName = "*.svp"
            };

            string strPrjPath = Properties.Settings.Default.ProjectFolder;
            if (strPrjPath == "")
            {
                strPrjPath = CCorePack.MyDocumentsPath;
            }

            OpenFileDialog.InitialDirectory = strPrjPath;
            OpenFileDialog.Filter = "StoryVideo Project File(*.svp)|*.svp|すべてのファイル(*.*)|*.*";
            OpenFileDialog.FilterIndex = 1;
            OpenFileDialog.Title = "プロジェクトファイルを選択してください";
            OpenFileDialog.RestoreDirectory = true;
            OpenFileDialog.CheckFileExists = true;
            OpenFileDialog.CheckPathExists = true;

            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.m_saveFileName = OpenFileDialog.FileName;
                this.m_saveFolder = CCorePack.GetFilePath(m_saveFileName) + "\\";

                this.ActionTitle();

                isOpen = true;
            }


            return isOpen;
        }

        /// <summary>
        /// 開く
        /// </summary>
        private void ActionOpen()
        {
            string strFileName = this.m_saveFileName;
            string strFolder = this.m_saveFolder;
            if (ActionOpenFile())
            {
                //■ファイルの読み込み
                FileStream tmpFS = new System.IO.FileStream(this.m_saveFileName, System.IO.FileMode.Open);
                StreamReader SR = new StreamReader(tmpFS, System.Text.Encoding.GetEncoding("Shift_JIS"));

                string strJson = SR.ReadToEnd();

                SR.Close();
                tmpFS.Close();

                //■データ復帰
                // The file is read before the tree is cleared: one that holds no project leaves
                // the open project, its file name and folder as they were.
                CDialogue[] mDatas;
                try
                {
                    mDatas = JsonConvert.DeserializeObject<CDialogue[]>(strJson);
                }
                catch
                {
                    mDatas = null;
                }
                if (mDatas == null)
                {
                    MessageBox.Show("【" + this.m_saveFileName + "】" + Environment.NewLine + "プロジェクトファイルではありません。", "StoryVideo");
                    this.m_saveFileName = strFileName;
                    this.m_saveFolder = strFolder;
                    this.ActionTitle();
                    return;
                }
                ClearData();
                foreach (CDialogue mData in mDatas)
                {
                    var node = MkNode(mData);
                    node.Tag = mData;
                    this.treeView.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// キャラクター情報
        /// </summary>
        /// <returns></returns>
        private CVoicevox GetCharacterData()
        {
            //***********************************************************
            CVoicevox voicevox = null;
            if (this.m_speakers != null)
            {
                if (cbSpeakers.SelectedIndex != -1)
                {
                    string strSpeaker = cbSpeakers.Items[cbSpeakers.SelectedIndex].ToString();
                    foreach (CVoiceVoxLib.SSpeaker tmpSpeaker in this.m_speakers)
                    {
                        if (tmpSpeaker.Name == strSpeaker)
                        {
                            if (cbStyle.SelectedIndex != -1)
                            {
                                string strStyle = cbStyle.Items[cbStyle.SelectedIndex].ToString();
                                foreach (var tmpStyle in tmpSpeaker.Styles)
                                {
                                    if (tmpStyle.Name == strStyle)
                                    {
                                        voicevox = new CVoicevox()
                                        {
                                            Name = strSpeaker,
                                            SpeakerUUID = tmpSpeaker.Speaker_uuid,
                                            Style = strStyle,
                                            StyleId = tmpStyle.Id
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return voicevox;
        }

        /// <summary>
        /// セリフ
        /// </summary>
        private void SetQuery()
        {
            //*****************************************************
            lblKana.Text = "";

            var voicevox = GetCharacterData();
            if (voicevox != null)
            {
                try
                {
                    var AudioQuery = this.voxLib.SetAudioQuery(txtDialogue.Text, voicevox.StyleId);
                    this.lblKana.Text = AudioQuery.Kana;

                    this.m_audioQuery = AudioQuery;
                    if (this.m_saveFolder != "")
                    {
                        btnSynthesis.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("音声生成は、プロジェクトを保存してから行ってください。", "StoryVideo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnSynthesis.Enabled = false;
                    }
                }
                catch
                {
                    this.m_audioQuery = null;
                    btnSynthesis.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Empties and disables the edit panels and turns off file dropping; currentData becomes
        /// null so later edit checks do nothing.
        /// </summary>
        private void FrmClear()
        {
            this.currentData = null;

            this.txtDialogue.Text = "";
            this.txtScene.Text = "";
            this.txtImageFileName.Text = "";
            this.txtVoiceFIleName.Text = "";
            this.txtMovieFileName.Text = "";

            groupScene.Enabled = false;
            groupVoice.Enabled = false;
            groupImage.Enabled = false;
            groupMovie.Enabled = false;

            panelCommand.Enabled = false;

            txtVoiceFIleName.AllowDrop = false;
            txtImageFileName.AllowDrop = false;
            txtMovieFileName.AllowDrop = false;
        }

        /// <summary>
        /// Starts an empty project: file name, folder and unsaved flag are reset and the tree
        /// cleared, with isAction set so clearing the text boxes does not register as an edit.
        /// </summary>
        private void NewData()
        {
            //***************************************************
            this.isAction = true;
            this.m_saveData = null;
            this.m_saveFolder = "";
            this.m_saveFileName = "";
            this.isSave = false;

            treeView.Nodes.Clear();

            FrmClear();

            this.isAction = false;
        }

        /// <summary>
        /// Like NewData but keeps the stored file name and folder, for use right before loading a
        /// project.
        /// </summary>
        private void ClearData()
        {
            //***************************************************
            this.isAction = true;

            treeView.Nodes.Clear();

            FrmClear();

            this.isAction = false;
        }

        /// <summary>
        /// Saves window position, size and splitter so FrmInit can restore them next time.
        /// </summary>
        private void FrmFinish()
        {
            Properties.Settings.Default.frmMain_SplitterDistance = this.splitContainer.SplitterDistance;
            Properties.Settings.Default.frmMain_Point = this.Location;
            Properties.Settings.Default.frmMain_Size = this.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Setup order matters: settings and the speech library come first, then the optional IPC
        /// service and engine start, and only then is isAction cleared so user events begin to
        /// count.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            FrmInit();

            if (Properties.Settings.Default.bStoryEditor)
            {
                this.ServiceRun();
            }

            if (Properties.Settings.Default.bVoicevox
                && Properties.Settings.Default.bVoicevoxServer)
            {
                this.ServerRun();
            }

            FrmEnabled(false);
            FileDrop(false);

            this.isAction = false;
        }

        private void MenuHelpAbout_Click(object sender, EventArgs e)
        {
            FrmAbout dlgBox = new FrmAbout();
            dlgBox.ShowDialog();
        }

        private void MenuConfigConfig_Click(object sender, EventArgs e)
        {
            FrmConfig dlgBox = new FrmConfig();
            dlgBox.ShowDialog();
        }

        /// <summary>
        /// Closing with unsaved changes asks for confirmation, defaulting to No, which cancels the
        /// close; otherwise the launched engine is killed, the channel released and the layout
        /// saved.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isSave)
            {
                if (MessageBox.Show("保存されていません。" + Environment.NewLine + "StoryVideoを終了しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            ServerStop();
            ServiceStop();

            FrmFinish();
        }

        private void MenuHelpDonation_Click(object sender, EventArgs e)
        {
            Process.Start("https://software.example/soft/StoryEditor/StoryDonation.php");
        }

        private void MenuHelpNew_Click(object sender, EventArgs e)
        {
            Process.Start("https://software.example/soft/StoryEditor/StoryVideo/");
        }

        /// <summary>
        /// Loads a root node's scene into the edit controls; child nodes are ignored. If the
        /// current scene has unconfirmed edits, the user must agree to discard them, and No returns
        /// without loading.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.treeView.SelectedNode != null)
            {
                if (this.isAction == false)
                {
                    var node = this.treeView.SelectedNode;
                    if (node.Parent == null)
                    {
                        if (this.currentData != null)
                        {
                            if (this.currentData.IsSave == false)
                            {
                                if (MessageBox.Show("データを編集中です。" + Environment.NewLine + "編集を放棄しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    this.currentData = (CDialogue)node.Tag;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this.currentData = (CDialogue)node.Tag;
                            }
                        }
                        else
                        {
                            this.currentData = (CDialogue)node.Tag;
                        }

                        // isAction is raised while filling the controls so their TextChanged
                        // handlers do not flag the freshly loaded scene as edited.
                        this.isAction = true;

                        txtScene.Text = currentData.Scene;
                        txtDialogue.Text = currentData.Dialogue;
                        txtVoiceFIleName.Text = currentData.VoiceFile;
                        txtImageFileName.Text = currentData.ImageFile;
                        txtMovieFileName.Text = currentData.MovieFile;
                        lblKana.Text = "";

                        // Refills the speaker combo and selects the scene's saved speaker, which
                        // in turn fills the style combo through CbSpeakers_SelectedIndexChanged.
                        GetSpeaker();

                        this.isAction = false;

                        groupScene.Enabled = true;
                        groupVoice.Enabled = true;
                        groupImage.Enabled = true;
                        groupMovie.Enabled = true;

                        this.panelCommand.Enabled = true;

                        txtVoiceFIleName.AllowDrop = true;
                        txtImageFileName.AllowDrop = true;
                        txtMovieFileName.AllowDrop = true;
                    }

                }


            }
        }

        private void TxtScene_TextChanged(object sender, EventArgs e)
        {
            ChechkEditData();
        }

        private void TxtDialogue_TextChanged(object sender, EventArgs e)
        {
            ChechkEditData();
        }
        /// <summary>
        /// Picks a WAV file starting in the videos folder; a cancelled dialog clears the path, and
        /// the edit check then marks the scene as changed.
        /// </summary>
        private void BtnVoiseFile_Click(object sender, EventArgs e)
        {
            string strFilter = "*.wav";
            string strPath = CCorePack.MyVideosPath;
            string strTitle = "音声ファイル(*.wav)|*.wav|すべてのファイル(*.*)|*.*";

            this.txtVoiceFIleName.Text = ActionFileSelect(strFilter, strPath, strTitle);
            ChechkEditData();
        }

        private void BtnImageFile_Click(object sender, EventArgs e)
        {
            string strFilter = "*.png";
            string strPath = CCorePack.MyVideosPath;
            string strTitle = "PNGファイル(*.png)|*.png|すべてのファイル(*.*)|*.*";

            this.txtImageFileName.Text = ActionFileSelect(strFilter, strPath, strTitle);
            ChechkEditData();
        }

        private void BtnMovieFile_Click(object sender, EventArgs e)
        {
            string strFilter = "*.mov";
            string strPath = CCorePack.MyVideosPath;
            string strTitle = "動画ファイル(*.mov)|*.mov|すべてのファイル(*.*)|*.*";

            this.txtMovieFileName.Text = ActionFileSelect(strFilter, strPath, strTitle);
            ChechkEditData();
        }

        /// <summary>
        /// Opens the voice file through CCorePack.Shell only when it exists.
        /// </summary>
        private void BtnVoicePlay_Click(object sender, EventArgs e)
        {
            //■音声ファイルの再生
            string strFile = this.txtVoiceFIleName.Text;
            if (File.Exists(strFile))
            {
                CCorePack.Shell(strFile);
            }
        }

        private void BtnImagePlay_Click(object sender, EventArgs e)
        {
            //■画像ファイルの表示
            string strFile = this.txtImageFileName.Text;
            if (File.Exists(strFile))
            {
                CCorePack.Shell(strFile);
            }
        }

        private void BtnMoviePlay_Click(object sender, EventArgs e)
        {
            //■動画ファイルの再生
            string strFile = this.txtMovieFileName.Text;
            if (File.Exists(strFile))
            {
                CCorePack.Shell(strFile);
            }
        }

        /// <summary>
        /// Commits the edit controls and the chosen character into currentData, then rebuilds its
        /// node in place so the tree shows the new values.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.currentData.Scene = this.txtScene.Text;
            this.currentData.Dialogue = this.txtDialogue.Text;
            this.currentData.ImageFile = this.txtImageFileName.Text;
            this.currentData.VoiceFile = this.txtVoiceFIleName.Text;
            this.currentData.MovieFile = this.txtMovieFileName.Text;

            //■Vociceviox情報を取る
            this.currentData.Voicevox = GetCharacterData();


            int nIndex = -1;
            // Finds the node by scene ID rather than by reference, because the node is replaced on
            // every confirm.
            foreach (TreeNode node in this.treeView.Nodes)
            {
                if (node.Parent == null)
                {
                    CDialogue mData = node.Tag as CDialogue;
                    if (mData.ID == this.currentData.ID)
                    {
                        nIndex = node.Index;
                    }
                }
            }

            if (nIndex != -1)
            {
                // isAction guards the remove and insert, which would otherwise raise AfterSelect
                // for neighbouring nodes.
                this.isAction = true;

                TreeNode nn = this.MkNode(this.currentData);
                this.currentData.IsSave = true;
                nn.Tag = this.currentData;

                treeView.Nodes.RemoveAt(nIndex);
                treeView.Nodes.Insert(nIndex, nn);

                this.isAction = false;
                // Selecting after isAction is cleared re-runs TreeView_AfterSelect, which reloads
                // the controls from the now-confirmed scene without a discard prompt.
                treeView.SelectedNode = nn;

                this.isSave = true;
            }
        }

        /// <summary>
        /// Adds a placeholder scene at the end of the tree; it is not selected.
        /// </summary>
        private void MenuSceneAdd_Click(object sender, EventArgs e)
        {
            CDialogue mData = MkNewData("新規作成");
            var node = MkNode(mData);
            this.treeView.Nodes.Add(node);

            this.isSave = true;
        }

        /// <summary>
        /// Deletes only root nodes after confirmation, defaulting to No; if the deleted scene was
        /// being edited, the controls are cleared and disabled as in FrmClear.
        /// </summary>
        private void MenuSceneDelete_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode != null)
            {
                var node = this.treeView.SelectedNode;
                var mData = node.Tag as CDialogue;
                if (node.Parent == null)
                {
                    if (MessageBox.Show("【" + node.Text + "】" + Environment.NewLine + "【"
                        + mData.Dialogue + "】" + Environment.NewLine + "を、削除しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.isAction = true;

                        this.treeView.Nodes.Remove(node);
                        if (this.currentData != null && this.currentData.ID == mData.ID)
                        {
                            this.currentData = null;

                            this.txtDialogue.Text = "";
                            this.txtScene.Text = "";
                            this.txtImageFileName.Text = "";
                            this.txtVoiceFIleName.Text = "";
                            this.txtMovieFileName.Text = "";

                            groupScene.Enabled = false;
                            groupVoice.Enabled = false;
                            groupImage.Enabled = false;
                            groupMovie.Enabled = false;

                            panelCommand.Enabled = false;

                            txtVoiceFIleName.AllowDrop = false;
                            txtImageFileName.AllowDrop = false;
                            txtMovieFileName.AllowDrop = false;
                        }

                        this.isAction = false;

                        this.isSave = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the speaker combo from the cached list, fetching it from the engine on first use
        /// when the speech feature is enabled, and selects the speaker whose UUID matches the
        /// current scene, or none. Query and synthesis buttons are disabled until a style and a new
        /// query re-enable them.
        /// </summary>
        private void GetSpeaker()
        {
            btnQuery.Enabled = false;
            btnSynthesis.Enabled = false;

            if (this.m_speakers == null)
            {
                if (Properties.Settings.Default.bVoicevox)
                {
                    var speakers = this.voxLib.GetSpeakers();
                    this.m_speakers = speakers;
                }
            }

            if (m_speakers != null)
            {
                this.cbSpeakers.Items.Clear();
                int nId = -1;

                var mData = this.currentData;
                foreach (CVoiceVoxLib.SSpeaker tmpSpeaker in m_speakers)
                {
                    string strName = tmpSpeaker.Name;
                    int niRc = cbSpeakers.Items.Add(strName);
                    if (mData != null && mData.Voicevox != null)
                    {
                        if (tmpSpeaker.Speaker_uuid == mData.Voicevox.SpeakerUUID)
                        {
                            nId = niRc;
                        }
                    }
                }

                // Setting the index raises CbSpeakers_SelectedIndexChanged, which loads that
                // speaker's styles; -1 leaves the style list as it was.
                cbSpeakers.SelectedIndex = nId;

                groupVoicevox.Enabled = true;
            }
        }

        /// <summary>
        /// Lists the speaker's styles and selects the one whose ID matches the scene's saved style,
        /// or the first style when none matches or no character is saved.
        /// </summary>
        private void SetStyle(CVoiceVoxLib.SSpeaker tmpSpeaker, CVoicevox currentSpeaker)
        {
            int nSelID = 0;

            cbStyle.Items.Clear();

            foreach (var tmpStyle in tmpSpeaker.Styles)
            {
                string strStyle = tmpStyle.Name;
                int nIdx = cbStyle.Items.Add(strStyle);

                if (currentSpeaker == null)
                {
                    currentSpeaker = new CVoicevox();
                }
                else
                {
                    if (tmpStyle.Id == currentSpeaker.StyleId)
                    {
                        nSelID = nIdx;
                    }
                }
            }

            // This fires CbStyle_SelectedIndexChanged, which enables the query button.
            cbStyle.SelectedIndex = nSelID;

        }

        private void BtnSpeakers_Click(object sender, EventArgs e)
        {
            GetSpeaker();
        }

        /// <summary>
        /// Looks up the newly chosen speaker by name and loads its styles, passing the current
        /// scene's character so its saved style can be preselected.
        /// </summary>
        private void CbSpeakers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSpeakers.SelectedIndex != -1)
            {
                string strName = cbSpeakers.SelectedItem.ToString();

                foreach (CVoiceVoxLib.SSpeaker tmpSpeaker in this.m_speakers)
                {
                    if (strName == tmpSpeaker.Name)
                    {
                        SetStyle(tmpSpeaker, this.currentData.Voicevox);
                        return;
                    }
                }
            }
        }

        private void MenuFileSpeaker_Click(object sender, EventArgs e)
        {
            GetSpeaker();
        }

        /// <summary>
        /// Offers to save unsaved changes before starting a new project.
        /// </summary>
        private void MenuFileNew_Click(object sender, EventArgs e)
        {
            // A save that is cancelled or fails keeps the project.
            if (!ActionSave(true)) return;
            NewData();
        }

        private void MenuFileOpen_Click(object sender, EventArgs e)
        {
            if (!ActionSave(true)) return;
            ActionOpen();
        }

        /// <summary>
        /// Saves without a prompt; a project never saved before still asks for a file name.
        /// </summary>
        private void MenuFileOverSave_Click(object sender, EventArgs e)
        {
            ActionSave(false);
        }

        /// <summary>
        /// Clearing the stored name and folder forces ActionSave to ask for a new file, and it
        /// writes even with no unsaved changes; when the file dialog is cancelled the previous
        /// name, title, folder and unsaved state are put back when they were set before.
        /// </summary>
        private void MenuFileAsSave_Click(object sender, EventArgs e)
        {
            string strFileName = this.m_saveFileName;
            string strFolder = this.m_saveFolder;
            bool isSaveBefore = this.isSave;

            this.m_saveFileName = "";
            this.m_saveFolder = "";
            this.isSave = true;

            ActionSave(false);

            if (this.m_saveFileName == "")
            {
                this.isSave = isSaveBefore;

                if (strFileName != "")
                {
                    this.m_saveFileName = strFileName;
                    this.ActionTitle();
                }

                if (strFolder != "")
                {
                    this.m_saveFolder = strFolder;
                }
            }
        }

        /// <summary>
        /// The query button is usable only while a style is selected.
        /// </summary>
        private void CbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbStyle.SelectedIndex != -1)
            {
                btnQuery.Enabled = true;
            }
            else
            {
                btnQuery.Enabled = false;
            }
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {
            SetQuery();
        }

        /// <summary>
        /// Builds a query first when none exists, synthesizes with the selected style and, when the
        /// library reports "200", writes the returned audio stream into the project folder as
        /// Voice_ plus the scene ID with a .wav extension, replacing any earlier file.
        /// </summary>
        private void BtnSynthesis_Click(object sender, EventArgs e)
        {
            //*****************************************************
            if (this.m_audioQuery == null)
            {
                SetQuery();
            }

            if (this.m_audioQuery != null)
            {
                var voicevox = GetCharacterData();
                if (voicevox != null)
                {
                    try
                    {
                        var strResult = this.voxLib.SetSynthesis(voicevox.StyleId, this.m_audioQuery);
                        if (strResult == "200")
                        {
                            Stream stream = this.voxLib.BinaryFile;

                            string strFileName = this.m_saveFolder + @"\Voice_" + this.currentData.ID + ".wav";

                            //■バイナリデータを書き出して保存
                            using (var fileStream = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                            {
                                stream.CopyTo(fileStream);
                            }

                            // Putting the path in the voice box marks the scene as edited, so the
                            // new file is kept only after Confirm.
                            this.txtVoiceFIleName.Text = strFileName;
                        }
                        else
                        {
                            MessageBox.Show("音声の生成に失敗しました。", "StoryVideo");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "StoryVideo");
                    }
                }
            }
        }

        private void MenuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtVoiceFIleName_TextChanged(object sender, EventArgs e)
        {
            ChechkEditData();
        }

        private void TxtImageFileName_TextChanged(object sender, EventArgs e)
        {
            ChechkEditData();
        }

        private void TxtMovieFileName_TextChanged(object sender, EventArgs e)
        {
            ChechkEditData();
        }

        /// <summary>
        /// Copies the dialogue text to the clipboard for pasting elsewhere.
        /// </summary>
        private void BtnDialogueCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.txtDialogue.Text);
        }

        private void BtnVoiceCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.txtVoiceFIleName.Text);
        }

        private void BtnImageCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.txtImageFileName.Text);
        }
        private void BtnMovieCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.txtMovieFileName.Text);
        }

        /// <summary>
        /// Opens the speech engine's public website through CCorePack.Shell.
        /// </summary>
        private void LinkVoicevox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCorePack.Shell("https://voicevox.hiroshiba.jp/");
        }
    }
}
