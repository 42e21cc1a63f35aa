/*
 * Edits a list of scene records (CDialogue), each held as the Tag of a root node in the tree view,
 * through one Windows Forms window. Records are added from the Scene menu, loaded from a Shift_JIS
 * JSON project file, or created when the IPC remoting object raises OnTrance with a message.
 * Selecting a root node copies its record into the text boxes, where TextChanged handlers compare
 * the boxes with the record to keep its IsSave flag current. The confirm button writes the boxes
 * back into the record and rebuilds its node, and saving serializes all root records in tree
 * order. The isAction flag mutes selection and edit checks while the form fills controls itself,
 * and isSave marks unsaved project changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Windows.Forms;
using CodePack; // packCodeを使う
using Newtonsoft.Json;
using StoryVideoObject;
using VoiceVoxLib;

using sms = StoryVideo.Properties.Settings;
using spp = StoryVideo.Properties.Resources;

namespace StoryVideo
{
    /// <summary>
    /// Lifecycle: the constructor builds the controls and hooks the drag handlers, and Load
    /// restores the settings and may start the IPC service and the VOICEVOX server process.
    /// FormClosing asks about unsaved changes, then stops both and stores the window geometry.
    /// </summary>
    public class frmMain : Form
    {
        #region Member Data
        /// <summary>
        /// Created and marshalled by serviceRun, and null when that service is off. After each
        /// message, OnTranceMessage stores its outcome on this object through ErrCode and Result.
        /// </summary>
        private CStoryVideoObject m_remoteObject;                   // StoryVideoObject
        /// <summary>
        /// The IPC channel registered under CStoryVideoObject.ServerName. serviceStop unregisters
        /// it only when it is non-null.
        /// </summary>
        IpcServerChannel serverChannel;                             // serverChannel
        /// <summary>
        /// Set only when serverRun launches the executable itself. It stays null if VOICEVOX
        /// already answered with an accepted version or the configured file is missing, and then
        /// serverStop has nothing to kill.
        /// </summary>
        System.Diagnostics.Process serverProcess;                   // serverProcess
        /// <summary>
        /// Created once in frmInit, before serverRun needs it. Every VOICEVOX call goes through it:
        /// version, speakers, audio query and synthesis.
        /// </summary>
        CVoiceVoxLib voxLib;                                        // VOICEVOXクラス　本クラスではVOICEVOXクラスのみを使う
        /// <summary>
        /// The record shown in the text boxes, which is the same object as the Tag of a root node,
        /// so writing to it changes the tree's record directly. It is null when nothing is
        /// selected, after frmClear, and after the shown record is deleted.
        /// </summary>
        CDialogue currentData;                                      // 選択中のシーンデータ
        /// <summary>
        /// Rebuilt from scratch on every save, from the root nodes in tree order, and then
        /// serialized as one JSON array.
        /// </summary>
        CDialogue[] m_saveData;                                     // これは、カレントシーン内に存在する全てのシーンを保持する（生成して保存に使う）
        /// <summary>
        /// Always ends with a backslash when set, so file names can be appended directly. While it
        /// is empty, setQuery refuses to enable synthesis, because synthesized files are written
        /// here.
        /// </summary>
        string m_saveFolder;                                        // プロジェクトフォルダ
        string m_saveFileName;                                      // プロジェクトファイル
        /// <summary>
        /// True means the project has changes not yet written. Adds, deletions, confirms and
        /// incoming messages set it. A successful write and newData clear it. FormClosing and the
        /// New and Open menus check it.
        /// </summary>
        bool isSave;                                                // 保存フラグ
        /// <summary>
        /// While true, editChechk always reports "unchanged" and treeView_AfterSelect ignores the
        /// selection. This lets code fill boxes and rebuild nodes without marking records edited or
        /// reloading the editor.
        /// </summary>
        bool isAction;                                              // アクションフラグ（各テキストボックスの操作時の制御用）
        /// <summary>
        /// The last audio query built by setQuery. btnSynthesis_Click reuses it as is, and it is
        /// null after a failed query.
        /// </summary>
        CVoiceVoxLib.SAudioQuery m_audioQuery;
        /// <summary>
        /// Fetched once by getSpeaker and then reused. If the fetch returns null, it stays null and
        /// the next getSpeaker call asks VOICEVOX again.
        /// </summary>
        CVoiceVoxLib.SSpeaker[] m_speakers;                         // スピーカー データ　レイヤーを1のみにすれば簡易化可能
        #endregion

        #region Constracter
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMain()
        {
            // Must run first: the handlers added below attach to buttons that it creates.
            InitializeComponent();

            // Member Data 初期化
            m_remoteObject = null;

            // VOICEVOX
            serverChannel = null;
            currentData = null;
            // Starts true, so TextChanged and AfterSelect events raised during construction and
            // Load do nothing until frmMain_Load clears it.
            isAction = true;

            // Member Data 初期化
            m_speakers = null;
            voxLib = null;
            m_audioQuery = null;

            // Null here and again after newData; actionSave replaces it with a fresh array on each
            // save.
            m_saveData = null;
            m_saveFolder = "";
            m_saveFileName = "";
            isSave = false;

            // ドラック＆ドロップを以下３つのファイルパスに対応させる
            btnVoiceCopy.MouseDown += btnVoiceCopy_MouseDown;
            btnImageCopy.MouseDown += btnImageCopy_MouseDown;
            btnMovieCopy.MouseDown += btnMovieCopy_MouseDown;
        }
        #endregion

        // ドラッグとドロップ１－１
        // ドラッグ動作を行う対象のコンポーネントのマウスで「ドラッグ」が開始された時に
        // 入力カーソルを変更する。このイベントは毎回呼ばれる　※1
        // まぁ、忘れた頃にやるしかないんだけどね。
        #region ドラッグとドロップ　ドラッグ発生
        /// <summary>
        /// 動画ファイルコピー（ドラック）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMovieCopy_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only when the box names an existing file. An empty or stale path makes
            // the press an ordinary click.
            string strFileName = txtMovieFileName.Text;

            // ファイル名空白でない場合、
            if (strFileName != "" && File.Exists(strFileName))
            {
                // string[]でドロップされるので合わせる
                string[] data = new string[] { strFileName };
                // A FileDrop payload must be a string array even for one file; that is the shape
                // Explorer and FileText_Drop read. Only Copy is offered, so the target cannot move
                // the source file away.
                DataObject dobj = new DataObject(DataFormats.FileDrop, data);
                btnMovieCopy.DoDragDrop(dobj, DragDropEffects.Copy);
            }        
        }

        /// <summary>
        /// 画像ファイルコピー（ドラック）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageCopy_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag logic as the movie button, applied to the image path.
            string strFileName = txtImageFileName.Text;

            // ファイル名空白でない場合、
            if (strFileName != "" && File.Exists(strFileName))
            {
                // string[]でドロップされるので合わせる
                string[] data = new string[] { strFileName };
                DataObject dobj = new DataObject(DataFormats.FileDrop, data);
                btnImageCopy.DoDragDrop(dobj, DragDropEffects.Copy);
            }
        }

        
        /// <summary>
        /// ボイスファイルコピー（ドラック）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVoiceCopy_MouseDown(object sender, MouseEventArgs e)
        {
            // The voice box can hold a WAV just written by btnSynthesis_Click, which can be
            // dragged straight out from here.
            string strFileName = txtVoiceFIleName.Text;

            // ファイル名空白でない場合、
            if (strFileName != "" && File.Exists(strFileName))
            {
                // string[]でドロップされるので合わせる
                string[] data = new string[] { strFileName };
                DataObject dobj = new DataObject(DataFormats.FileDrop, data);
                btnVoiceCopy.DoDragDrop(dobj, DragDropEffects.Copy);
            }
        }

        #endregion      // ドラッグとドロップ　ドラッグ動作

        // ドラッグとドロップ１－２
        // ドラッグ選択したコントロールの範囲内にカーソルが入った時に　※2
        // DragEnterイベント動作の中でColleceItem(これはstring型に決めうち)データを持っていれば
        // Effectに Copy動作を指定する。
        #region ドラッグとドロップ ドラッグ選択
        /// <summary>
        /// ドラック時の認識（ファイル指定時にファイルコピーイメージに変更）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileText_DragEnter(object sender, DragEventArgs e)
        {

            // GetData returns null for non-file drags. The loop below is only reached after the
            // presence check, so a null array is never enumerated.
            string[] fs = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only the first dropped path is examined. If it is not an existing file (a
                // folder, for example), the return leaves Effect at None and the drop is refused;
                // otherwise the break accepts it. With paths {folder, file}, the drop is refused.
                foreach (string f in fs)
                {
                    // ファイルでないとき、
                    if (!File.Exists(f)) return;
                    break;
                }

                // A Copy effect is what lets DragDrop fire when the mouse is released over the
                // box.
                e.Effect = DragDropEffects.Copy;
            }

        }

        #endregion      // ドラッグとドロップ　ドラッグ範囲認識

        // ドラッグとドロップ１ー３
        // DragEnterイベント動作の中でColleceItem(これはstring型に決めうち)データを持っていれば
        // Effectに Copy動作を指定して、コントロール上にドラックしたデータが乗ったら
        // DragDropイベントが発生し、ここでコントロール上にドラックしたデータをTextBoxのTextにセットしてあげる。
        #region ドラッグとドロップ ドロップ

        /// <summary>
        /// ドロップ時にドロップしたデータを保持しているかのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileText_Drop(object sender, DragEventArgs e)
        {
            // All three path boxes share this handler. Only the first dropped path is used and the
            // rest are ignored.
            string[] fs = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (fs.Length==0)
            {
                return;
            }

            // The sender tells which of the three boxes received the drop.
            TextBox textbox = sender as TextBox;
            if (textbox == null)
            {
                return;
            }

            // Blanking the box first makes the next assignment a real change. TextChanged, and
            // with it chechkEditData, then fires even when the same path is dropped again.
            textbox.Text = "";
            textbox.Text = fs[0];
        }
        #endregion ドラッグとドロップ　ドロップ　


        #region frm制御
        /// <summary>
        /// frm初期化
        /// </summary>
        private void frmInit()
        {
            // アップグレード実施
            if (sms.Default.isUpgrade == false)
            {
                // Upgrade copies values saved by an earlier build of the application settings. A
                // failure is ignored, but the flag is still set below so the attempt is never
                // repeated.
                try
                {
                    sms.Default.Upgrade();
                }
                catch
                {
                }
                // Saved right away, so the next start skips the upgrade even if this session ends
                // abnormally.
                sms.Default.isUpgrade = true;
                sms.Default.Save();
            }

            // 左上位置表示
            Location = sms.Default.frmMain_Point;

            // サイズ規定
            Size = sms.Default.frmMain_Size;

            // スプリッタ―位置管理
            splitContainer.SplitterDistance = sms.Default.frmMain_SplitterDistance;

            // ドラック＆ドロップ停止
            FileDrop(false);

            // Only created on the first call. checkServerRun and getSpeaker assume it is non-null,
            // so frmInit must run before them.
            if (voxLib == null)
            {
                voxLib = new CVoiceVoxLib();
            }
        }

        /// <summary>
        /// frm有効無効制御
        /// </summary>
        /// <param name="bEnabled"></param>
        private void frmEnabled(bool bEnabled)
        {
            // groupVoicevox sits inside groupScene, so disabling groupScene also disables the
            // VOICEVOX controls whatever their own Enabled value is.
            groupScene.Enabled = bEnabled;
                groupVoice.Enabled = bEnabled;
                groupImage.Enabled = bEnabled;
                groupMovie.Enabled = bEnabled;

            panelCommand.Enabled = bEnabled;
        }

        /// <summary>
        /// ファイルへのドロップ動作制御
        /// </summary>
        /// <param name="bAllow"></param>
        private void FileDrop(bool bAllow)
        {
            // The three path boxes are read-only in the designer. Drops, the "..." buttons and
            // synthesis are therefore the user's ways to set paths.
            txtVoiceFIleName.AllowDrop = bAllow;
            txtImageFileName.AllowDrop = bAllow;
            txtMovieFileName.AllowDrop = bAllow;
        }
        #endregion

        #region データ制御
        /// <summary>
        /// データ比較
        /// </summary>
        /// <param name="mData"></param>
        /// <returns></returns>
        private bool editChechk(CDialogue mData)
        {
            // Each later check runs only while isChk is still false. The result is true as soon as
            // one of the five boxes differs from its field; for example, a changed scene name
            // skips the remaining four comparisons.
            bool isChk = false;             // 保存フラグ

            // 編集可能であれば
            if (isAction == false)
            {
                // シーン情報
                if (txtScene.Text != mData.Scene)
                {
                    isChk = true;
                }

                // セリフ
                if (isChk == false)
                {
                    if (txtDialogue.Text != mData.Dialogue)
                    {
                        isChk = true;
                    }

                }

                // 音声ファイル
                if (isChk == false)
                {
                    if (txtVoiceFIleName.Text != mData.VoiceFile)
                    {
                        isChk = true;
                    }
                        
                }

                // 画像ファイル
                if (isChk == false)
                {
                    if (txtImageFileName.Text != mData.ImageFile)
                    {
                        isChk = true;
                    }
                        
                }

                // 動画ファイル
                if (isChk == false)
                {
                    if (txtMovieFileName.Text != mData.MovieFile)
                    {
                        isChk = true;
                    }
                }
            }

            return isChk;
        }

        /// <summary>
        /// 編集状態チェック
        /// </summary>
        private void chechkEditData()
        {
            // Called from every TextChanged handler and after each file dialog. It keeps
            // currentData.IsSave equal to "boxes match the record", which treeView_AfterSelect
            // reads before switching records.
            if (currentData != null)
            {
                // 編集可能であれば
                if (editChechk(currentData) == true)
                {
                    currentData.IsSave = false;
                }
                else
                {
                    currentData.IsSave = true;
                }
            }

        }
        #endregion

        #region ファイル操作
        /// <summary>
        /// ファイル選択
        /// </summary>
        /// <param name="strBaseFile"></param>
        /// <param name="strBasePath"></param>
        /// <param name="strFilter"></param>
        /// <returns></returns>
        private string actionFileSelect(string strBaseFile, string strBasePath, string strFilter)
        {
            // Cancelling leaves this empty string as the result. The three callers assign the
            // result straight into their box, so a cancelled dialog blanks the earlier path.
            string strFileName = "";

            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            ofd.FileName = strBaseFile;
            
            //はじめに表示されるフォルダを指定する
            //指定しない（空の文字列）の時は、現在のディレクトリが表示される
            ofd.InitialDirectory = strBasePath;

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = strFilter;

            //[ファイルの種類]ではじめに選択されるものを指定する
            //1番目の選択肢が選択されているようにする
            ofd.FilterIndex = 1;

            //タイトルを設定長する
            ofd.Title = "ファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;

            //存在しないファイルの名前が指定されたとき警告を表示する
            //デフォルトでTrueなのでなくてもいい
            ofd.CheckFileExists = true;

            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなのでなくてもいい
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // OKボタンがクリックされたとき
                // 選択されたファイル名を表示する
                strFileName = ofd.FileName;
            }

            // A non-empty result is an existing file, because CheckFileExists makes the dialog
            // refuse names that do not exist.
            return strFileName;
        }

        #endregion

        #region サービス

        /// <summary>
        /// StorySceneEditor連携サービス
        /// </summary>
        private void serviceRun()
        {
            // サーバをC#チャンネルに登録し、見つかるようにする
            serverChannel = new IpcServerChannel(CStoryVideoObject.ServerName);
            // The channel is registered under CStoryVideoObject.ServerName with ensureSecurity set
            // to true. serviceStop unregisters the same instance on close.
            ChannelServices.RegisterChannel(serverChannel, true);

            // アクセサオブジェクトをインスタンス化する
            m_remoteObject = new CStoryVideoObject();
            // The event may be raised on a remoting worker thread rather than the UI thread, which
            // is why OnTranceMessage checks InvokeRequired before touching the tree.
            m_remoteObject.OnTrance += new CStoryVideoObject.CallEventHandler(OnTranceMessage);         // このハンドルイベントを通じて、StorySceneEditorとのデータ連携を行う。

            // アクセサオブジェクトをリモートメカニズムに登録する
            System.Runtime.Remoting.RemotingServices.Marshal(
                                    m_remoteObject,
                                    CStoryVideoObject.ObjectName,
                                    typeof(CStoryVideoObject));

        }

        /// <summary>
        /// VOICEVOXのチェック
        /// </summary>
        /// <returns></returns>
        private bool checkServerRun()
        {
            // Returns true only when VOICEVOX answers with an accepted version. An unreachable
            // server (null version) or an unrecognised or older version returns false, and
            // serverRun then launches the executable.
            bool bEnabled = false;
            string strResult = voxLib.getVersion(CVoiceVoxLib.SVersion.coreVersion);

            // VOICEVOXに接続できなかった場合
            if(strResult == null)
            {
                return false;
            }

            // CPU/GPU対象
            // 0.11.3以上なら対象（カスタマイズ性が高いので最小化した。）
            String[] versions = strResult.Split('.');
            // Requires exactly three dot-separated integers. The version is accepted when major is
            // at least 1, or major is 0 and minor is at least 12, or the version is 0.11.x with x
            // at least 3. So "0.11.3", "0.14.0" and "1.0.0" pass, while "0.11.2", "0.11" and
            // "0.11.3-beta" fail.
            if (versions.Length == 3 && Array.TrueForAll(versions, v => int.TryParse(v, out _)))
            {
                if (int.Parse(versions[0]) >= 0)
                {
                    if(int.Parse(versions[0]) == 0)
                    {
                        if (int.Parse(versions[1]) >= 11)
                        {
                            // ここからは都合でハードコーディングも許容しないと・・（API仕様変更）
                            if (int.Parse(versions[1]) == 11)
                            {
                                if (int.Parse(versions[2]) >= 3)
                                {
                                    bEnabled = true;
                                }
                                else
                                {
                                    bEnabled = false;
                                }
                            }
                            else
                            {
                                bEnabled = true;
                            }
                        }
                        else
                        {
                            bEnabled = false;
                        }
                    }
                    else
                    {
                        bEnabled = true;
                    }
                }
                else
                {
                    bEnabled = false;
                }
            }
            else
            {
                bEnabled = false;
            }

            return bEnabled;
        }

        /// <summary>
        /// Voicevox起動確認
        /// </summary>
        private void serverRun()
        {
            // VOICEVOX起動
            string targetFile = sms.Default.pathVoicevoxServer;

            // Nothing is started when the configured executable path does not exist, and in that
            // case serverProcess stays null.
            if (File.Exists(targetFile))
            {
                // サーバー稼働が無い場合、
                if (checkServerRun() == false)
                {
                    // CPU動作
                    if (sms.Default.bVoicevoxMode == 0)
                    {
                        // Setting value 0 selects "-cpu" and any other value selects "-gpu". The
                        // returned process is kept so that serverStop can kill it on close.
                        serverProcess = CCodePack.shell(targetFile, "-cpu");
                    }
                    // GPU動作
                    else
                    {
                        serverProcess = CCodePack.shell(targetFile, "-gpu");
                    }
                }
            }
        }

        #endregion

        #region データツリー

        /// <summary>
        /// データノード生成
        /// </summary>
        /// <param name="mData"></param>
        /// <returns></returns>
        private TreeNode mkNode(CDialogue mData)
        {
            // The root node's text is the scene name, and its Tag (set below) holds the record.
            // Only root nodes carry a Tag; the category children and leaves have none, which is
            // why the other code filters on Parent == null.
            TreeNode rootNode = new TreeNode()
            {
                Text = mData.Scene
            };

            // セリフ
            TreeNode SceneNode = new TreeNode();
            SceneNode.Text = "セリフ";
            // Each category node gets exactly one leaf holding the current value, so the tree
            // shows a snapshot that btnSave_Click refreshes by rebuilding the whole node.
            SceneNode.Nodes.Add(mData.Dialogue);

            // Voicevox
            TreeNode voicevoxNode = new TreeNode();
            voicevoxNode.Text = "キャラクター";
            // VOICEVOXキャラクタ未選択
            if(mData.Voicevox == null)
            {
                // A record with no character still gets an empty leaf, so every root node keeps
                // the same five-child shape.
                voicevoxNode.Nodes.Add("");
            }
            else
            {
                // Shown as "Name【Style】". Records made by mkNewData have a non-null CVoicevox, so
                // they take this branch with that object's default Name and Style.
                voicevoxNode.Nodes.Add(mData.Voicevox.Name + "【" + mData.Voicevox.Style + "】");
            }

            // 音声ファイル
            TreeNode voiceNode = new TreeNode();
            voiceNode.Text = "音声ファイル";
            voiceNode.Nodes.Add(mData.VoiceFile);

            // 画像ファイル
            TreeNode imageNode = new TreeNode();
            imageNode.Text = "画像ファイル";
            imageNode.Nodes.Add(mData.ImageFile);

            // 動画ファイル
            TreeNode movieNode = new TreeNode();
            movieNode.Text = "動画ファイル";
            movieNode.Nodes.Add(mData.MovieFile);

            // ノード作成
            rootNode.Nodes.Add(SceneNode);
            rootNode.Nodes.Add(voicevoxNode);
            rootNode.Nodes.Add(voiceNode);
            rootNode.Nodes.Add(imageNode);
            rootNode.Nodes.Add(movieNode);

            // データ本体を保持
            rootNode.Tag = mData;

            return rootNode;
        }

        /// <summary>
        /// データ生成
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        private CDialogue mkNewData(string strData)
        {
            // The new record is marked IsSave = true, so selecting it straight away does not
            // trigger the "editing" prompt in treeView_AfterSelect.
            CDialogue tmpData = new CDialogue();
            // The "N" format gives 32 hex digits with no hyphens. This ID later names copied and
            // synthesized files and is how btnSave_Click finds the record's node.
            tmpData.ID = Guid.NewGuid().ToString("N");
            tmpData.IsSave = true;
            tmpData.Scene = strData;
            // The same text seeds both the scene name and the dialogue. For example, menuSceneAdd
            // passes its placeholder and OnTranceMessage passes the received message.
            tmpData.Dialogue = strData;
            tmpData.Voicevox = new CVoicevox();

            // 1件登録される毎に保存状態をキープ
            isSave = true;

            return tmpData;
        }
#endregion

        #region OnTranceMessage
        /// <summary>
        /// Tranceメッセージ受信
        /// </summary>
        /// <param name="e"></param>
        private void OnTranceMessage(CStoryVideoObject.CMessageTranceEventArg e)
        {
            // The message text becomes both the scene name and the dialogue of a new record
            // appended at the end of the tree.
            string tmpMessage = e.Message;

            // 1件登録される毎に保存状態をキープ
            isSave = true;

            CDialogue tmpData = mkNewData(tmpMessage);          // CStorySceneは暫定

            TreeNode node = mkNode(tmpData);

            int iResult = 0;
            string strResult = "";
            try
            {
                if(treeView.InvokeRequired)
                {
                    // Control.Invoke runs the add on the UI thread and waits for it. An exception
                    // thrown there is rethrown here, so the catch below still records it.
                    this.Invoke((Action)(() =>
                    {
                        treeView.Nodes.Add(node);
                    }));
                }
                else
                {
                    treeView.Nodes.Add(node);
                }
            }
            catch (System.Exception ex)
            {
                iResult = -1;
                strResult = ex.Message;
            }

            // On success the outcome is 0 with an empty string; on failure it is -1 with the
            // exception message. It is stored on the shared remote object after every message.
            m_remoteObject.ErrCode = iResult;
            m_remoteObject.Result = strResult;
        }
        #endregion

        #region サービス
        /// <summary>
        /// StorySceneEditor連携サービス停止
        /// </summary>
        private void serviceStop()
        {
            // Only the channel is unregistered here. Closing the form calls this after serverStop.
            if (serverChannel != null)
                ChannelServices.UnregisterChannel(serverChannel);
        }        
        #endregion

        #region サーバープロセス確認
        /// <summary>
        /// Voicevox停止
        /// </summary>
        private void serverStop()
        {
            // プロセス情報がある場合のみ
            if (serverProcess != null)
            {
                // Kill can throw if the process has already exited, and that failure is ignored so
                // closing continues.
                try
                {
                    // プロセスを強制終了
                    serverProcess.Kill();
                }
                catch
                {
                }
            }
        }
        #endregion


        #region  動作制御
        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <returns></returns>
        string actionSaveFile()
        {
            // Returns the full path of the new project file, or an empty string when the dialog is
            // cancelled. On success it also sets m_saveFolder and m_saveFileName, which actionSave
            // relies on.
            string strFileName;

            // 右クリックメニュー：新規保存
            SaveFileDialog sfd = new SaveFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            sfd.FileName = "NoName.svp";

            //はじめに表示されるフォルダを指定する
            //指定しない（空の文字列）の時は、現在のディレクトリが表示される
            sfd.InitialDirectory = CCodePack.myDocumentsPath;

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            sfd.Filter = "StoryVideo Project File(*.svp)|*.svp|すべてのファイル(*.*)|*.*";

            //[ファイルの種類]ではじめに選択されるものを指定する
            //2番目の「すべてのファイル」が選択されているようにする
            sfd.FilterIndex = 2;

            //タイトルを設定する
            sfd.Title = "プロジェクトの保存ファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;

            //既に存在する場合は上書き確認
            sfd.OverwritePrompt = true;

            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなのでなくてもいい
            sfd.CheckPathExists = true;

            //ダイアログを表示する
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // OKボタンがクリックされたとき
                // 選択されたファイル名を表示する
                strFileName = CCodePack.getFileName(sfd.FileName);          // ファイル名
                // A backslash is appended so m_saveFolder can be prefixed to file names and
                // compared with other folders in the same form.
                string strPath = CCodePack.getFilePath(sfd.FileName) + @"\";     // 保存先フォルダ

                // Answering Yes nests the project in a subfolder named after the file. For
                // example, Story.svp chosen in Work ends up as Work\Story\Story.svp; answering No
                // keeps it as Work\Story.svp.
                DialogResult result = MessageBox.Show("プロジェクトフォルダを生成しますか？" + Environment.NewLine + "注）Voicevox連動機能が有効な場合には、音声ファイルが生成されます。", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    strPath = strPath + CCodePack.getFileNameWithoutExtension(sfd.FileName) + @"\";
                    if (Directory.Exists(strPath) == false)
                    {
                        // An existing folder is reused as is, so choosing the same name twice does
                        // not fail here.
                        Directory.CreateDirectory(strPath);
                    }                    
                }
                m_saveFolder = strPath;                                     // プロジェクトファイルのフォルダ指定用  ※プロジェクトファイルの保存選択時に指定される保存先  
                m_saveFileName = strPath + strFileName;                     // プロジェクトファイルのフルファイル名
                strFileName = strPath + strFileName;
            }
            else
            {
                strFileName = "";
            }

            return strFileName;
        }

        /// <summary>
        /// ファイル移動
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strUuid"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        string actionFileMove(string strFileName, string strUuid, string ext)
        {
            // Returns the original path unless the file was copied into the project folder. An
            // empty path is returned unchanged without asking.
            string strNewFileName = strFileName;

            // プロジェクトフォルダ外のファイル
            if (CCodePack.getFilePath(strFileName) + @"\" != m_saveFolder)
            {
                // 対象ファイルが指定されている場合
                if (strFileName != "")
                {
                    DialogResult result = MessageBox.Show("【" + strFileName + "】" + Environment.NewLine + "プロジェクトフォルダに複写（コピー）しますか？" + Environment.NewLine + "ファイル名は、ユニークな文字列に置き換わります", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The new name is the project folder, then the prefix ("Voice_", "Image_"
                        // or "Movie_"), then the record ID, then the source file's extension. Each
                        // record therefore has at most one copied file per kind.
                        string newFolderName = m_saveFolder + ext + strUuid + CCodePack.getFileExtension(strFileName);
                        try
                        {
                            // Overwrite is true, so copying a different source for the same record
                            // and kind replaces the earlier copy.
                            System.IO.File.Copy(strFileName, newFolderName, true);
                            strNewFileName = newFolderName;
                        }
                        catch
                        {
                            // After a failed copy the record keeps its original outside path.
                            MessageBox.Show("【" + strFileName + "】" + Environment.NewLine + "ファイルのコピーに失敗しました。設定を戻します。");
                        }
                    }
                }
            }

            return strNewFileName;
        }

        /// <summary>
        /// 保存実行
        /// </summary>
        /// <param name="bMesseage"></param>
        /// <returns></returns>
        bool actionSave(bool bMesseage)
        {
            // メッセージON
            if(bMesseage)
            {
                // With a prompt and pending changes, answering No returns true. The caller treats
                // that as done and goes on, discarding the unsaved changes.
                if(isSave == true)
                {
                    DialogResult result = MessageBox.Show("プロジェクトを保存しますか？","StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if(result != DialogResult.Yes)
                    {
                        return true;
                    }
                }
            }

            // Nothing is written when there are no unsaved changes, and true is returned.
            if (isSave == true)
            {
                // 保存ファイル名が ''の場合は、保存ファイルの作成から
                if (m_saveFileName == "")
                {
                    // The first save of a new project goes through the Save As dialog, and
                    // cancelling it returns false before any file is touched.
                    if (actionSaveFile() == "")
                    {
                        return false;
                    }
                }

                int cntSaveData = 0;                     // 保存対象データ数

                // 前回保存分を残さないよう初期化
                m_saveData = new CDialogue[0];

                // 操作中の動作を「保存動作」「メッセージONの保存動作」で分けた。
                foreach (TreeNode node in treeView.Nodes)
                {
                    if (node.Parent == null)
                    {
                        // actionFileMove's result is written back into the record itself, so a
                        // copied file's new path is both what gets saved and what the boxes show
                        // the next time that scene is selected.
                        CDialogue tmpData = node.Tag as CDialogue;

                        // 音声ファイル
                        tmpData.VoiceFile = actionFileMove(tmpData.VoiceFile, tmpData.ID, "Voice_");

                        // 画像ファイル
                        tmpData.ImageFile = actionFileMove(tmpData.ImageFile, tmpData.ID, "Image_");

                        // 動画ファイル
                        tmpData.MovieFile = actionFileMove(tmpData.MovieFile, tmpData.ID, "Movie_");

                        // 初回は、1件生成
                        if (m_saveData == null)
                        {
                            m_saveData = new CDialogue[] { tmpData };
                        }
                        // 2件目以降は、追加設定
                        else
                        {
                            // 1件追加した設定
                            Array.Resize(ref m_saveData, cntSaveData+1);
                            m_saveData[cntSaveData] = tmpData;
                        }

                        cntSaveData++;
                    }
                }

                // Jsonの保存チャレンジ
                try
                {
                    // The whole array is serialized at once, so every record's fields, including
                    // its ID and Voicevox object, go into one JSON document.
                    string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(m_saveData);
                    // Shift_JIS must match the encoding actionOpen reads with. The false argument
                    // replaces any existing file instead of appending to it.
                    using (System.IO.StreamWriter writer1 = new StreamWriter(@m_saveFileName, false, System.Text.Encoding.GetEncoding("shift_jis")))
                    {
                        writer1.Write(strJson);
                    }

                    // 保存状態のキープ
                    isSave = false;

                    // 最新の保存フォルダを取得
                    m_saveFolder = CCodePack.getFilePath(m_saveFileName) + @"\";

                    // タイトルバー用
                    actionTitle();

                }
                catch (Exception ex)
                {
                    // 保存失敗のため保存状態を戻す。
                    isSave = true;
                    // isSave was put back to true just above, so the changes are still offered for
                    // saving on close or on New/Open.
                    MessageBox.Show(ex.Message, "StoryVideo");
                    return false;
                }
            }
            // true is also returned when there was nothing to save. A cancelled file dialog or a
            // failed write returns false.
            return true;
            
        }

        /// <summary>
        /// タイトルバー処理
        /// </summary>
        void actionTitle()
        {
            // The title is "StoryVideo - " followed by the project file name without its
            // extension. actionOpen and menuFileAsSave call this to restore the title after a
            // rollback.
            string strTitle = "StoryVideo - " + CCodePack.getFileNameWithoutExtension(m_saveFileName);

            this.Text = strTitle;
        }

        /// <summary>
        /// 保存実行
        /// </summary>
        void actionSave()
        {
            // Same as actionSave(true) with the result ignored: it asks before saving when there
            // are unsaved changes.
            actionSave(true);
        }

        /// <summary>
        /// データオープン　ファイル選択
        /// </summary>
        /// <returns></returns>
        bool actionOpenFile()
        {
            // True only when a file was chosen. The chosen name and folder are applied before the
            // file is read, so actionOpen must restore them when the content turns out not to be a
            // project.
            bool bEnabled = false;

            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            ofd.FileName = "*.svp";

            //はじめに表示されるフォルダを指定する
            //指定しない（空の文字列）の時は、現在のディレクトリが表示される
            string targetFolder = sms.Default.ProjectFolder;
            // An empty ProjectFolder setting falls back to the user's Documents folder.
            if (targetFolder == "")
            {
                // ユーザフォルダのドキュメントフォルダを開く
                targetFolder = CCodePack.myDocumentsPath;
            }
            ofd.InitialDirectory = targetFolder;

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = "StoryVideo Project File(*.svp)|*.svp|すべてのファイル(*.*)|*.*";

            //[ファイルの種類]ではじめに選択されるものを指定する
            //1番目の「StoryVideo Project File」が選択されているようにする
            ofd.FilterIndex = 1;

            //タイトルを設定長する
            ofd.Title = "プロジェクトファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;

            //存在しないファイルの名前が指定されたとき警告を表示する
            //デフォルトでTrueなのでなくてもいい
            ofd.CheckFileExists = true;

            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなのでなくてもいい
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {                
                // The folder is taken from the chosen file itself, so later saves, copies and
                // synthesis target the folder of the opened project.
                m_saveFileName = ofd.FileName;
                m_saveFolder = CCodePack.getFilePath(m_saveFileName) + @"\";

                // タイトルバー用
                actionTitle();

                bEnabled = true;
            }

            return bEnabled;
        }

        /// <summary>
        /// データオープン
        /// </summary>
        void actionOpen()
        {
            // The current name and folder are kept so they can be put back if the chosen file is
            // not a project.
            string strCurrentFileName = m_saveFileName;
            string strCurrentFilePath = m_saveFolder;
            if (actionOpenFile() == true)
            {

                // ファイルの読み込み
                string strJson;

                // パスを指定して開く作法
                FileStream fs = new FileStream(m_saveFileName, FileMode.Open);
                // Shift_JIS matches the encoding actionSave writes with. The whole file is read
                // into memory before parsing.
                StreamReader sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("Shift_JIS"));            // Shift_JISで読み込み
                strJson = sr.ReadToEnd();
                sr.Close();
                fs.Close();

                // データ表示
                // The file is read before the tree is cleared: one that holds no project leaves
                // the open project, its file name and folder as they were.
                CDialogue[] mData;
                try
                {
                    // A parse failure and a null result are handled alike; both take the "not a
                    // project file" path below.
                    mData = JsonConvert.DeserializeObject<CDialogue[]>(strJson);
                }
                catch
                {
                    mData = null;
                }
                if (mData == null)
                {
                    MessageBox.Show("【" + m_saveFileName + "】" + Environment.NewLine + "プロジェクトファイルではありません。", "StoryVideo");
                    m_saveFileName = strCurrentFileName;
                    m_saveFolder = strCurrentFilePath;
                    actionTitle();
                    return;
                }

                // クリア
                clearData();

                // Each stored record becomes a root node in file order. clearData has kept
                // m_saveFileName and m_saveFolder, which were just set by actionOpenFile.
                foreach (CDialogue m in mData)
                {
                    TreeNode node = mkNode(m);
                    node.Tag = m;
                    treeView.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// キャラクタ情報取得
        /// </summary>
        /// <returns></returns>
        private CVoicevox getCharacterData()
        {
            // Returns null when there is no speaker list, no selected speaker, or no selected
            // style. Otherwise it builds a fresh CVoicevox from the entry whose name equals the
            // combo text.
            CVoicevox mVoicevox = null;

            // キャラクターが有り
            if (m_speakers != null)
            {
                // 選択中のキャラクター取得
                if (cbSpeakers.SelectedIndex != -1)
                {
                    string selectedSpeaker = cbSpeakers.Items[cbSpeakers.SelectedIndex].ToString();

                    // 選択中のキャラクターのスタイル取得
                    foreach (CVoiceVoxLib.SSpeaker speaker in m_speakers)
                    {
                        if (speaker.name == selectedSpeaker)
                        {
                            if (cbStyle.SelectedIndex != -1)
                            {
                                string tmpStyle = cbStyle.Items[cbStyle.SelectedIndex].ToString();

                                // The loop does not stop at a match, so if two styles share the
                                // selected name, the last one's ID is the one kept.
                                foreach (CVoiceVoxLib.SSpeakersStyles style in speaker.styles)
                                {
                                    if (style.name == tmpStyle)
                                    {
                                        // 保存用にキャラクター情報を保持
                                        mVoicevox = new CVoicevox();
                                        mVoicevox.Name = selectedSpeaker;           // キャラクター名
                                        mVoicevox.SpeakerUUID = speaker.speaker_uuid;     // スピーカーUUID
                                        mVoicevox.Style = tmpStyle;     // 選択表現スタイル
                                        mVoicevox.StyleId = style.id;            // 選択表現スタイルID
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return mVoicevox;
        }

        /// <summary>
        /// セリフ生成
        /// </summary>
        private void setQuery()
        {
            // セリフを生成するたびに初期化
            lblKana.Text = "";

            // Without a character and style, the method returns with lblKana left blank, and
            // m_audioQuery and the synthesis button unchanged.
            CVoicevox mVoicevox = getCharacterData();
            if (mVoicevox != null)
            {
                try
                {
                    // The query is built from the dialogue box as it is now and the selected
                    // style's ID. Its kana reading is shown in lblKana.
                    CVoiceVoxLib.SAudioQuery audioQuery = voxLib.setAudioQuery(txtDialogue.Text, mVoicevox.StyleId);
                    lblKana.Text = audioQuery.kana;
                    m_audioQuery = audioQuery;

                    // Synthesis writes into the project folder, so the button is enabled only once
                    // a project folder is known.
                    if (m_saveFolder != "")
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
                    // Any failure while querying clears the stored query and disables synthesis,
                    // so a stale query is not synthesized after an error.
                    m_audioQuery = null;
                    btnSynthesis.Enabled = false;
                }
            }
        }
        #endregion


        #region データ操作
        /// <summary>
        /// currentData is nulled first, so the TextChanged events raised by blanking the boxes find
        /// no record to mark.
        /// </summary>
        private void frmClear()
        {
            // データクリア
            currentData = null;
            txtDialogue.Text = ""; ;
            txtScene.Text = "";
            txtImageFileName.Text = "";
            txtVoiceFIleName.Text = "";
            txtMovieFileName.Text = "";

            frmEnabled(false);
            FileDrop(false);
        }

        /// <summary>
        /// 新規作成
        /// </summary>
        private void newData()
        {
            // isAction guards selection and text events while the tree and boxes are emptied.
            isAction = true;

            // 内部データの初期化
            m_saveData = null;                      // 内部属性クリア
            m_saveFolder = "";                      // プロジェクトフォルダクリア
            m_saveFileName = "";                    // プロジェクトファイル名クリア
            // Clears the unsaved flag outright. Callers offer to save before calling this.
            isSave = false;

            // Removes every root node, and with them every record, from the tree.
            treeView.Nodes.Clear();

            frmClear();
            isAction = false;
        }

        /// <summary>
        /// シーンデータクリア
        /// </summary>
        private void clearData()
        {
            // Unlike newData, this keeps the project file name, folder and isSave. actionOpen
            // relies on that after choosing the new file.
            isAction = true;

            treeView.Nodes.Clear();

            frmClear();
            isAction = false;
        }

        #endregion

        #region フォーム終了
        /// <summary>
        /// フォーム終了　設定制御
        /// </summary>
        private void frmFinish()
        {
            // スプリッタの位置保持
            sms.Default.frmMain_SplitterDistance = splitContainer.SplitterDistance;

            // 左上位置の保持
            sms.Default.frmMain_Point = Location;

            // サイズ
            sms.Default.frmMain_Size = this.Size;

            // Persists the splitter position, window position and size that frmInit reads back on
            // the next start.
            sms.Default.Save();

        }
        #endregion

        #region frmイベント
        /// <summary>
        /// メインフォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Must come first: it restores the settings and creates voxLib, which serverRun uses
            // through checkServerRun.
            frmInit();                  // FRM初期化　位置、プロパティ制御

            // Story Editor Lite連携を行う場合
            if (sms.Default.bStoryEditor == true)
            {
                // The IPC service runs only when the bStoryEditor setting is on. Otherwise
                // m_remoteObject and serverChannel stay null.
                serviceRun();
            }

            // VOICEVOX
            if (sms.Default.bVoicevox && sms.Default.bVoicevoxServer)
            {
                // Voicevox起動確認とその処理
                serverRun();
            }

            // The editor starts disabled with drops refused, until a root node is selected.
            frmEnabled(false);
            FileDrop(false);

            // 初期化完了
            isAction = false;
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            // バージョン情報画面を表示して終了
            frmAbout frmVerInfo = new frmAbout();
            // Shown modally, so the main form waits until the dialog closes.
            frmVerInfo.ShowDialog();
        }

        /// <summary>
        /// 設定画面の表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuConfigConfig_Click(object sender, EventArgs e)
        {
            // 設定画面を表示して終了
            frmConfig frmCfg = new frmConfig();
            // Shown modally. Settings changed there are read the next time code consults
            // sms.Default; m_speakers is not refetched.
            frmCfg.ShowDialog();
        }

        /// <summary>
        /// frm終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 保存状態で終了する場合、
            if (isSave == true)
            {
                // The default button is No, so pressing Enter keeps the window open.
                DialogResult result = System.Windows.Forms.MessageBox.Show("保存されていません。" + Environment.NewLine + "StoryVideoを終了しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // 終了「キャンセル」を選んだ場合、
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                    // A cancelled close returns before the VOICEVOX process, the IPC channel and
                    // the window settings are touched.
                    return;
                }
            }

            // Voicevoxサーバー情報がある場合はサーバー停止
            serverStop();

            // Story Editor 連携サーバー停止
            serviceStop();

            // FRM終了処理　FRM位置の保存
            frmFinish();
        }
        #endregion

        #region メニュー処理
        /// <summary>
        /// サポータープログラム
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuHelpDonation_Click(object sender, EventArgs e)
        {
            // On the .NET Framework, Process.Start with a web address hands it to the system's
            // default browser.
            System.Diagnostics.Process.Start("https://app-home.example/soft/StoryEditor/StoryDonation.php");
        }

        /// <summary>
        /// 最新バージョン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuHelpNew_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://app-home.example/soft/StoryEditor/StoryVideo/");
        }
        #endregion

        #region ツリーイベント
        /// <summary>
        /// データ一覧から選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // ツリービュー選択時の許可
            if (treeView.SelectedNode != null && isAction == false)
            {
                // Only root nodes carry records; selecting a category or value node changes
                // nothing in the editor.
                TreeNode node = treeView.SelectedNode;
                if (node.Parent == null)
                {
                    // Switches without asking when nothing is shown or the shown record matches
                    // its boxes. Otherwise it asks, and only Yes replaces currentData; unconfirmed
                    // box edits are then lost, because only btnSave_Click writes them into the
                    // record.
                    if(currentData == null || currentData.IsSave == true)
                    {
                        currentData = (CDialogue)node.Tag;
                    }
                    // データが編集中の場合、
                    
                    else
                    {
                        DialogResult result = MessageBox.Show("データを編集中です。" + Environment.NewLine + "編集を放棄しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        // キャンセルした場合、
                        if (result == DialogResult.Yes)
                        {
                            currentData = (CDialogue)node.Tag;
                        }
                        else
                        {
                            return;
                        }
                    }

                    // While this flag is set, each TextChanged still calls chechkEditData, but
                    // editChechk returns false, so the newly shown record ends up IsSave = true.
                    isAction = true;

                    txtScene.Text = currentData.Scene;
                    txtDialogue.Text = currentData.Dialogue;
                    txtVoiceFIleName.Text = currentData.VoiceFile;
                    txtImageFileName.Text = currentData.ImageFile;
                    txtMovieFileName.Text = currentData.MovieFile;

                    // VOICEVOXの変換セリフ
                    lblKana.Text = "";

                    // Refills the character list and preselects this record's stored speaker by
                    // UUID. It also disables both VOICEVOX buttons until a style is selected.
                    getSpeaker();

                    isAction = false;

                    // Enabling the groups and the command panel is what makes the confirm button
                    // reachable, so btnSave_Click always has a currentData.
                    frmEnabled(true);
                    FileDrop(true);
                }

            }
        }
        #endregion

        #region テキストイベント
        /// <summary>
        /// シーン属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtScene_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke re-compares all five boxes with the record.
            chechkEditData();
        }

        /// <summary>
        /// セリフ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDialogue_TextChanged(object sender, EventArgs e)
        {
            chechkEditData();
        }

        /// <summary>
        /// 音声ファイルオープンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVoiseFile_Click(object sender, EventArgs e)
        {
            // ファイルの種類
            //フィルタにワイルドカードを使う場合はFileNamefilterに"*.png"でもＯＫ
            string strBaseFile = "*.wav";
            // All three file pickers start in the user's Videos folder.
            string strBasePath = CCodePack.myVideosPath;
            string strFilter = "音声ファイル(*.wav)|*.wav|すべてのファイル(*.*)|*.*";

            // A cancelled dialog returns an empty string, which blanks this box.
            txtVoiceFIleName.Text = actionFileSelect(strBaseFile, strBasePath, strFilter);

            chechkEditData();
        }

        /// <summary>
        /// 画像ファイルオープンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageFile_Click(object sender, EventArgs e)
        {
            // ファイルの種類
            //フィルタにワイルドカードを使う場合はFileNamefilterに"*.png"でもＯＫ
            string strBaseFile = "*.png";
            string strBasePath = CCodePack.myVideosPath;
            string strFilter = "PNGファイル(*.png)|*.png|すべてのファイル(*.*)|*.*";

            // The filter lists PNG first and all files second, so other image formats can still be
            // picked.
            txtImageFileName.Text = actionFileSelect(strBaseFile, strBasePath, strFilter);

            chechkEditData();
        }

        /// <summary>
        /// 動画ファイルオープンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMovieFile_Click(object sender, EventArgs e)
        {
            // ファイルの種類
            //フィルタにワイルドカードを使う場合はFileNamefilterに"*.png"でもＯＫ
            string strBaseFile = "*.mov";
            string strBasePath = CCodePack.myVideosPath;
            string strFilter = "動画ファイル(*.mov)|*.mov|すべてのファイル(*.*)|*.*";

            // The filter lists MOV first and all files second.
            txtMovieFileName.Text = actionFileSelect(strBaseFile, strBasePath, strFilter);

            chechkEditData();
        }

        /// <summary>
        /// 音声ファイル視聴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVoicePlay_Click(object sender, EventArgs e)
        {
            // Opens the file through CCodePack.shell only when it exists; otherwise the button
            // does nothing.
            string strFileName = txtVoiceFIleName.Text;

            // ファイルが存在確認
            if (File.Exists(strFileName))
            {
                CCodePack.shell(strFileName);
            }
        }

        /// <summary>
        /// 画像ファイル視聴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImagePlay_Click(object sender, EventArgs e)
        {
            string strFileName = txtImageFileName.Text;

            // ファイルが存在確認
            if (File.Exists(@strFileName)==true)
            {
                CCodePack.shell(strFileName);
            }

        }

        /// <summary>
        /// 動画ファイル視聴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoviePlay_Click(object sender, EventArgs e)
        {
            string strFileName = txtMovieFileName.Text;

            // ファイルが存在確認
            if (File.Exists(strFileName) == true)
            {
                CCodePack.shell(strFileName);
            }
        }
        #endregion

        #region シーン操作
        /// <summary>
        /// シーン編集（保存）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // シーンは、[ID:名称:セリフ:VoicevoxSpeaker:VoicevoxStyle:VoiceFile:ImageFile:MovieFileName]となり、後ろの４つのフォルダは特にチェック実施していないので空白で保存可
            
            // データの更新操作
            currentData.Scene = txtScene.Text;
            // The boxes are copied into the shared record object, so the tree's Tag sees the new
            // values before its node is rebuilt.
            currentData.Dialogue = txtDialogue.Text;
            currentData.ImageFile = txtImageFileName.Text;
            currentData.VoiceFile = txtVoiceFIleName.Text;
            currentData.MovieFile = txtMovieFileName.Text;

            // Voicevox情報取得
            currentData.Voicevox = getCharacterData();


            // １オリジナルだけで保持する
            int tmpIndex = -1;
            // Finds the root node whose record has the same ID. If IDs ever repeated, the last
            // match would be used.
            foreach (TreeNode node in treeView.Nodes)
            {
                if (node.Parent == null)
                {
                    if ((node.Tag as CDialogue).ID == currentData.ID)
                    {
                        tmpIndex = node.Index;
                    }
                }
            }



            // 初回は、存在していないため
            if (tmpIndex != -1)
            {
                // データの画面情報の更新
                isAction = true;

                // Rebuilding the node refreshes its child leaves. isAction keeps the removal and
                // insertion from running treeView_AfterSelect.
                TreeNode mkTreeNode = mkNode(currentData);
                // The record now matches its boxes, so switching away will not prompt.
                currentData.IsSave = true;
                mkTreeNode.Tag = currentData;
                // 選択されているノードの位置情報を削除
                treeView.Nodes.RemoveAt(tmpIndex);
                // Reinserting at the same index keeps the scene order that actionSave writes.
                treeView.Nodes.Insert(tmpIndex, mkTreeNode);
                // isAction is cleared before the selection below. That assignment goes through
                // treeView_AfterSelect, which reloads the boxes from the rebuilt record without
                // prompting, because IsSave is now true.
                isAction = false;

                // ノード選択情報を強制的に設定
                treeView.SelectedNode = mkTreeNode;

                // メニュー「新規作成」「開く」選択時の「データ保存の確認メッセージ」させるため
                isSave = true;
            }
        }

        /// <summary>
        /// データ追加イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuSceneAdd_Click(object sender, EventArgs e)
        {
            // The new record is appended at the end of the tree and is not selected automatically.
            CDialogue mData = mkNewData("新規作成");
            // ID、セリフを流用するため、シーン名を新規作成に
            TreeNode node = mkNode(mData);
            treeView.Nodes.Add(node);

            // データ追加時に「データ保存の確認メッセージ」させるため
            isSave = true;
        }

        /// <summary>
        /// データ削除イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuSceneDelete_Click(object sender, EventArgs e)
        {

            // ツリービュー選択時の許可
            if (treeView.SelectedNode != null)
            {
                // Only root nodes can be deleted; a selected child node is ignored.
                TreeNode node = treeView.SelectedNode;
                // ルートデータかの確認
                if (node.Parent == null)
                {
                    CDialogue tmpData = node.Tag as CDialogue;

                    DialogResult result = MessageBox.Show("【" + node.Text + "】" + Environment.NewLine + "【" + tmpData.Dialogue + "】" + Environment.NewLine + "を、削除しますか？", "StoryVideo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.Yes)
                    {
                        // Guards the selection changes that removing the node can raise.
                        isAction = true;

                        treeView.Nodes.Remove(node);

                        // 削除した場合は、現在編集中のデータなので
                        if (currentData != null && currentData.ID == tmpData.ID)
                        {
                            currentData = null;

                            // テキストエリアのデータ削除
                            txtDialogue.Text = "";
                            txtScene.Text = "";
                            txtImageFileName.Text = "";
                            txtVoiceFIleName.Text = "";
                            txtMovieFileName.Text = "";
                            FileDrop(false);
                            frmEnabled(false);
                        }
                        // 現在編集中のデータを削除
                        isAction = false;

                        // データ削除時に「データ保存の確認メッセージ」させるため
                        isSave = true;
                    }
                }
            }
        }
        #endregion

        #region VOICEVOX
        /// <summary>
        /// スピーカー情報取得　CVoiceVobLib連携
        /// </summary>
        private void getSpeaker()
        {
            // Both VOICEVOX buttons start disabled. btnQuery comes back through
            // cbStyle_SelectedIndexChanged once a style is selected; btnSynthesis comes back only
            // through setQuery.
            btnQuery.Enabled = false;
            btnSynthesis.Enabled = false;

            // キャラクター情報がなく、VOICEVOX連携がONの場合
            if ((m_speakers == null) && (sms.Default.bVoicevox == true))
            {
                // Fetched only when nothing is cached and VOICEVOX is enabled in the settings.
                // Later calls reuse the cached list.
                CVoiceVoxLib.SSpeaker[] speakers = voxLib.getSpeakers();
                m_speakers = speakers;
            }

            // キャラクター情報が有る場合
            if (m_speakers != null)
            {
                // デフォルトスピーカーの選択設定用
                int defaultSpeakerIndex = -1;

                // 選択されているキャラクター情報
                CDialogue mData = currentData;

                // Items are re-added in the order of the speaker list, so combo indices line up
                // with list order.
                cbSpeakers.Items.Clear();

                // 発言者の読み上げ情報
                // 発言者情報があるので取得がスピーク
                foreach (CVoiceVoxLib.SSpeaker speaker in m_speakers)
                {
                    // 発言者比較用
                    string speakerName = speaker.name;

                    // SpeakerUUIDで比較
                    int cbID = cbSpeakers.Items.Add(speakerName);

                    // 登録されているキャラクター情報と同一であれば
                    if (mData != null && mData.Voicevox !=null)
                    {
                        if (speaker.speaker_uuid == mData.Voicevox.SpeakerUUID)
                        {
                            // The last speaker whose UUID matches the record's stored one is
                            // preselected. With no match the index stays -1 and nothing is
                            // selected.
                            defaultSpeakerIndex = cbID;
                        }
                    }
                }

                // スピーカ情報に対して、登録情報の適用（選択制御はデフォルト指定で行えるが、キャラクターによってはスタイル指定も行うので・・）
                cbSpeakers.SelectedIndex = defaultSpeakerIndex;
                // Assigning SelectedIndex above raises cbSpeakers_SelectedIndexChanged, which
                // fills the styles. The group is enabled only once a speaker list exists.
                groupVoicevox.Enabled = true;
            }
        }

        /// <summary>
        /// スタイル情報設定
        /// </summary>
        /// <param name="tmpSpeaker"></param>
        /// <param name="currentSpeaker"></param>
        private void setStyle(CVoiceVoxLib.SSpeaker tmpSpeaker, CVoicevox currentSpeaker)
        {
            // シーン情報の発言情報がない場合の対応
            int defaultStyle = 0;

            // Style 0, the speaker's first style, is preselected unless a style ID matches the
            // stored one.
            cbStyle.Items.Clear();

            foreach (CVoiceVoxLib.SSpeakersStyles t in tmpSpeaker.styles)
            {
                // スタイル取得
                string strStyle = t.name;
                int cbID = cbStyle.Items.Add(strStyle);

                // null対策
                if (currentSpeaker == null)
                {
                    currentSpeaker = new CVoicevox();
                }
                // スタイルと一致した場合
                else if (t.id == currentSpeaker.StyleId)
                {
                    // Compared by style ID, not name. If several styles matched, the last one
                    // would be selected.
                    defaultStyle = cbID;
                }
            }
            // This raises cbStyle_SelectedIndexChanged, which enables the query button.
            cbStyle.SelectedIndex = defaultStyle;

        }

        /// <summary>
        /// スピーカー情報取得ボタン　CVoiceVobLib連携
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSpeakers_Click(object sender, EventArgs e)
        {
            getSpeaker();
        }

        /// <summary>
        /// スタイル意見変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSpeakers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSpeakers.SelectedIndex != -1)
            {
                // The speaker is found by display name, and the return stops at the first match.
                string selectSpeakerName = cbSpeakers.SelectedItem.ToString();

                // 現在のキャラクターを取得
                foreach (CVoiceVoxLib.SSpeaker t in m_speakers)
                {
                    if (selectSpeakerName == t.name)
                    {
                        setStyle(t, currentData.Voicevox);
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// スピーカー情報取得メニュー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFileSpeaker_Click(object sender, EventArgs e)
        {
            getSpeaker();
        }

        /// <summary>
        /// 新規作成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFileNew_Click(object sender, EventArgs e)
        {
            // データの保存 (cancelled or failed: the project is kept)
            if (!actionSave(true)) return;

            // 新規データ作成
            newData();
        }

        /// <summary>
        /// データを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            // データの保存 (cancelled or failed: the project is kept)
            if (!actionSave(true)) return;

            // Reached only when the save step succeeded or was declined. actionOpen can still be
            // cancelled, which leaves the project untouched.
            actionOpen();
        }

        /// <summary>
        /// 上書き保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFileOverSave_Click(object sender, EventArgs e)
        {
            // Writes only when isSave is true. If there is no project file yet, it goes through
            // the save dialog first.
            actionSave(false);      // メッセージ表示は不要
        }

        /// <summary>
        /// 名前を付けて保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFileAsSave_Click(object sender, EventArgs e)
        {

            // 一度、ファイル保存情報を初期化する。
            string strCurrentFileName = m_saveFileName;
            // Saved so that a cancelled Save As can restore the previous project name, folder and
            // unsaved flag.
            string strCurrentFilePath = m_saveFolder;
            bool isSaveBefore = isSave;

            // The name and folder are blanked so that actionSave is forced through the Save As
            // dialog, and it writes even with no unsaved changes.
            m_saveFileName = "";
            m_saveFolder = "";
            isSave = true;

            // A cancelled dialog leaves m_saveFileName empty. A failed write after a chosen name
            // keeps the new name, so no rollback happens in that case.
            actionSave(false);      // メッセージ表示は不要

            // 先の保存情報を戻す（取消時に、対応するために）
            if (m_saveFileName == "")
            {
                // Restores the unsaved flag, and then only the name and folder that were non-empty
                // before. Cancelling Save As on a never-saved project therefore leaves both empty.
                isSave = isSaveBefore;
                if (strCurrentFileName != "")
                {
                    m_saveFileName = strCurrentFileName;
                    actionTitle();
                }
                if (strCurrentFilePath != "")
                {
                    m_saveFolder = strCurrentFilePath;
                }
            }

            
        }


        /// <summary>
        /// スタイル選択時のセリフ生成ボタンの有効化制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The query button follows whether a style is selected.
            if (cbStyle.SelectedIndex != -1)
            {
                btnQuery.Enabled = true;
            }
            else
            {
                btnQuery.Enabled = false;
            }
        }

        /// <summary>
        /// セリフ生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Builds the audio query for the current dialogue and style and shows its kana.
            setQuery();
        }

        /// <summary>
        /// 音声合成処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSynthesis_Click(object sender, EventArgs e)
        {
            // セリフ生成済みでない場合
            if(m_audioQuery==null)
            {
                // A query is built only when none exists. An existing one is reused, so the spoken
                // text is the dialogue as it was when that query was made.
                setQuery();

            }

            // 改めて条件を確認
            if (m_audioQuery != null)
            {
                CVoicevox mVoicevox = getCharacterData();
                if (mVoicevox != null)
                {
                    try
                    {

                        // Only the exact result "200" counts as success; any other value shows the
                        // failure message.
                        string strResult = voxLib.setSynthesis(mVoicevox.StyleId, m_audioQuery);
                        if (strResult == "200")
                        {
                            // 合成済みファイルの移動
                            Stream strm = voxLib.BinaryFile;
                            // Named by the record's ID, so synthesizing again for the same scene
                            // replaces the earlier file (FileMode.Create).
                            string strFileName = m_saveFolder + @"\Voice_" + currentData.ID + ".wav";
                            // using文を利用してファイルを作成
                            using (FileStream fileStream = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                            {
                                // stream1の中身を作ったファイルにコピー
                                strm.CopyTo(fileStream);
                                // usingを抜ける際にファイルが閉じられる
                            }

                            // ボイスファイルにダイレクト保存
                            txtVoiceFIleName.Text = strFileName;
                        }
                        else
                        {
                            // No file is written in this case, and the voice box keeps its
                            // previous path.
                            MessageBox.Show("音声の生成に失敗しました。", "StoryVideo");
                        }

                    }
                    catch (Exception ex)
                    {
                        // Exceptions from synthesis or from writing the file are shown as they
                        // are; the voice box is left unchanged.
                        MessageBox.Show(ex.Message, "StoryVideo");
                    }                   
                }
            }
        }


        /// <summary>
        /// アプリ終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFileExit_Click(object sender, EventArgs e)
        {
            // Close goes through frmMain_FormClosing, so the unsaved-changes prompt and the
            // cleanup apply here too.
            Close();
        }

        /// <summary>
        /// 音声ファイル編集時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtVoiceFIleName_TextChanged(object sender, EventArgs e)
        {
            // Synthesis and drops also land here, so a new voice path marks the record edited
            // until it is confirmed.
            chechkEditData();
        }
        
        /// <summary>
        /// 画像ファイル編集時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtImageFileName_TextChanged(object sender, EventArgs e)
        {
            chechkEditData();
        }


        /// <summary>
        /// 動画ファイル編集時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMovieFileName_TextChanged(object sender, EventArgs e)
        {
            chechkEditData();
        }
        #endregion

        #region ファイルコピー
        /// <summary>
        /// セリフをコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDialogueCopy_Click(object sender, EventArgs e)
        {
            // Copies the dialogue as plain text. The drag buttons below copy file paths the same
            // way on click.
            Clipboard.SetText(txtDialogue.Text);
        }

        /// <summary>
        /// ボイスファイルファイルパスコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVoiceCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtVoiceFIleName.Text);
        }

        /// <summary>
        /// 画像ファイルコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtImageFileName.Text);
        }

        /// <summary>
        /// 動画ファイルコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMovieCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtMovieFileName.Text);
        }
        #endregion


        #region リンク

        /// <summary>
        /// VOICEVOXリンク
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkVoicevox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address through CCodePack.shell, like the media play buttons.
            CCodePack.shell("https://voicevox.hiroshiba.jp/");
        }
        #endregion


        #region WindowsDefault
        /// <summary>
        /// Standard designer pattern: the components container is disposed only on an explicit
        /// Dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 画面レイアウトの初期化（デザイナー生成コード）
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOverSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileAsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileSpeaker = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuScene = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSceneAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSceneDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConfigConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpDonation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupMovie = new System.Windows.Forms.GroupBox();
            this.txtMovieFileName = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnMovieCopy = new System.Windows.Forms.Button();
            this.btnMoviePlay = new System.Windows.Forms.Button();
            this.btnMovieFile = new System.Windows.Forms.Button();
            this.groupImage = new System.Windows.Forms.GroupBox();
            this.txtImageFileName = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnImageCopy = new System.Windows.Forms.Button();
            this.btnImagePlay = new System.Windows.Forms.Button();
            this.btnImageFile = new System.Windows.Forms.Button();
            this.groupVoice = new System.Windows.Forms.GroupBox();
            this.txtVoiceFIleName = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnVoiceCopy = new System.Windows.Forms.Button();
            this.btnVoicePlay = new System.Windows.Forms.Button();
            this.btnVoiseFile = new System.Windows.Forms.Button();
            this.groupScene = new System.Windows.Forms.GroupBox();
            this.groupVoicevox = new System.Windows.Forms.GroupBox();
            this.linkVoicevox = new System.Windows.Forms.LinkLabel();
            this.lblKana = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSynthesis = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.cbSpeakers = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtScene = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtDialogue = new System.Windows.Forms.TextBox();
            this.btnDialogueCopy = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelCommand.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupMovie.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupVoice.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupScene.SuspendLayout();
            this.groupVoicevox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuScene,
            this.menuConfig,
            this.menuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNew,
            this.menuFileOpen,
            this.menuFileOverSave,
            this.menuFileAsSave,
            this.toolStripMenuItem2,
            this.menuFileSpeaker,
            this.toolStripMenuItem3,
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(67, 20);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuFileNew
            // 
            this.menuFileNew.Name = "menuFileNew";
            this.menuFileNew.Size = new System.Drawing.Size(180, 22);
            this.menuFileNew.Text = "新規作成(&N)";
            this.menuFileNew.Click += new System.EventHandler(this.menuFileNew_Click);
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.Size = new System.Drawing.Size(180, 22);
            this.menuFileOpen.Text = "開く(&O)";
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            // 
            // menuFileOverSave
            // 
            this.menuFileOverSave.Name = "menuFileOverSave";
            this.menuFileOverSave.Size = new System.Drawing.Size(180, 22);
            this.menuFileOverSave.Text = "上書き保存(&S)";
            this.menuFileOverSave.Click += new System.EventHandler(this.menuFileOverSave_Click);
            // 
            // menuFileAsSave
            // 
            this.menuFileAsSave.Name = "menuFileAsSave";
            this.menuFileAsSave.Size = new System.Drawing.Size(180, 22);
            this.menuFileAsSave.Text = "名前を付けて保存(&A)";
            this.menuFileAsSave.Click += new System.EventHandler(this.menuFileAsSave_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // menuFileSpeaker
            // 
            this.menuFileSpeaker.Name = "menuFileSpeaker";
            this.menuFileSpeaker.Size = new System.Drawing.Size(180, 22);
            this.menuFileSpeaker.Text = "スピーカー情報取得(&I)";
            this.menuFileSpeaker.Click += new System.EventHandler(this.menuFileSpeaker_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Size = new System.Drawing.Size(180, 22);
            this.menuFileExit.Text = "終了(&X)";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // menuScene
            // 
            this.menuScene.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSceneAdd,
            this.menuSceneDelete});
            this.menuScene.Name = "menuScene";
            this.menuScene.Size = new System.Drawing.Size(60, 20);
            this.menuScene.Text = "シーン(&S)";
            // 
            // menuSceneAdd
            // 
            this.menuSceneAdd.Name = "menuSceneAdd";
            this.menuSceneAdd.Size = new System.Drawing.Size(180, 22);
            this.menuSceneAdd.Text = "追加(&A)";
            this.menuSceneAdd.Click += new System.EventHandler(this.menuSceneAdd_Click);
            // 
            // menuSceneDelete
            // 
            this.menuSceneDelete.Name = "menuSceneDelete";
            this.menuSceneDelete.Size = new System.Drawing.Size(180, 22);
            this.menuSceneDelete.Text = "削除(&D)";
            this.menuSceneDelete.Click += new System.EventHandler(this.menuSceneDelete_Click);
            // 
            // menuConfig
            // 
            this.menuConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuConfigConfig});
            this.menuConfig.Name = "menuConfig";
            this.menuConfig.Size = new System.Drawing.Size(60, 20);
            this.menuConfig.Text = "設定(&O)";
            // 
            // menuConfigConfig
            // 
            this.menuConfigConfig.Name = "menuConfigConfig";
            this.menuConfigConfig.Size = new System.Drawing.Size(180, 22);
            this.menuConfigConfig.Text = "設定(&C)...";
            this.menuConfigConfig.Click += new System.EventHandler(this.menuConfigConfig_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpDonation,
            this.menuHelpNew,
            this.toolStripMenuItem1,
            this.menuHelpAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(65, 20);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuHelpDonation
            // 
            this.menuHelpDonation.Name = "menuHelpDonation";
            this.menuHelpDonation.Size = new System.Drawing.Size(183, 22);
            this.menuHelpDonation.Text = "サポータ登録(&D)";
            this.menuHelpDonation.Click += new System.EventHandler(this.menuHelpDonation_Click);
            // 
            // menuHelpNew
            // 
            this.menuHelpNew.Name = "menuHelpNew";
            this.menuHelpNew.Size = new System.Drawing.Size(183, 22);
            this.menuHelpNew.Text = "最新バージョン確認(&N)";
            this.menuHelpNew.Click += new System.EventHandler(this.menuHelpNew_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 6);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(183, 22);
            this.menuHelpAbout.Text = "バージョン情報(&A)...";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelCommand);
            this.splitContainer.Panel2.Controls.Add(this.groupMovie);
            this.splitContainer.Panel2.Controls.Add(this.groupImage);
            this.splitContainer.Panel2.Controls.Add(this.groupVoice);
            this.splitContainer.Panel2.Controls.Add(this.groupScene);
            this.splitContainer.Panel2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer.Size = new System.Drawing.Size(784, 515);
            this.splitContainer.SplitterDistance = 245;
            this.splitContainer.TabIndex = 2;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(245, 515);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // panelCommand
            // 
            this.panelCommand.Controls.Add(this.panel6);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCommand.Location = new System.Drawing.Point(0, 478);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(535, 37);
            this.panelCommand.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnSave);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(466, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(69, 37);
            this.panel6.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(7, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(59, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "確定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupMovie
            // 
            this.groupMovie.Controls.Add(this.txtMovieFileName);
            this.groupMovie.Controls.Add(this.panel9);
            this.groupMovie.Controls.Add(this.panel4);
            this.groupMovie.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupMovie.Location = new System.Drawing.Point(0, 388);
            this.groupMovie.Name = "groupMovie";
            this.groupMovie.Size = new System.Drawing.Size(535, 64);
            this.groupMovie.TabIndex = 4;
            this.groupMovie.TabStop = false;
            this.groupMovie.Text = "動画ファイル";
            // 
            // txtMovieFileName
            // 
            this.txtMovieFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMovieFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMovieFileName.Location = new System.Drawing.Point(3, 29);
            this.txtMovieFileName.Name = "txtMovieFileName";
            this.txtMovieFileName.ReadOnly = true;
            this.txtMovieFileName.Size = new System.Drawing.Size(389, 23);
            this.txtMovieFileName.TabIndex = 4;
            this.txtMovieFileName.TextChanged += new System.EventHandler(this.txtMovieFileName_TextChanged);
            this.txtMovieFileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileText_Drop);
            this.txtMovieFileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileText_DragEnter);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 19);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(389, 10);
            this.panel9.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnMovieCopy);
            this.panel4.Controls.Add(this.btnMoviePlay);
            this.panel4.Controls.Add(this.btnMovieFile);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(392, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 42);
            this.panel4.TabIndex = 0;
            // 
            // btnMovieCopy
            // 
            this.btnMovieCopy.Location = new System.Drawing.Point(99, 3);
            this.btnMovieCopy.Name = "btnMovieCopy";
            this.btnMovieCopy.Size = new System.Drawing.Size(32, 32);
            this.btnMovieCopy.TabIndex = 3;
            this.btnMovieCopy.UseVisualStyleBackColor = true;
            this.btnMovieCopy.Click += new System.EventHandler(this.btnMovieCopy_Click);
            // 
            // btnMoviePlay
            // 
            this.btnMoviePlay.Location = new System.Drawing.Point(41, 3);
            this.btnMoviePlay.Name = "btnMoviePlay";
            this.btnMoviePlay.Size = new System.Drawing.Size(52, 32);
            this.btnMoviePlay.TabIndex = 2;
            this.btnMoviePlay.Text = "再生";
            this.btnMoviePlay.UseVisualStyleBackColor = true;
            this.btnMoviePlay.Click += new System.EventHandler(this.btnMoviePlay_Click);
            // 
            // btnMovieFile
            // 
            this.btnMovieFile.Location = new System.Drawing.Point(3, 3);
            this.btnMovieFile.Name = "btnMovieFile";
            this.btnMovieFile.Size = new System.Drawing.Size(32, 32);
            this.btnMovieFile.TabIndex = 1;
            this.btnMovieFile.Text = "...";
            this.btnMovieFile.UseVisualStyleBackColor = true;
            this.btnMovieFile.Click += new System.EventHandler(this.btnMovieFile_Click);
            // 
            // groupImage
            // 
            this.groupImage.Controls.Add(this.txtImageFileName);
            this.groupImage.Controls.Add(this.panel8);
            this.groupImage.Controls.Add(this.panel3);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupImage.Location = new System.Drawing.Point(0, 324);
            this.groupImage.Name = "groupImage";
            this.groupImage.Size = new System.Drawing.Size(535, 64);
            this.groupImage.TabIndex = 3;
            this.groupImage.TabStop = false;
            this.groupImage.Text = "画像ファイル";
            // 
            // txtImageFileName
            // 
            this.txtImageFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImageFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtImageFileName.Location = new System.Drawing.Point(3, 29);
            this.txtImageFileName.Name = "txtImageFileName";
            this.txtImageFileName.ReadOnly = true;
            this.txtImageFileName.Size = new System.Drawing.Size(389, 23);
            this.txtImageFileName.TabIndex = 4;
            this.txtImageFileName.TextChanged += new System.EventHandler(this.txtImageFileName_TextChanged);
            this.txtImageFileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileText_Drop);
            this.txtImageFileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileText_DragEnter);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 19);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(389, 10);
            this.panel8.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnImageCopy);
            this.panel3.Controls.Add(this.btnImagePlay);
            this.panel3.Controls.Add(this.btnImageFile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(392, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 42);
            this.panel3.TabIndex = 0;
            // 
            // btnImageCopy
            // 
            this.btnImageCopy.Location = new System.Drawing.Point(99, 3);
            this.btnImageCopy.Name = "btnImageCopy";
            this.btnImageCopy.Size = new System.Drawing.Size(32, 32);
            this.btnImageCopy.TabIndex = 3;
            this.btnImageCopy.UseVisualStyleBackColor = true;
            this.btnImageCopy.Click += new System.EventHandler(this.btnImageCopy_Click);
            // 
            // btnImagePlay
            // 
            this.btnImagePlay.Location = new System.Drawing.Point(41, 3);
            this.btnImagePlay.Name = "btnImagePlay";
            this.btnImagePlay.Size = new System.Drawing.Size(52, 32);
            this.btnImagePlay.TabIndex = 2;
            this.btnImagePlay.Text = "表示";
            this.btnImagePlay.UseVisualStyleBackColor = true;
            this.btnImagePlay.Click += new System.EventHandler(this.btnImagePlay_Click);
            // 
            // btnImageFile
            // 
            this.btnImageFile.Location = new System.Drawing.Point(3, 3);
            this.btnImageFile.Name = "btnImageFile";
            this.btnImageFile.Size = new System.Drawing.Size(32, 32);
            this.btnImageFile.TabIndex = 1;
            this.btnImageFile.Text = "...";
            this.btnImageFile.UseVisualStyleBackColor = true;
            this.btnImageFile.Click += new System.EventHandler(this.btnImageFile_Click);
            // 
            // groupVoice
            // 
            this.groupVoice.Controls.Add(this.txtVoiceFIleName);
            this.groupVoice.Controls.Add(this.panel7);
            this.groupVoice.Controls.Add(this.panel1);
            this.groupVoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupVoice.Location = new System.Drawing.Point(0, 260);
            this.groupVoice.Name = "groupVoice";
            this.groupVoice.Size = new System.Drawing.Size(535, 64);
            this.groupVoice.TabIndex = 2;
            this.groupVoice.TabStop = false;
            this.groupVoice.Text = "音声（ボイス）ファイル";
            // 
            // txtVoiceFIleName
            // 
            this.txtVoiceFIleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVoiceFIleName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtVoiceFIleName.Location = new System.Drawing.Point(3, 29);
            this.txtVoiceFIleName.Name = "txtVoiceFIleName";
            this.txtVoiceFIleName.ReadOnly = true;
            this.txtVoiceFIleName.Size = new System.Drawing.Size(389, 23);
            this.txtVoiceFIleName.TabIndex = 2;
            this.txtVoiceFIleName.TextChanged += new System.EventHandler(this.txtVoiceFIleName_TextChanged);
            this.txtVoiceFIleName.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileText_Drop);
            this.txtVoiceFIleName.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileText_DragEnter);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 19);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(389, 10);
            this.panel7.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnVoiceCopy);
            this.panel1.Controls.Add(this.btnVoicePlay);
            this.panel1.Controls.Add(this.btnVoiseFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(392, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnVoiceCopy
            // 
            this.btnVoiceCopy.Location = new System.Drawing.Point(99, 3);
            this.btnVoiceCopy.Name = "btnVoiceCopy";
            this.btnVoiceCopy.Size = new System.Drawing.Size(32, 32);
            this.btnVoiceCopy.TabIndex = 2;
            this.btnVoiceCopy.UseVisualStyleBackColor = true;
            this.btnVoiceCopy.Click += new System.EventHandler(this.btnVoiceCopy_Click);
            // 
            // btnVoicePlay
            // 
            this.btnVoicePlay.Location = new System.Drawing.Point(41, 3);
            this.btnVoicePlay.Name = "btnVoicePlay";
            this.btnVoicePlay.Size = new System.Drawing.Size(52, 32);
            this.btnVoicePlay.TabIndex = 1;
            this.btnVoicePlay.Text = "再生";
            this.btnVoicePlay.UseVisualStyleBackColor = true;
            this.btnVoicePlay.Click += new System.EventHandler(this.btnVoicePlay_Click);
            // 
            // btnVoiseFile
            // 
            this.btnVoiseFile.Location = new System.Drawing.Point(3, 3);
            this.btnVoiseFile.Name = "btnVoiseFile";
            this.btnVoiseFile.Size = new System.Drawing.Size(32, 32);
            this.btnVoiseFile.TabIndex = 0;
            this.btnVoiseFile.Text = "...";
            this.btnVoiseFile.UseVisualStyleBackColor = true;
            this.btnVoiseFile.Click += new System.EventHandler(this.btnVoiseFile_Click);
            // 
            // groupScene
            // 
            this.groupScene.Controls.Add(this.groupVoicevox);
            this.groupScene.Controls.Add(this.groupBox2);
            this.groupScene.Controls.Add(this.groupBox1);
            this.groupScene.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupScene.Location = new System.Drawing.Point(0, 0);
            this.groupScene.Name = "groupScene";
            this.groupScene.Size = new System.Drawing.Size(535, 260);
            this.groupScene.TabIndex = 1;
            this.groupScene.TabStop = false;
            this.groupScene.Text = "シーン";
            // 
            // groupVoicevox
            // 
            this.groupVoicevox.Controls.Add(this.linkVoicevox);
            this.groupVoicevox.Controls.Add(this.lblKana);
            this.groupVoicevox.Controls.Add(this.panel2);
            this.groupVoicevox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVoicevox.Enabled = false;
            this.groupVoicevox.Location = new System.Drawing.Point(3, 163);
            this.groupVoicevox.Name = "groupVoicevox";
            this.groupVoicevox.Size = new System.Drawing.Size(529, 94);
            this.groupVoicevox.TabIndex = 5;
            this.groupVoicevox.TabStop = false;
            // 
            // linkVoicevox
            // 
            this.linkVoicevox.AutoSize = true;
            this.linkVoicevox.Location = new System.Drawing.Point(6, 3);
            this.linkVoicevox.Name = "linkVoicevox";
            this.linkVoicevox.Size = new System.Drawing.Size(84, 16);
            this.linkVoicevox.TabIndex = 5;
            this.linkVoicevox.TabStop = true;
            this.linkVoicevox.Text = "VOICEVOX";
            this.linkVoicevox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVoicevox_LinkClicked);
            // 
            // lblKana
            // 
            this.lblKana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKana.Location = new System.Drawing.Point(3, 57);
            this.lblKana.Name = "lblKana";
            this.lblKana.Size = new System.Drawing.Size(523, 34);
            this.lblKana.TabIndex = 4;
            this.lblKana.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.cbStyle);
            this.panel2.Controls.Add(this.cbSpeakers);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(523, 38);
            this.panel2.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSynthesis);
            this.panel5.Controls.Add(this.btnQuery);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(320, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(203, 38);
            this.panel5.TabIndex = 5;
            // 
            // btnSynthesis
            // 
            this.btnSynthesis.Location = new System.Drawing.Point(104, 3);
            this.btnSynthesis.Name = "btnSynthesis";
            this.btnSynthesis.Size = new System.Drawing.Size(95, 32);
            this.btnSynthesis.TabIndex = 1;
            this.btnSynthesis.Text = "音声合成";
            this.btnSynthesis.UseVisualStyleBackColor = true;
            this.btnSynthesis.Click += new System.EventHandler(this.btnSynthesis_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(3, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(95, 32);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "セリフ生成";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(213, 8);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(101, 24);
            this.cbStyle.TabIndex = 4;
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // cbSpeakers
            // 
            this.cbSpeakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeakers.FormattingEnabled = true;
            this.cbSpeakers.Location = new System.Drawing.Point(3, 8);
            this.cbSpeakers.Name = "cbSpeakers";
            this.cbSpeakers.Size = new System.Drawing.Size(204, 24);
            this.cbSpeakers.TabIndex = 3;
            this.cbSpeakers.SelectedIndexChanged += new System.EventHandler(this.cbSpeakers_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDialogue);
            this.groupBox2.Controls.Add(this.panel10);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(529, 92);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "セリフ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtScene);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "名称";
            // 
            // txtScene
            // 
            this.txtScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtScene.Location = new System.Drawing.Point(3, 19);
            this.txtScene.Name = "txtScene";
            this.txtScene.Size = new System.Drawing.Size(523, 23);
            this.txtScene.TabIndex = 0;
            this.txtScene.TextChanged += new System.EventHandler(this.txtScene_TextChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnDialogueCopy);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(463, 19);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(63, 70);
            this.panel10.TabIndex = 1;
            // 
            // txtDialogue
            // 
            this.txtDialogue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDialogue.Location = new System.Drawing.Point(3, 19);
            this.txtDialogue.Multiline = true;
            this.txtDialogue.Name = "txtDialogue";
            this.txtDialogue.Size = new System.Drawing.Size(460, 70);
            this.txtDialogue.TabIndex = 2;
            this.txtDialogue.TextChanged += new System.EventHandler(this.txtDialogue_TextChanged);
            // 
            // btnDialogueCopy
            // 
            this.btnDialogueCopy.Location = new System.Drawing.Point(3, 35);
            this.btnDialogueCopy.Name = "btnDialogueCopy";
            this.btnDialogueCopy.Size = new System.Drawing.Size(52, 32);
            this.btnDialogueCopy.TabIndex = 2;
            this.btnDialogueCopy.Text = "Copy";
            this.btnDialogueCopy.UseVisualStyleBackColor = true;
            this.btnDialogueCopy.Click += new System.EventHandler(this.btnDialogueCopy_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "StoryVideo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelCommand.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupMovie.ResumeLayout(false);
            this.groupMovie.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.groupImage.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupVoice.ResumeLayout(false);
            this.groupVoice.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupScene.ResumeLayout(false);
            this.groupVoicevox.ResumeLayout(false);
            this.groupVoicevox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container passed to Dispose; the InitializeComponent shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// Its root nodes each carry one CDialogue in Tag; their order is the order in which
        /// actionSave writes the records.
        /// </summary>
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuConfig;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuHelpDonation;
        private System.Windows.Forms.ToolStripMenuItem menuHelpNew;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem menuConfigConfig;
        private System.Windows.Forms.GroupBox groupScene;
        private System.Windows.Forms.GroupBox groupMovie;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupImage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupVoice;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnMovieFile;
        private System.Windows.Forms.Button btnImageFile;
        private System.Windows.Forms.Button btnVoiseFile;
        private System.Windows.Forms.Panel panelCommand;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// The confirm button: its Click (btnSave_Click) is the only place where box edits are
        /// written into the record.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Read-only in the designer; drops, the "..." button and opening a record set its text.
        /// </summary>
        private System.Windows.Forms.TextBox txtMovieFileName;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnMoviePlay;
        private System.Windows.Forms.TextBox txtImageFileName;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnImagePlay;
        /// <summary>
        /// Read-only in the designer; it is also set by btnSynthesis_Click with the path of the
        /// generated WAV.
        /// </summary>
        private System.Windows.Forms.TextBox txtVoiceFIleName;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnVoicePlay;
        private System.Windows.Forms.ToolStripMenuItem menuScene;
        /// <summary>
        /// Disabled in the designer, and enabled by getSpeaker only once a speaker list exists.
        /// </summary>
        private System.Windows.Forms.GroupBox groupVoicevox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtScene;
        private System.Windows.Forms.ToolStripMenuItem menuSceneAdd;
        private System.Windows.Forms.ToolStripMenuItem menuSceneDelete;
        private System.Windows.Forms.ToolStripMenuItem menuFileNew;
        private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem menuFileOverSave;
        private System.Windows.Forms.ToolStripMenuItem menuFileAsSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStripMenuItem menuFileSpeaker;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// DropDownList style, so its text is always one of the selected speaker's style names, as
        /// getCharacterData expects.
        /// </summary>
        private System.Windows.Forms.ComboBox cbStyle;
        /// <summary>
        /// DropDownList style, so the selection is always a name taken from m_speakers.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSpeakers;
        /// <summary>
        /// Shows the kana reading of the last audio query; it is cleared on each new query and on
        /// each record selection.
        /// </summary>
        private System.Windows.Forms.Label lblKana;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Enabled only by a successful setQuery while a project folder is known, and disabled
        /// again by getSpeaker.
        /// </summary>
        private System.Windows.Forms.Button btnSynthesis;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnMovieCopy;
        private System.Windows.Forms.Button btnImageCopy;
        private System.Windows.Forms.Button btnVoiceCopy;
        private System.Windows.Forms.TextBox txtDialogue;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnDialogueCopy;
        private System.Windows.Forms.LinkLabel linkVoicevox;
        #endregion
    }
}
