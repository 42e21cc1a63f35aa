/*
 * Runs the launcher's main window. On load it restores layout from user settings, hands
 * command-line arguments to the shell, loads the story list from CLilac into _dd, scans the
 * default folder for .sep files to build the taskbar jump list, optionally appends files not yet
 * listed, and fills the list view. _dd is the shared in-memory list: the register and edit dialogs
 * replace it through CLilac.DbUpdate, RefreshEx redraws from it, and FormClosing passes it to
 * CLilac.DbSave before FormClosed writes the layout back. A one-second timer, enabled only when
 * autoRefresh is set, redraws once the day changes so the day counts stay current.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Shell;

namespace StoryLauncher
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Story entries behind the list view; each row's Tag is the element itself, so the status
        /// bar and edit dialog read the same objects. A single element with IsData false stands for
        /// an empty list (see AddFileList).
        /// </summary>
        private CLauncherData[] _dd;
        /// <summary>
        /// Time of the last day-change redraw, compared by Timer_Tick; starts at construction time.
        /// </summary>
        private DateTime dt;

        public FrmMain()
        {
            InitializeComponent();
            dt = DateTime.Now;

            // When viewSetting is false the option dialog is shown modally, so construction waits
            // for it to close.
            if (!Properties.Settings.Default.viewSetting)
            {
                using (frmOption dlg = new frmOption())
                {
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// ファイル拡張子を除いたファイル名を返します。
        /// </summary>
        /// <param name="strFileName">ファイル名</param>
        /// <returns>ファイル拡張子を除いたファイル名</returns>
        private static string GetFileNameWithoutExtension(string strFileName)
        {
            string returnValue;

            // On .NET Framework, Path.GetFileNameWithoutExtension throws on invalid path
            // characters; the catch turns that into an empty title. Example: "C:\work\tale.sep"
            // gives "tale".
            try
            {
                returnValue = Path.GetFileNameWithoutExtension(strFileName);
            }
            catch
            {
                returnValue = "";
            }

            return returnValue;
        }

        /// <summary>
        /// ジャンプリストを作ります。
        /// </summary>
        /// <param name="bShowRecentCategory">Boolean 型の値です。以前使用したファイルのリストにある項目を最近使った項目のカテゴリに表示する場合は true。それ以外の場合は false。既定値は false です。</param>
        /// <param name="bShowFrequentCategory">Boolean 型の値です。よく使用するアイテムのリストにある項目をよく使うアイテムのカテゴリで表示する場合は true。それ以外の場合は false。既定値は false です。</param>
        /// <param name="mJumpItems">カテゴリとして登録するアイテムの配列</param>
        public static void SetJumpList(bool bShowRecentCategory, bool bShowFrequentCategory, CJumpItem[] mJumpItems)
        {
            // 新しいジャンプリストを作る。
            JumpList jumpList = new JumpList();

            // 新しいジャンプタスク(カテゴリ)を作る。
            foreach (CJumpItem item in mJumpItems)
            {
                JumpTask jumpTask = new JumpTask
                {
                    Title = item.Title
                };
                // An empty string means "not set": each optional property is copied only when
                // non-empty, otherwise JumpTask keeps its default.
                if (item.CustomCategory != "")
                {
                    jumpTask.CustomCategory = item.CustomCategory;
                }
                if (item.ApplicationPath != "")
                {
                    // When no path is copied, the task starts the current application, so the
                    // items from AddJumpItems relaunch this program with the file path as
                    // argument, which FrmInit then opens.
                    jumpTask.ApplicationPath = item.ApplicationPath;
                }
                if (item.Arguments != "")
                {
                    // Quoted, so a path with spaces comes back as one argument.
                    jumpTask.Arguments = "\"" + item.Arguments + "\"";
                }
                if (item.Description != "")
                {
                    jumpTask.Description = item.Description;
                }
                if (item.IconResourcePath != "")
                {
                    jumpTask.IconResourcePath = item.IconResourcePath;
                    // The icon index is applied only together with a path; index 0 is the first
                    // icon in that file.
                    jumpTask.IconResourceIndex = item.IconResourceIndex;
                }
                if (item.WorkingDirectory != "")
                {
                    jumpTask.WorkingDirectory = item.WorkingDirectory;
                }
                jumpList.JumpItems.Add(jumpTask);
            }

            // AddFileList passes false for both, so the list holds only the custom tasks.
            jumpList.ShowRecentCategory = bShowRecentCategory;
            jumpList.ShowFrequentCategory = bShowFrequentCategory;

            // ジャンプリストに反映させる。
            jumpList.Apply();
        }

        /// <summary>
        /// Appends one jump item per .sep file found under the default folder to the given array,
        /// which may be null; the result stays null when nothing is found.
        /// </summary>
        private CJumpItem[] AddJumpItems(CJumpItem[] jumpItems)
        {
            string strPath = Properties.Settings.Default.defaultFolder;

            // An empty setting falls back to the user's Documents (Personal) folder; if that is
            // also empty, the next test skips the scan.
            if (strPath == "")
            {
                strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            if ((strPath != null) && (strPath != ""))
            {
                try
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(strPath);

                    // Enumeration is lazy, so an exception such as an unreadable subfolder ends
                    // the scan at that point; items already appended are kept.
                    foreach (FileInfo foundFile in directoryInfo.EnumerateFiles("*.sep", SearchOption.AllDirectories))
                    {
                        // The test is case-sensitive, which is why "loadBackup" needs its own
                        // check. Example: "D:\novels\backup\a.sep" is skipped,
                        // "D:\novels\Backup\a.sep" is kept.
                        if (foundFile.FullName.IndexOf("backup") == -1 && foundFile.FullName.IndexOf("loadBackup") == -1)
                        {
                            // Arguments carries the full path that the shell hands back to this
                            // program; Description shows the last write time followed by "保存".
                            CJumpItem newItem = new CJumpItem
                            {
                                Arguments = foundFile.FullName,
                                Title = GetFileNameWithoutExtension(foundFile.FullName),
                                Description = foundFile.LastWriteTime.ToString("yyyy/MM/dd HH:mm") + " 保存",
                                IconResourcePath = Assembly.GetExecutingAssembly().Location,
                                IconResourceIndex = 0
                            };
                            // Grows the array by one per file; a null input becomes a one-element
                            // array.
                            Array.Resize(ref jumpItems, jumpItems == null ? 1 : jumpItems.Length + 1);
                            jumpItems[jumpItems.Length - 1] = newItem;
                        }
                    }
                }
                catch
                {
                }
            }
            return jumpItems;
        }

        /// <summary>
        /// Rebuilds the jump list and, when autoRegist is set, appends each found file whose path
        /// is not yet in _dd. Returns true if anything was appended; FrmMain_Load ignores the
        /// result.
        /// </summary>
        private bool AddFileList()
        {
            bool bFlag = false;
            CJumpItem[] mJumpItems = AddJumpItems(null);

            // With no files found, Apply is not called and the jump list is left as it was.
            if (mJumpItems != null)
            {
                SetJumpList(false, false, mJumpItems);
            }

            if (Properties.Settings.Default.autoRegist && mJumpItems != null)
            {
                foreach (CJumpItem autoItem in mJumpItems)
                {
                    // bNew stays true only when the path is absent; the first exact match clears
                    // it. The comparison is case-sensitive, so "C:\A.sep" and "c:\a.sep" count as
                    // different.
                    bool bNew = true;
                    // Needs _dd already loaded, so DbSelect must run first, as FrmMain_Load does.
                    foreach (CLauncherData mItem in _dd)
                    {
                        if (autoItem.Arguments == mItem.StoryFileName)
                        {
                            // 見つかった
                            bNew = false;
                            break;
                        }
                    }
                    if (bNew)
                    {
                        CLauncherData addItem = new CLauncherData
                        {
                            StoryFileName = autoItem.Arguments,
                            Name = autoItem.Title
                        };
                        // New entries go at the end, except that a lone placeholder with IsData
                        // false is overwritten. Example: _dd = [placeholder] gives i = 0 and the
                        // array stays at length 1. Index then equals the array position.
                        int i = _dd.Length;
                        if (i == 1)
                        {
                            if (!_dd[0].IsData)
                            {
                                i = 0;
                            }
                        }
                        Array.Resize(ref _dd, i + 1);
                        addItem.Index = i;
                        addItem.IsData = true;
                        _dd[i] = addItem;
                        bFlag = true;
                    }
                }
            }

            return bFlag;
        }

        /// <summary>
        /// Rebuilds every row from _dd, showing entries with IsData set and IsDelete 0. It also
        /// stores each existing file's write time in StoryWriterDate, which the status bar reads.
        /// </summary>
        private void RefreshEx()
        {
            ListViewItem lvItem;

            listView.Items.Clear();
            foreach (CLauncherData mD in _dd)
            {
                if (mD.IsData)
                {
                    if (mD.IsDelete == 0)
                    {
                        lvItem = new ListViewItem
                        {
                            Tag = mD,
                            Text = mD.Index.ToString()
                        };
                        Color cf;
                        if (File.Exists(mD.StoryFileName))
                        {
                            // This local shadows the field dt used by Timer_Tick.
                            DateTime dt = File.GetLastWriteTime(mD.StoryFileName);
                            string strDtt = dt.ToString("yyyy/MM/dd HH:mm:ss");
                            TimeSpan ts = DateTime.Now - dt;
                            // Days is truncated to whole days and "#,0" adds grouping, so 1234
                            // days shows as "1,234".
                            string strDate = ts.Days.ToString("#,0");

                            mD.StoryWriterDate = dt;

                            // Thresholds are checked from the oldest, and the first match wins.
                            // Example: a file written 30 days ago fails 160, 80 and 40, passes 20,
                            // and becomes DarkGreen. Five days or less stays Black.
                            if (dt.AddDays(160) < DateTime.Now)
                            {
                                cf = Color.Red;
                            }
                            else if (dt.AddDays(80) < DateTime.Now)
                            {
                                cf = Color.Orange;
                            }
                            else if (dt.AddDays(40) < DateTime.Now)
                            {
                                cf = Color.DarkRed;
                            }
                            else if (dt.AddDays(20) < DateTime.Now)
                            {
                                cf = Color.DarkGreen;
                            }
                            else if (dt.AddDays(10) < DateTime.Now)
                            {
                                cf = Color.Green;
                            }
                            else if (dt.AddDays(5) < DateTime.Now)
                            {
                                cf = Color.Blue;
                            }
                            else
                            {
                                cf = Color.Black;
                            }

                            // Sub-items follow the column order after the ID text: day count,
                            // title, last write time.
                            lvItem.SubItems.Add(strDate, cf, Color.White, listView.Font);
                            lvItem.SubItems.Add(mD.Name, cf, Color.White, listView.Font);
                            lvItem.SubItems.Add(strDtt, cf, Color.White, listView.Font);
                        }
                        else
                        {
                            // For a missing file the row is grey with placeholders, and
                            // StoryWriterDate keeps its earlier value.
                            cf = Color.DarkGray;

                            lvItem.SubItems.Add("---", cf, Color.White, listView.Font);
                            lvItem.SubItems.Add(mD.Name, cf, Color.White, listView.Font);
                            lvItem.SubItems.Add("----/--/--", cf, Color.White, listView.Font);
                        }

                        // With the default UseItemStyleForSubItems, sub-items take the item's
                        // colours, so this assignment decides the colour shown.
                        lvItem.ForeColor = cf;

                        lvItem.ToolTipText = mD.Name;

                        listView.Items.Add(lvItem);
                    }
                }
            }

        }

        private void FrmInit()
        {
            // Upgrade copies settings from an earlier application version. The saved flag makes
            // this run once per settings file, and a failed upgrade still sets the flag.
            if (!Properties.Settings.Default.isUpgrade)
            {
                try
                {
                    Properties.Settings.Default.Upgrade();
                }
                catch
                {
                }
                Properties.Settings.Default.isUpgrade = true;
                Properties.Settings.Default.Save();
            }

            this.Size = Properties.Settings.Default.frmMainSize;
            this.Location = Properties.Settings.Default.frmMainPoint;
            this.colName.Width = Properties.Settings.Default.colName;
            this.colNo.Width = Properties.Settings.Default.colNo;
            this.colLastDate.Width = Properties.Settings.Default.colLastDate;
            // A failed read of the column setting falls back to 50 pixels.
            try
            {
                this.colCountDate.Width = Properties.Settings.Default.colCountDate;
            }
            catch
            {
                this.colCountDate.Width = 50;
            }

            // The first argument is the program path, filtered out by name; every other argument
            // is opened through the shell. Example: a .sep path from a jump item opens in its
            // associated application.
            string[] args = Environment.GetCommandLineArgs();
            foreach (string s in args)
            {
                if (s.IndexOf("StoryLauncher.exe") < 0)
                {
                    if (s.IndexOf("StoryLauncher.vshost.exe") < 0)
                    {
                        // A file that has gone since the jump list was made is reported.
                        try
                        {
                            Process.Start(s);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(s + Environment.NewLine + ex.Message, "StoryLauncher");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the timer on or off from autoRefresh, treating a failed read as false. It runs at
        /// load and after the settings dialog, so a change takes effect at once.
        /// </summary>
        private void FrmAutoTimer()
        {
            bool autoRefresh;

            try
            {
                autoRefresh = Properties.Settings.Default.autoRefresh;
            }
            catch
            {
                autoRefresh = false;
            }

            if (autoRefresh)
            {
                this.timer.Enabled = true;
            }
            else
            {
                this.timer.Enabled = false;
                return;
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Order matters: settings must be upgraded before the layout is read, and _dd must be
            // loaded before AddFileList and RefreshEx use it.
            FrmInit();

            CLilac mLilac = new CLilac();
            _dd = mLilac.DbSelect();

            AddFileList();

            RefreshEx();

            FrmAutoTimer();
        }

        /// <summary>
        /// Runs only when FormClosing did not cancel, so the layout is saved only on a real close.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.frmMainSize = this.Size;
            Properties.Settings.Default.frmMainPoint = this.Location;
            Properties.Settings.Default.colName = this.colName.Width;
            Properties.Settings.Default.colNo = this.colNo.Width;
            Properties.Settings.Default.colLastDate = this.colLastDate.Width;
            Properties.Settings.Default.colCountDate = this.colCountDate.Width;
            Properties.Settings.Default.Save();
        }

        private void MenuSetting_Click(object sender, EventArgs e)
        {
            using (frmOption dlg = new frmOption())
            {
                dlg.ShowDialog();
            }
            FrmAutoTimer();
        }

        /// <summary>
        /// If DbSave throws, the user chooses. Yes clears the xmlFileName setting and closes
        /// without saving the list; No, the default button, cancels the close so the folder can be
        /// corrected.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CLilac mLilac = new CLilac();
                mLilac.DbSave(_dd);
            }
            catch
            {
                if (MessageBox.Show("ファイルの保存に失敗しました。保存フォルダを見直してください。" + Environment.NewLine + "終了を続行しますか？", "Story Launcher", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Properties.Settings.Default.xmlFileName = "";
                    Properties.Settings.Default.Save();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null)
            {
                if (listView.SelectedItems.Count != 0)
                {
                    CLauncherData mItem = (CLauncherData)listView.SelectedItems[0].Tag;

                    // The date comes from StoryWriterDate as cached by RefreshEx, not from the
                    // file at this moment.
                    this.statusFileName.Text = mItem.StoryFileName;
                    this.statusLastdate.Text = mItem.StoryWriterDate.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else
                {
                    this.statusFileName.Text = "";
                    this.statusLastdate.Text = "";
                }
            }
            else
            {
                this.statusFileName.Text = "";
                this.statusLastdate.Text = "";
            }

        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null)
            {
                if (listView.SelectedItems.Count != 0)
                {
                    CLauncherData mItem = (CLauncherData)listView.SelectedItems[0].Tag;
                    // The shell opens the file with its associated application; a file that is
                    // gone (a grey row) is reported.
                    try
                    {
                        System.Diagnostics.Process.Start(mItem.StoryFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(mItem.StoryFileName + Environment.NewLine + ex.Message, "StoryLauncher");
                    }
                }
            }
        }

        private void MenuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MenuSupporter_Click(object sender, EventArgs e)
        {
            // The help menu items open fixed web pages in the default browser.
            System.Diagnostics.Process.Start(@"https://storyapps.example/soft/StoryEditor/StoryDonation.php");
        }

        private void MenuNewApplitacion_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://storyapps.example/soft/StoryEditor/");
        }

        private void MenuDeveloper_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://storyapps.example/blog/");
        }

        private void MenuContact_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://storyapps.example/soft/help/StoryEditor/support/");
        }

        private void MenuAbout_Click(object sender, EventArgs e)
        {
            using (FrmAbout dlg = new FrmAbout())
            {
                dlg.ShowDialog();
            }
        }

        private void MenuRegist_Click(object sender, EventArgs e)
        {
            // A saved position of (0,0) counts as unset and is seeded with the main window's
            // location before the dialog opens.
            if (Properties.Settings.Default.frmRegistPoint.X == 0)
            {
                if (Properties.Settings.Default.frmRegistPoint.Y == 0)
                {
                    Properties.Settings.Default.frmRegistPoint = this.Location;
                    Properties.Settings.Default.Save();
                }
            }

            using (frmRegist dlg = new frmRegist())
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                CLauncherData item = dlg.getResult();
                // CLilac wraps the current array, and DbUpdate returns the array that replaces
                // _dd; the list is then redrawn from it.
                CLilac dbs = new CLilac(_dd);
                _dd = dbs.DbUpdate(item);
                RefreshEx();
            }
        }

        private void MenuEdit_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.frmRegistPoint.X == 0)
            {
                if (Properties.Settings.Default.frmRegistPoint.Y == 0)
                {
                    Properties.Settings.Default.frmRegistPoint = this.Location;
                    Properties.Settings.Default.Save();
                }
            }

            if (listView.SelectedItems != null)
            {
                if (listView.SelectedItems.Count != 0)
                {
                    // The dialog receives the selected entry object itself, taken from the row's
                    // Tag.
                    using (frmRegist dlg = new frmRegist((CLauncherData)listView.SelectedItems[0].Tag))
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        CLauncherData item = dlg.getResult();
                        CLilac mSaves = new CLilac(_dd);
                        _dd = mSaves.DbUpdate(item);
                        RefreshEx();
                    }
                }
            }

        }

        private void ViewRefresh_Click(object sender, EventArgs e)
        {
            RefreshEx();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Only the day of month is compared, so a redraw happens once when midnight passes,
            // e.g. from 23:59:59 on the 5th to 00:00:00 on the 6th. The designer sets the tick
            // interval to 1000 ms.
            if (dt.Day != DateTime.Now.Day)
            {
                RefreshEx();        // 時間表示の更新
                dt = DateTime.Now;
            }
        }
    }
}
