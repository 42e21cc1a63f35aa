/*
 * Shows a splash screen whose timer steps a counter from 0 to 10: it fetches display lines, checks
 * for a new announcement, checks whether the editor executable beside this program is older than
 * the server's version, and at step 10 offers the update form and closes. The fields iMode,
 * bInfomation, bVersion and strMesseages carry state between ticks. Before the timer starts, Load
 * reads a start mode from the command line, or from ClickOnce activation data when
 * network-deployed. If a mode is found, it opens the update form at once and jumps the counter to
 * the finish step. On closing, the form starts the editor if no process of that name is running.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Deployment.Application;

namespace StoryEditorUpdate
{
    /// <summary>
    /// Story Editor アップデーター
    /// </summary>
    public class FrmMain : Form
    {
        #region 宣言

        /// <summary>
        /// プロセスモード
        /// </summary>
        int iMode;

        /// <summary>
        /// インフォメーション存在フラグ
        /// </summary>
        bool bInfomation;

        /// <summary>
        /// アップデート有無フラグ
        /// </summary>
        bool bVersion;

        /// <summary>
        /// メッセージ
        /// </summary>
        string[] strMesseages;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 完了処理
        /// </summary>
        private void FinishEx()
        {
            //TopMostを外す
            this.TopMost = false;

            //最新インフォメーション確認
            if (bInfomation)
            {
                //フラグ
                bool flg = Properties.Settings.Default.AutoInfomation;
                // With AutoInfomation set, the announcement opens without a prompt. Below,
                // bVersion is cleared whether or not it was shown, so an update prompt never
                // follows an announcement in the same run.
                if (!flg)
                {
                    //メッセージボックス表示
                    if (MessageBox.Show("最新インフォメーションがあります。" + Environment.NewLine + "インフォメーションを表示します。", "Story Editor アップデータ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        //フラグON
                        flg = true;
                    }
                }

                //フラグON
                if (flg)
                {
                    //フォーム非表示
                    this.Hide();
                    //フォーム生成
                    FrmUpdate frmUpdate = new FrmUpdate(0);
                    // ShowDialog blocks until the update form (mode 0) closes; only then does the
                    // method go on to the version check and Close.
                    frmUpdate.ShowDialog();
                }

                //フラグOFF
                bVersion = false;
            }

            //最新バージョン確認
            if (bVersion)
            {
                //フラグ
                bool flg = Properties.Settings.Default.AutoUpdate;
                // Same pattern as the announcement branch, but gated by the AutoUpdate setting and
                // opening the update form in mode 1.
                if (!flg)
                {
                    //メッセージボックス表示
                    if (MessageBox.Show("最新アップデートがあります。" + Environment.NewLine + "アップデートを表示します。", "Story Editor アップデータ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        //フラグON
                        flg = true;
                    }
                }

                //フラグON
                if (flg)
                {
                    //フォーム非表示
                    this.Hide();
                    //フォーム生成
                    FrmUpdate frmUpdate = new FrmUpdate(1);
                    // When the dialog returns, Close below fires FormClosing, which relaunches the
                    // editor.
                    frmUpdate.ShowDialog();
                }
            }

            //メインプロセス終了
            this.Close();
        }

        /// <summary>
        /// 現在のプロセスのパスを返す
        /// </summary>
        /// <returns></returns>
        private string GetAssemblyPath()
        {
            // The editor is expected in this same folder, both for the version check and for the
            // relaunch on close.
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        /// <summary>
        /// ファイルのバージョンチェック
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private bool VersionCheck(string strFileName)
        {
            //最新バージョンフラグ
            bool flg = false;

            //URI
            string uri = Properties.Resources.VersionService;
            // Any failure (network, a missing version resource making FileVersion null, a
            // non-numeric part) lands in the empty catch and returns false, so the splash
            // continues as if no update exists.
            try
            {
                //サーバーのファイル情報を取得
                string strVersion;
                using (WebClient webClient = new WebClient())
                using (Stream stream = webClient.OpenRead(uri))
                {
                Encoding encoding = Encoding.GetEncoding("Shift_JIS");
                StreamReader streamReader = new StreamReader(stream, encoding);
                strVersion = streamReader.ReadToEnd();
                streamReader.Close();
                stream.Close();
                }

                //ローカルのファイル情報を取得
                string strFileVersion = FileVersionInfo.GetVersionInfo(strFileName).FileVersion;

                //バージョン情報（分解）
                string[] vSrc = strVersion.Split('.');
                // Both versions must have exactly four dot-separated parts, or the result is "no
                // update".
                string[] vDest = strFileVersion.Split('.');

                //チェック
                if (vSrc.Length != 4) { return false; }
                if (vDest.Length != 4) { return false; }

                //バージョンごとに比較
                for (int i = 0; i < 4; i++)
                {
                    //バージョン番号
                    int iSrc = int.Parse(vSrc[i]);
                    int iDest = int.Parse(vDest[i]);
                    if (iSrc > iDest)
                    {
                        //最新バージョンON
                        flg = true;
                        break;
                    }
                    else if (iSrc < iDest)
                    {
                        //最新バージョンOFF
                        flg = false;
                        break;
                    }
                }
            }
            catch
            {
            }

            //返却
            return flg;
        }

        /// <summary>
        /// バージョン取得
        /// </summary>
        /// <returns></returns>
        private bool GetVersion()
        {
            //最新バージョンフラグ
            bool flg = false;

            //ローカルのファイル名
            string strFileName = GetAssemblyPath() + "\\StoryEditor.exe";
            // If the editor is missing, no request is made and the result is false.
            if (File.Exists(strFileName))
            {
                //ファイルのバージョンチェック
                flg = VersionCheck(strFileName);
            }

            //返却
            return flg;
        }

        /// <summary>
        /// インフォメーション取得
        /// </summary>
        /// <returns></returns>
        private bool GetInfomation()
        {
            //URI
            string strUri = Properties.Resources.InfomationService;

            //返却値
            bool flg;

            // The catch also covers a non-numeric LastInfomation setting or code field, which
            // makes the whole result false.
            try
            {
                //初期化
                flg = false;

                //サーバーのファイル
                WebClient webClient = new WebClient { Encoding = Encoding.UTF8 };
                // The file is decoded as UTF-8 and split on '\n'. Each line is expected to read
                // "code,field,field...".
                string dataString = webClient.DownloadString(strUri);
                webClient.Dispose();

                //行ごとに
                foreach (string line in dataString.Split('\n'))
                {
                    //CSV区切り
                    string[] str = line.Split(',');
                    // Lines with fewer than three fields are skipped, and only the first field is
                    // used. The saved code is re-parsed per line. Example: saved "20" and lines
                    // "15,a,b" then "21,c,d" gives 21 > 20, so the result is true. The setting is
                    // only read here, never updated.
                    if (str.Length >= 3)
                    {
                        //コード
                        string strNew = str[0];

                        //保存してあるコードを取り出して数値に変換する
                        long lOld = long.Parse(Properties.Settings.Default.LastInfomation);

                        //WEBサーバーから取得したインフォメーションを数値に変換する
                        long lNew = long.Parse(strNew);

                        //コードを比較
                        if (lOld < lNew)
                        {
                            //フラグON
                            flg = true;
                            // One newer code is enough, so the remaining lines are not parsed.
                            break;
                        }
                    }
                }
            }
            catch
            {
                //例外発生時は問答無用で無視する。
                flg = false;
            }

            //返却
            return flg;
        }

        /// <summary>
        /// メッセージ
        /// </summary>
        /// <returns></returns>
        private string[] GetMesseage()
        {
            //URI
            string strUri = Properties.Resources.MesseageService;

            //返却値
            string[] strRet;

            try
            {
                //返却値
                WebClient webClient = new WebClient { Encoding = Encoding.UTF8 };
                // Element n of the split text is shown as the label text at timer step n; null on
                // failure just means no text changes.
                string dataString = webClient.DownloadString(strUri);
                webClient.Dispose();

                //メッセージ設定
                strRet = dataString.Split('\n');
            }
            catch
            {
                //失敗
                strRet = null;
            }

            //返却
            return strRet;
        }

        #endregion

        #region イベント

        /// <summary>
        /// タイマー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Tick(object sender, EventArgs e)
        {
            //停止
            this.timer.Enabled = false;

            //プロセス
            switch (iMode)
            {
                case 0:     //メッセージ取得
                    strMesseages = GetMesseage();
                    break;
                case 3:     //インフォメーション取得
                    bInfomation = GetInfomation();
                    break;
                case 9:     //バージョン取得
                    bVersion = GetVersion();
                    break;
                case 10:    //完了処理
                    // FinishEx may block in dialogs and then closes the form; the display and
                    // counter code below still runs on this tick.
                    FinishEx();
                    break;
                default:
                    //次へ
                    break;
            }

            //メッセージがあるときのみ表示
            if (strMesseages != null)
            {
                // An index past the array or an empty line keeps the previous label text.
                if (iMode < strMesseages.Length)
                {
                    //メッセージ
                    string strMessage = strMesseages[iMode];
                    if (strMessage != "")
                    {
                        //メッセージ表示
                        this.lblMes.Text = strMessage;
                    }
                }
            }

            //タイマー
            Random r = new Random();
            // Each later tick waits 100 to 299 ms (Next(200) returns 0 to 199); only the first
            // tick waits the designer's 1000 ms.
            this.timer.Interval = 100 + r.Next(200);

            //プロセスカウンター
            iMode++;
            // The bar goes 10 after step 0 up to 100 after step 9. The guard keeps the value
            // within the bar's maximum of 100, which the designer leaves at its default, once
            // iMode passes 10.
            if (iMode <= 10)
            {
                //ステータスバーを更新
                progressBar.Value = iMode * 10;
            }

            //再開
            this.timer.Enabled = true;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private int FrmInit()
        {
            //設定のアップグレード
            if (!Properties.Settings.Default.isUpgrade)
            {
                // Upgrade copies user settings from a previous installed version. The flag is set
                // and saved even if Upgrade throws, so a failure is not retried.
                try
                {
                    //アップグレード
                    Properties.Settings.Default.Upgrade();
                }
                catch
                {
                    //エラーは無視する
                }
                //アップグレード済みフラグ
                Properties.Settings.Default.isUpgrade = true;
                Properties.Settings.Default.Save();
            }

            //pictureBoxの上にlabelを表示する
            pictureBox.Controls.Add(this.lblMes);
            // The label is made a child of the picture box, so its transparent background shows
            // the image rather than the form; the designer had left it hidden.
            this.lblMes.BackColor = Color.Transparent;
            this.lblMes.Visible = true;

            //返却値
            int iRet = -1;

            //コマンドライン引数
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                // The first argument is the program path, skipped by name. Later matches override
                // earlier ones, e.g. "/0 /2" gives 2. Matching is by substring, so "/10" gives 1.
                foreach (string arg in Environment.GetCommandLineArgs())
                {
                    if (arg.IndexOf("StoryEditorUpdate.exe") >= 0) { continue; }
                    else if (arg.IndexOf("StoryEditorUpdate.vshost.exe") >= 0) { continue; }
                    else if (arg.IndexOf("/0") >= 0)
                    {
                        iRet = 0;
                    }
                    else if (arg.IndexOf("/1") >= 0)
                    {
                        iRet = 1;
                    }
                    else if (arg.IndexOf("/2") >= 0)
                    {
                        iRet = 2;
                    }
                }
            }
            else
            {
                //ネットワークモジュールを使用して実行する場合
                string cmd;
                // Missing activation arguments or data throw, which becomes "" and leaves the mode
                // at -1.
                try
                {
                    //デプロイ時に指定したコマンド
                    cmd = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];
                }
                catch
                {
                    //エラー時
                    cmd = "";
                }
                if (cmd != "")
                {
                    // Activation data starting with "file", or a URI with a non-empty query,
                    // selects mode 0; anything else stays -1.
                    string str = Uri.UnescapeDataString(cmd);
                    if (str.Substring(0, 4) == "file")
                    {
                        iRet = 0;
                    }
                    else
                    {
                        //クエリが指定してある場合
                        Uri uri = new Uri(str);
                        if (!string.IsNullOrEmpty(uri.Query))
                        {
                            iRet = 0;
                        }
                    }
                }
            }
            //返却
            return iRet;
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //初期化
            int iDo = FrmInit();
            // -1 means a normal splash run. Otherwise the update form opens before the splash is
            // shown.
            if (iDo != -1)
            {
                //フォーム非表示
                this.Hide();

                //フォーム生成
                var frmUpdate = new FrmUpdate(iDo);
                frmUpdate.ShowDialog();

                //プロセス終了
                this.timer.Interval = 10;
                // The timer is still stopped while the dialog is open. Setting step 10 with a 10
                // ms interval makes the first tick run FinishEx, whose flags are still false, so
                // it only closes.
                iMode = 10;
            }

            //タイマ起動
            this.timer.Enabled = true;
        }
        /// <summary>
        /// フォームクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //メインプロセス起動
            if (Process.GetProcessesByName("StoryEditor").Length == 0)
            {
                // GetProcessesByName matches the name without ".exe", so an editor already running
                // is not started twice.
                string exe = GetAssemblyPath() + "\\StoryEditor.exe";
                if (File.Exists(exe))
                {
                    Process.Start(exe);
                }
            }
        }

        #endregion

        #region Windows フォーム デザイナによって生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the timer, so the timer is disposed with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblMes = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 452);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(642, 23);
            this.progressBar.TabIndex = 0;
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(642, 452);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMes.Location = new System.Drawing.Point(55, 146);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(0, 24);
            this.lblMes.TabIndex = 2;
            this.lblMes.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 475);
            this.ControlBox = false;
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.progressBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Story Editor";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region 自動生成部品

        /// <summary>
        /// 変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// プログレスバー
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;
        /// <summary>
        /// ピクチャーボックス
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox;
        /// <summary>
        /// タイマー
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Created in InitializeComponent, then moved into pictureBox by FrmInit.
        /// </summary>
        private Label lblMes;
        #endregion
        #endregion
    }
}
