/*
 * Keeps every deadline entry in one array, shows it as a detail list and passes entries to the
 * register, edit, count, view and wait forms. On load it upgrades the settings once and restores
 * the window and column layout. It also takes a file path from ClickOnce activation data or the
 * command line, loads the array through mApp and fills the list, and once the form is shown it
 * opens a view for each entry linked to that file. Each change made through a dialog replaces _dd
 * with the array the data object returns, redraws the list and then saves; the RSS import follows
 * the same order. A one-minute timer redraws when the date changes, and closing saves the data and
 * the layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;
using CorePack;

namespace StoryDeadline
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Set by FrmInit when a file path arrives at startup; FrmMain_Shown reads it to decide
        /// whether to look for matching entries.
        /// </summary>
        bool _targetOpen = false;
        /// <summary>
        /// Startup path; only its file name part, without the folder, is compared against each
        /// entry's story file.
        /// </summary>
        string _targetStoryFile = "";

        /// <summary>
        /// Working copy of all entries; the insert, update and wait-form paths return an array that
        /// is assigned back here, so this field is reassigned after every such call.
        /// </summary>
        CDeadlineData[] _dd;
        /// <summary>
        /// Data object used for load, insert, update and save; the same instance is handed to the
        /// view, count and wait forms.
        /// </summary>
        readonly CLilac mApp = new CLilac();
        /// <summary>
        /// When true the list also shows entries whose IsDelete is nonzero; it mirrors the View All
        /// menu check and is stored in settings on close.
        /// </summary>
        bool _bAllView;

        //  今日の日付、ディレイの為に
        DateTime _dt;

        /// <summary>
        /// 初期設定
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // Start date kept so Timer_Tick can tell when the calendar day has moved on.
            _dt = DateTime.Now;
        }
        /// <summary>
        /// データの読み込み
        /// </summary>
        void DataLoad()
        {
            // Must run before RefreshEx, which iterates _dd directly.
            _dd = mApp.DbSelect();
        }
        /// <summary>
        /// 表示データの更新
        /// </summary>
        void RefreshEx()
        {
            // Rebuilds every row from _dd. A shown entry gets link, progress, outline, category
            // and both counts, then date, target and days left for each of three deadlines. Only
            // the stage picked by the setting frmMain_listView_DeadlineCheck (0, 1 or 2) changes
            // the colours and adds to the per-day total.
            ListViewItem itm;
            string[] temp;
            Color txtColor1, txtColor2;
            int wordCounts = 0;
            int goalCounts = 0;
            int targetCounts = 0;
            TimeSpan dd;
            int target;
            int daily;
            int progress;

            // Clearing first means each call redraws from scratch; each row keeps its entry object
            // in Tag for the menu and double-click actions.
            listView.Items.Clear();

            foreach (CDeadlineData dd1 in _dd)
            {
                // An entry is shown only if IsData is true and, unless _bAllView is set, only if
                // IsDelete is 0.
                bool bCheck = false;

                if (dd1.IsData)
                {
                    if (_bAllView)
                    {
                        bCheck = true;
                    }
                    else
                    {
                        if (dd1.IsDelete == 0)
                        {
                            bCheck = true;
                        }
                    }
                }

                if (bCheck)
                {
                    itm = new ListViewItem { Tag = dd1, Text = dd1.Name };
                    temp = new string[3];

                    // Link column shows a cross unless the entry is linked (IsStoryFile 1) to a
                    // non-empty path that exists on disk. In that case it shows a circle, or the
                    // file name without extension when relationName is on.
                    temp[0] = "×";

                    if (dd1.IsStoryFile == 1)
                    {
                        string strStoryFileName = dd1.StoryFileName;
                        if (strStoryFileName.Length >= 1)
                        {
                            if (File.Exists(strStoryFileName))
                            {
                                temp[0] = "○";
                                if (Properties.Settings.Default.relationName)
                                {
                                    temp[0] = Path.GetFileNameWithoutExtension(strStoryFileName);
                                }
                            }
                        }
                    }
                    itm.SubItems.Add(temp[0]);

                    // Truncated percentage: LastCount 2,500 and GoalCount 10,000 give 25%, and
                    // counts above the goal give values over 100.
                    progress = (int)((double)dd1.LastCount / dd1.GoalCount * 100);
                    itm.SubItems.Add(progress.ToString() + "%");


                    itm.SubItems.Add(dd1.Outline);
                    itm.SubItems.Add(dd1.Category);
                    itm.SubItems.Add(dd1.LastCount.ToString("#,0"));
                    itm.SubItems.Add(dd1.GoalCount.ToString("#,0"));
                    // Status totals add up only the rows that passed the filter above.
                    wordCounts += dd1.LastCount;
                    goalCounts += dd1.GoalCount;
                    // Colours are reset once per row, not per stage. Stages before the chosen one
                    // stay black, and the chosen stage's colour carries over to the later stages.
                    // With target 1, for example, the first stage is black and the second and
                    // third share the second's colour.
                    txtColor1 = Color.Black;
                    txtColor2 = Color.White;
                    // Today at midnight, so each difference below counts from the start of the day
                    // and Days gives whole days.
                    DateTime dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));

                    // Selects which of the three deadline stages drives colour and the per-day
                    // total.
                    target=Properties.Settings.Default.frmMain_listView_DeadlineCheck;

                    // Days is the whole-day part of the difference. 0 shows the same-day label, a
                    // positive value gets a daily target, and a negative one shows dashes.
                    dd = (dd1.FirstDeadline - dt);
                    // Default target text is the remaining count; only the positive-days branch
                    // replaces it with a per-day figure.
                    temp[1] = (dd1.GoalCount - dd1.LastCount).ToString("#,0");
                    if (dd.Days == 0)
                    {
                        temp[2] = "当日";
                        if (target == 0)
                        {

                            // On the deadline day the whole remainder is today's target. It turns
                            // red when it reaches InputCount and green below it, so remainder
                            // 3,000 with InputCount 2,000 is red.
                            progress = (dd1.GoalCount - dd1.LastCount);
                            if (progress >= Properties.Settings.Default.InputCount)
                            {
                                txtColor1 = Color.Red;
                            }
                            else
                            {
                                txtColor1 = Color.Green;
                            }
                            targetCounts += progress;
                        }
                        temp[1] = (dd1.GoalCount - dd1.LastCount).ToString("#,0");
                    }
                    else if (dd.Days > 0)
                    {
                        // Goal already met with days left: target 0, and blue when this is the
                        // chosen stage.
                        if ((dd1.GoalCount - dd1.LastCount) <= 0)
                        {
                            if (target == 0)
                            {
                                txtColor1 = Color.Blue;
                            }
                            daily = 0;
                        }
                        else
                        {
                            // Integer division spreads the remainder over the days left: 7,500
                            // over 10 days gives 750, red if that reaches InputCount and blue
                            // otherwise.
                            daily = (dd1.GoalCount - dd1.LastCount) / dd.Days;
                            if (target == 0)
                            {
                                if (daily >= Properties.Settings.Default.InputCount)
                                {
                                    txtColor1 = Color.Red;
                                }
                                else
                                {
                                    txtColor1 = Color.Blue;
                                }
                                targetCounts += daily;
                            }
                        }
                        temp[2] = dd.Days.ToString();
                        temp[1] = daily.ToString("#,0");
                    }
                    else
                    {
                        // Deadline passed: days column shows dashes, the target column keeps the
                        // remaining count, and the row goes red when this is the chosen stage.
                        if (target == 0)
                        {
                            txtColor1 = Color.Red;
                        }
                        temp[2] = "----";
                    }
                    // Date, target and days cells of a stage share its current text colour on a
                    // white background.
                    itm.SubItems.Add(dd1.FirstDeadline.ToString("yyyy/MM/dd"), txtColor1, txtColor2, listView.Font);
                    itm.SubItems.Add(temp[1], txtColor1, txtColor2, listView.Font);
                    itm.SubItems.Add(temp[2], txtColor1, txtColor2, listView.Font);

                    // Second deadline, same rules as the first, chosen when target is 1.
                    dd = (dd1.LastDeadline - dt);
                    temp[1] = (dd1.GoalCount - dd1.LastCount).ToString("#,0");
                    if (dd.Days == 0)
                    {
                        temp[2] = "当日";
                        if (target == 1)
                        {
                            progress = (dd1.GoalCount - dd1.LastCount);
                            if (progress >= Properties.Settings.Default.InputCount)
                            {
                                txtColor1 = Color.Red;
                            }
                            else
                            {
                                txtColor1 = Color.Green;
                            }
                            targetCounts += progress;
                        }
                        temp[1] = (dd1.GoalCount - dd1.LastCount).ToString("#,0");
                    }
                    else if (dd.Days > 0)
                    {
                        if ((dd1.GoalCount - dd1.LastCount) <= 0)
                        {
                            if (target == 1)
                            {
                                txtColor1 = Color.Blue;
                            }
                            daily = 0;
                        }
                        else
                        {
                            daily = (dd1.GoalCount - dd1.LastCount) / dd.Days;
                            if (target == 1)
                            {
                                if (daily >= Properties.Settings.Default.InputCount)
                                {
                                    txtColor1 = Color.Red;
                                }
                                else
                                {
                                    txtColor1 = Color.Blue;
                                }
                                targetCounts += daily;
                            }
                        }
                        temp[2] = dd.Days.ToString();
                        temp[1] = daily.ToString("#,0");
                    }
                    else
                    {
                        if (target == 1)
                        {
                            txtColor1 = Color.Red;
                        }
                        temp[2] = "----";
                    }
                    itm.SubItems.Add(dd1.LastDeadline.ToString("yyyy/MM/dd"), txtColor1, txtColor2, listView.Font);
                    itm.SubItems.Add(temp[1], txtColor1, txtColor2, listView.Font);
                    itm.SubItems.Add(temp[2], txtColor1, txtColor2, listView.Font);

                    // Third deadline, same rules again, chosen when target is 2.
                    dd = (dd1.HellDeadline - dt);
                    temp[1] = (dd1.GoalCount - dd1.LastCount).ToString("#,0");
                    if (dd.Days == 0)
                    {
                        temp[2] = "当日";
                        if (target == 2)
                        {
                            progress = (dd1.GoalCount - dd1.LastCount);
                            if (progress >= Properties.Settings.Default.InputCount)
                            {
                                txtColor1 = Color.Red;
                            }
                            else
                            {
                                txtColor1 = Color.Green;
                            }
                            targetCounts += progress;
                        }
                        temp[1] = (dd1.GoalCount - dd1.LastCount).ToString("#,0");
                    }
                    else if (dd.Days > 0)
                    {
                        if ((dd1.GoalCount - dd1.LastCount) <= 0)
                        {
                            if (target == 2)
                            {
                                txtColor1 = Color.Blue;
                            }
                            daily = 0;
                        }
                        else
                        {
                            daily = (dd1.GoalCount - dd1.LastCount) / dd.Days;
                            if (target == 2)
                            {
                                if (daily >= Properties.Settings.Default.InputCount)
                                {
                                    txtColor1 = Color.Red;
                                }
                                else
                                {
                                    txtColor1 = Color.Blue;
                                }
                                targetCounts += daily;
                            }
                        }
                        temp[2] = dd.Days.ToString();
                        temp[1] = daily.ToString("#,0");
                    }
                    else
                    {
                        if (target == 2)
                        {
                            txtColor1 = Color.Red;
                        }
                        temp[2] = "----";
                    }
                    itm.SubItems.Add(dd1.HellDeadline.ToString("yyyy/MM/dd"), txtColor1, txtColor2, listView.Font);
                    itm.SubItems.Add(temp[1], txtColor1, txtColor2, listView.Font);
                    itm.SubItems.Add(temp[2], txtColor1, txtColor2, listView.Font);
                    // Row fore colour is the last value left in txtColor1, which is the chosen
                    // stage's colour when any branch set it, otherwise black.
                    itm.ForeColor = txtColor1;

                    listView.Items.Add(itm);
                }
            }
            // Status bar shows written total, required total, and the sum of the chosen stage's
            // daily or same-day targets.
            statusNovelCount.Text = "合計文字数：" + wordCounts.ToString("#,0");
            statusGoalCount.Text = "必要文字数：" + goalCounts.ToString("#,0");
            statusAverageCount.Text = "目標文字数：" + targetCounts.ToString("#,0") + " / 日 ";
        }
        /// <summary>
        /// Returns the text between the first and second comma of items[iPos]: "label,value" gives
        /// "value" and "a,b,c" gives "b". A piece with no comma gives an empty string. The index
        /// lookup sits outside the try, so an iPos beyond the array throws to the caller.
        /// </summary>
        private string GetItemDescription(string[] items,int iPos)
        {
            string stTxt;

            string temp = items[iPos];
            try
            {
                stTxt = temp.Split(',')[1];
            }
            catch
            {
                stTxt = "";
            }
            return stTxt;
        }


        /// <summary>
        /// rss の取り込み
        /// </summary>
        void DataAddRss()
        {
            DialogResult dr;
            // Yes imports the feed, Cancel opens the contest site in the shell and then stops, and
            // No just stops.
            dr = MessageBox.Show("『サンプル文芸ポータル』コンテストRSSの読み込みを行います" + Environment.NewLine + "キャンセルで、サイトを開きます", "RSS一括読み込み", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Cancel)
            {
                CorePack.CCorePack.Shell("https://contest-portal.example/contest/");
            }
            if (dr != DialogResult.Yes)
            {
                return;
            }
            // The RssUrl setting replaces the built-in feed address whenever it is non-empty.
            string strRssUrl = Properties.Settings.Default.RssUrl;
            if (strRssUrl == "")
            {
                strRssUrl = "https://contest-portal.example/api/contestRss.php";
            }
            // A separate data object from mApp, used here only for check, insert and save.
            CLilac mLilac = new CLilac();

            try
            {
                // Reads channel/item elements. A load error or missing channel throws to the outer
                // catch, which shows the address and the message.
                IEnumerable<XElement> xel = XElement.Load(strRssUrl)
                    .Element("channel")
                    .Elements("item");

                // New ids start at the current entry count and advance only for inserted items, so
                // with 5 existing entries the first import gets 5.
                int id = _dd.Length;
                bool bIns;

                foreach (var el in xel)
                {
                    CDeadlineData dd = new CDeadlineData();

                    dd.Did = id;
                    // Id is the third segment of the guid URL's path: "/contest/123" splits into
                    // "", "contest", "123" and gives 123. An unparsable value gives -1, and a
                    // missing guid element throws to the outer catch.
                    string guid = el.Element("guid").Value;
                    try
                    {
                        Uri url = new Uri(guid);
                        string[] urls = url.AbsolutePath.Split('/');
                        dd.Guid = int.Parse(urls[2]);
                    }
                    catch
                    {
                        dd.Guid = -1;
                    }
                    // An item is added only when CheckItem returns true for its guid. _dd is
                    // reassigned after every insert, so later items are checked against earlier
                    // ones from this same feed.
                    bIns = mLilac.CheckItem(_dd, dd.Guid); //check
                    if (bIns == true)
                    {
                        // Imported entries start unlinked, with no story file and zeroed counters.
                        dd.IsData = false;
                        dd.IsDelete = 0;
                        dd.IsStoryFile = 0;
                        dd.StoryFileName = "";
                        dd.StartNode = "";
                        dd.NowCount = 0;
                        dd.StartCount = 0;

                        dd.Name = el.Element("title").Value;
                        dd.Category = el.Element("category").Value;

                        string description = el.Element("description").Value;
                        // The description splits on "<br />" into label,value pieces read by
                        // position: 1 site URL, 2 outline, 4 and 5 word counts, 6 deadline.
                        // Missing piece 1 or 2 throws to the outer catch and ends the import.
                        string[] items = description.Split(new string[] { "<br />" }, StringSplitOptions.None);

                        dd.SiteUrl = GetItemDescription(items, 1);
                        dd.Outline = GetItemDescription(items, 2);

                        int a;
                        int b;

                        try
                        {
                            // GoalCount is the larger of two positive counts, whichever one is
                            // positive, or 1000 when neither is. For example, 0 and 8,000 give
                            // 8,000, and 100,000 and 80,000 give 100,000. Any parse or index
                            // failure also gives 1000.
                            a = int.Parse(GetItemDescription(items, 5));
                            b = int.Parse(GetItemDescription(items, 4));
                            int iGoalCount = b;
                            if (a > 0 && b > 0)
                            {
                                if (a < b)
                                {
                                    iGoalCount = b;
                                }
                                else
                                {
                                    iGoalCount = a;
                                }
                            }
                            else if (a > 0)
                            {
                                iGoalCount = a;
                            }
                            else if (b > 0)
                            {
                                iGoalCount = b;
                            }
                            else
                            {
                                iGoalCount = 1000;
                            }
                            dd.GoalCount = iGoalCount;
                        }
                        catch
                        {
                            dd.GoalCount = 1000;
                        }

                        try
                        {
                            // One date fills all three deadlines, with hyphens swapped for slashes
                            // before parsing; on failure all three become the current time.
                            string strDeadline = GetItemDescription(items, 6);
                            strDeadline = strDeadline.Replace('-', '/');
                            dd.FirstDeadline = DateTime.Parse(strDeadline);
                            dd.LastDeadline = DateTime.Parse(strDeadline);
                            dd.HellDeadline = DateTime.Parse(strDeadline);
                        }
                        catch
                        {
                            dd.FirstDeadline = DateTime.Now;
                            dd.LastDeadline = DateTime.Now;
                            dd.HellDeadline = DateTime.Now;
                        }

                        _dd = mLilac.DbInsert(_dd, dd);
                        id++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("RSS:" + strRssUrl + Environment.NewLine + ex.Message, "Rss 読み込みエラー");
            }
            // Runs after the catch as well, so items inserted before an error are still drawn and
            // saved.
            RefreshEx();//画面表示
            mLilac.DbSave(_dd);//データベースセーブ
        }


        /// <summary>
        /// Form 表示前の初期化処理
        /// </summary>
        void FrmInit()
        {
            // Form の初期化
            Size = Properties.Settings.Default.frmMainSize;
            // Restores the saved position; the widths below are written back in
            // FrmMain_FormClosing, and the two lists must name the same columns.
            Location = Properties.Settings.Default.frmMainPoint;

            colName.Width = Properties.Settings.Default.frmMain_listView_colName;
            colStory.Width = Properties.Settings.Default.frmMain_listView_colStory;
            colOutline.Width = Properties.Settings.Default.frmMain_listView_colOutline;
            colCategory.Width = Properties.Settings.Default.frmMain_listView_colCategory;
            colCount.Width = Properties.Settings.Default.frmMain_listView_colCount;
            colGoal.Width = Properties.Settings.Default.frmMain_listView_colGoal;

            colDeadline1.Width = Properties.Settings.Default.frmMain_listView_colDeadline1;
            colDeadline2.Width = Properties.Settings.Default.frmMain_listView_colDeadline2;
            colDeadline3.Width = Properties.Settings.Default.frmMain_listView_colDeadline3;
            colTarget1.Width = Properties.Settings.Default.frmMain_listView_colTarget1;
            colTarget2.Width = Properties.Settings.Default.frmMain_listView_colTarget2;
            colTarget3.Width = Properties.Settings.Default.frmMain_listView_colTarget3;
            colDaysLeft1.Width = Properties.Settings.Default.frmMain_listView_colDayeLeft1;
            colDaysLeft2.Width = Properties.Settings.Default.frmMain_listView_colDayeLeft2;
            colDaysLeft3.Width = Properties.Settings.Default.frmMain_listView_colDayeLeft3;
            colProgress.Width = Properties.Settings.Default.frmMain_listView_colProgress;

            //表示状態の取得
            menuViewAll.Checked = Properties.Settings.Default.frmMain_isDelete;

            // File names read better left-aligned, while the cross and circle marks are centred.
            if (Properties.Settings.Default.relationName)
            {
                colStory.TextAlign = HorizontalAlignment.Left;
            }
            else
            {
                colStory.TextAlign = HorizontalAlignment.Center;
            }


            // clickonce 配置の確認
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                //ClickOne のとき
                string cmd;
                // ClickOnce passes the activation URI as the first ActivationData item; if that is
                // absent, cmd stays empty and nothing is opened.
                try
                {
                    cmd = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];
                }
                catch
                {
                    cmd = "";
                }
                if (cmd != "")
                {
                    string stUri = Uri.UnescapeDataString(cmd);
                    if (stUri.Substring(0, 4) == "file")
                    {
                        string stFile = stUri.Substring(8).Replace("/", "\\");

                        _targetStoryFile = stFile;
                        _targetOpen = true;
                    }
                    else
                    {
                        // A non-file URI carrying a query string ends FrmInit with no target set.
                        Uri url = new Uri(stUri);
                        if (!string.IsNullOrEmpty(url.Query))
                        {
                            //http を渡されたら、何もしない
                            return;
                        }
                    }
                }
            }
            else
            {
                // Outside ClickOnce, any argument whose text contains neither executable name
                // becomes the target; with several such arguments, the last one wins.
                foreach (string temp in Environment.GetCommandLineArgs())
                {
                    if (temp.IndexOf("StoryDeadline.exe") < 0)
                    {
                        if (temp.IndexOf("StoryDeadline.vshost.exe") < 0)
                        {
                            _targetStoryFile = temp;
                            _targetOpen = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// データの表示
        /// </summary>
        void DataView(CDeadlineData dd)
        {
            // Opens without waiting, sharing the current array and mApp with the view form.
            FrmView frm = new FrmView(dd);
            frm._dd = _dd;
            frm.mLilac = mApp;
            frm.Show();
        }
        /// <summary>
        /// データ登録
        /// </summary>
        void DataRegist()
        {
            // FrmRegist returns the finished entry in Tag on OK; it is inserted, drawn and saved,
            // and a cancel leaves everything unchanged.
            CDeadlineData dd = new CDeadlineData();

            FrmRegist frm = new FrmRegist(dd);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dd = (CDeadlineData)frm.Tag;
                _dd = mApp.DbInsert(_dd, dd);
                RefreshEx();
                mApp.DbSave(_dd);
            }
        }
        /// <summary>
        /// データの編集
        /// </summary>
        void DataEdit(CDeadlineData dd)
        {
            // Same flow as registering, but the returned entry goes through DbUpdate instead of
            // DbInsert.
            FrmRegist frm = new FrmRegist(dd);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dd = (CDeadlineData)frm.Tag;
                _dd = mApp.DbUpdate(_dd, dd);
                RefreshEx();
                mApp.DbSave(_dd);
            }
        }
        /// <summary>
        /// 文字数設定
        /// </summary>
        void DataCount(CDeadlineData dd)
        {
            // The count form also receives the array and data object; on OK its Tag entry goes
            // through update, redraw and save in that order.
            FrmCount frm = new FrmCount(dd, true);
            frm._dd = _dd;
            frm.mLilac = mApp;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dd = (CDeadlineData)frm.Tag;
                _dd = mApp.DbUpdate(_dd, dd);
                RefreshEx();
                mApp.DbSave(_dd);
            }
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The settings upgrade runs once: errors from Upgrade are ignored, then the flag is
            // set and saved so later starts skip it.
            if (!Properties.Settings.Default.isUpgrade)
            {
                try { Properties.Settings.Default.Upgrade(); } catch { }
                Properties.Settings.Default.isUpgrade = true;
                Properties.Settings.Default.Save();
            }

            //ListView の正引きチェック
            _bAllView = Properties.Settings.Default.frmMain_isDelete;

            // 初期化処理
            FrmInit();

            // データ読み込み
            DataLoad();

            //表示
            RefreshEx();
        }

        /// <summary>
        /// フォーム終了イベント
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Data is saved first, then the column widths, view mode and window bounds that
            // FrmInit reads back.
            mApp.DbSave(_dd);

            Properties.Settings.Default.frmMain_listView_colName = colName.Width;
            Properties.Settings.Default.frmMain_listView_colStory = colStory.Width;
            Properties.Settings.Default.frmMain_listView_colOutline = colOutline.Width;
            Properties.Settings.Default.frmMain_listView_colCategory = colCategory.Width;
            Properties.Settings.Default.frmMain_listView_colCount = colCount.Width;
            Properties.Settings.Default.frmMain_listView_colGoal = colGoal.Width;
            Properties.Settings.Default.frmMain_listView_colDeadline1 = colDeadline1.Width;
            Properties.Settings.Default.frmMain_listView_colDeadline2 = colDeadline2.Width;
            Properties.Settings.Default.frmMain_listView_colDeadline3 = colDeadline3.Width;
            Properties.Settings.Default.frmMain_listView_colTarget1 = colTarget1.Width;
            Properties.Settings.Default.frmMain_listView_colTarget2 = colTarget2.Width;
            Properties.Settings.Default.frmMain_listView_colTarget3 = colTarget3.Width;
            Properties.Settings.Default.frmMain_listView_colDayeLeft1 = colDaysLeft1.Width;
            Properties.Settings.Default.frmMain_listView_colDayeLeft2 = colDaysLeft2.Width;
            Properties.Settings.Default.frmMain_listView_colDayeLeft3 = colDaysLeft3.Width;
            Properties.Settings.Default.frmMain_listView_colProgress = colProgress.Width;

            Properties.Settings.Default.frmMain_isDelete = _bAllView;

            Properties.Settings.Default.frmMainSize = Size;
            Properties.Settings.Default.frmMainPoint = Location;

            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// ListView のダブルクリック処理
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                // The setting picks the double-click action: 0 view, 1 open the linked file, 2
                // count, 3 edit; any other value does nothing.
                switch (Properties.Settings.Default.frmMain_listView_DClick)
                {
                    case 0:
                        DataView(dd);    //表示
                        break;
                    case 1:
                        if (dd.StoryFileName != "")
                        {
                            // Only the text before the first comma is used as the path, and it is
                            // opened only if the file exists.
                            string[] temp = dd.StoryFileName.Split(',');
                            if (File.Exists(temp[0]))
                            {
                                CCorePack.Shell(temp[0]);
                            }
                        }
                        break;
                    case 2:
                        DataCount(dd);
                        break;
                    case 3:
                        DataEdit(dd);    //編集
                        break;
                }
            }
        }
        /// <summary>
        /// フォーム表示
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Each active, linked entry whose file name matches the startup file's name gets a
            // view window, so several matches open several windows.
            if (_targetOpen)
            {
                //小説情報の表示
                foreach (CDeadlineData dd in _dd)
                {
                    if (dd.StoryFileName != "")
                    {
                        if (dd.IsStoryFile == 1)
                        {
                            if (dd.IsDelete == 0)
                            {
                                if (dd.IsData)
                                {
                                    if (Path.GetFileName(dd.StoryFileName) == Path.GetFileName(_targetStoryFile))
                                    {
                                        DataView(dd);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定メニュー
        /// </summary>
        private void MenuFileSetting_Click(object sender, EventArgs e)
        {
            // Redraws only on OK, since RefreshEx reads settings the dialog may have changed.
            FrmConfig frm = new FrmConfig();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshEx();
            }

        }
        /// <summary>
        /// メニュー　終了
        /// </summary>
        private void MenuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// データメニュー：ドロップダウンリップ
        /// </summary>
        private void MenuData_DropDownOpening(object sender, EventArgs e)
        {
            // Edit, View and Count are enabled only while a row is selected; Register stays as it
            // is.
            if (listView.SelectedItems != null)
            {
                if (listView.SelectedItems.Count == 0)
                {
                    menuDataEdit.Enabled = false;
                    menuDataView.Enabled = false;
                    menuDataCount.Enabled = false;
                }
                else
                {
                    menuDataEdit.Enabled = true;
                    menuDataView.Enabled = true;
                    menuDataCount.Enabled = true;
                }
            }
            else
            {
                menuDataEdit.Enabled = false;
                menuDataView.Enabled = false;
                menuDataCount.Enabled = false;
            }
        }
        /// <summary>
        /// メニュー　登録
        /// </summary>
        private void MenuDataRegist_Click(object sender, EventArgs e)
        {
            DataRegist();
        }
        /// <summary>
        /// メニュー　編集
        /// </summary>
        private void MenuDataEdit_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                DataEdit(dd);    //編集
            }
        }
        /// <summary>
        /// メニュー　表示
        /// </summary>
        private void MenuDataView_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                DataView(dd);    //表示
            }
        }

        /// <summary>
        /// メニュー　全文字数取得
        /// </summary>
        private void MenuDataRefresh_Click(object sender, EventArgs e)
        {

            // Each linked, non-deleted entry with a file name gets a modal wait form. The array is
            // passed in and taken back every time, so each form sees the previous results. The
            // loop walks the array as it stood at the start, and nothing is saved here.
            CDeadlineData[] dd1 = _dd;
            foreach (CDeadlineData dd in _dd)
            {
                if (dd.IsStoryFile == 1)
                {
                    if (dd.StoryFileName != "")
                    {
                        if (dd.IsDelete == 0)
                        {
                            FrmWait frm = new FrmWait(dd, true);
                            frm._dd = dd1;
                            frm.mLilac = mApp;
                            frm.ShowDialog();
                            dd1 = frm._dd;
                        }
                    }
                }
            }
            _dd = dd1;

            RefreshEx();
        }
        /// <summary>
        /// メニュー　RSS取得
        /// </summary>
        private void MenuDataGetRss_Click(object sender, EventArgs e)
        {
            DataAddRss();
        }
        /// <summary>
        /// メニュー　全データ表示
        /// </summary>
        private void MenuViewAll_Click(object sender, EventArgs e)
        {
            // Flips the view mode and keeps the menu check in step with it before redrawing.
            if (_bAllView)
            {
                menuViewAll.Checked=false;
                _bAllView = false;
            }
            else
            {
                menuViewAll.Checked = true;
                _bAllView = true;
            }
            RefreshEx();
        }
        /// <summary>
        /// メニュー　再描画
        /// </summary>
        private void MenuViewRefresh_Click(object sender, EventArgs e)
        {
            RefreshEx();
        }
        /// <summary>
        /// メニュー：文字数設定
        /// </summary>
        private void MenuDataCount_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                DataCount(dd);
            }
        }

        /// <summary>
        /// コンテキストメニュー：ポップアップ
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same enabling rule as the Data menu, applied to the list's context menu.
            if (listView.SelectedItems != null)
            {
                if (listView.SelectedItems.Count == 0)
                {
                    stripDataEdit.Enabled = false;
                    stripDataView.Enabled = false;
                    stripDataCount.Enabled = false;
                }
                else
                {
                    stripDataEdit.Enabled = true;
                    stripDataView.Enabled = true;
                    stripDataCount.Enabled = true;
                }
            }
            else
            {
                stripDataEdit.Enabled = false;
                stripDataView.Enabled = false;
                stripDataCount.Enabled = false;
            }
        }
        /// <summary>
        /// メニュー　登録
        /// </summary>
        private void StripDataRegist_Click(object sender, EventArgs e)
        {
            DataRegist();
        }
        /// <summary>
        /// メニュー　編集
        /// </summary>
        private void StripDataEdit_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                DataEdit(dd);    //編集
            }
        }
        /// <summary>
        /// メニュー　表示
        /// </summary>
        private void StripDataView_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                DataView(dd);    //表示
            }
        }
        /// <summary>
        /// メニュー：文字数設定
        /// </summary>
        private void StripDataCount_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count != 0)
            {
                CDeadlineData dd = (CDeadlineData)listView.SelectedItems[0].Tag;
                DataCount(dd);
            }
        }

        // サポータ登録ボタンのクリック
        private void MenuHelpSupporter_Click(object sender, EventArgs e)
        {
            // Each help item hands a web address to the shell.
            CorePack.CCorePack.Shell("https://story-tools.example/soft/StoryEditor/StoryDonation.php");
        }
        // 最新情報はこちらのクリック
        private void MenuHelpVersion_Click(object sender, EventArgs e)
        {
            CorePack.CCorePack.Shell("https://story-tools.example/soft/StoryEditor/");
        }
        // 開発者のボタンのクリック
        private void MenuHelpDeveloper_Click(object sender, EventArgs e)
        {
            CorePack.CCorePack.Shell("https://story-tools.example/blog/");
        }
        // 問い合わせ
        private void MenuHelpContact_Click(object sender, EventArgs e)
        {
            CorePack.CCorePack.Shell("https://story-tools.example/soft/help/StoryEditor/support/");
        }

        // バージョン情報のボタンのクリック
        private void MenuHelpAbout_Click(object sender, EventArgs e)
        {
            // Version information is shown modally.
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }
        /// <summary>
        /// タイマーイベント：日付け確認
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer fires every 60 seconds; the list is redrawn only once the date passes _dt,
            // so days left and targets roll over at midnight without a restart.
            DateTime dt = DateTime.Now;
            if (dt.Date > _dt.Date)
            {
                _dt = dt;
                RefreshEx();
            }
        }
    }
}
