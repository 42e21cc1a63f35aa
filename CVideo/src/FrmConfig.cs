/*
 * Settings dialog for the plugin, kept in an ini file in the plugin folder. The Load handler opens
 * the file, restores the window position and fills the controls. The settings button writes the
 * controls back, sets OK and closes. FormClosing saves the position on every close, so the
 * position is kept even when the settings are discarded. The ini field stays null until Load runs,
 * so every method that reads or writes settings depends on Load having run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CorePack;
using PluginLibrary;

namespace CVideo
{
    /// <summary>設定フォーム</summary>
    public partial class FrmConfig : Form
    {
        /// <summary>プラグインのファイル名</summary>
        private readonly string strDllFileName;

        /// <summary>Constructor</summary>
        /// <param name="objDllFileName">プラグインのファイル名</param>
        public FrmConfig(string objDllFileName)
        {
            InitializeComponent();
            strDllFileName = objDllFileName;
        }

        /// <summary>設定</summary>
        private IniFile ini;

        /// <summary>フォームの初期処理</summary>
        private void FrmInit()
        {
            // The position is stored as "X,Y", for example "200,150".
            string mLocation = ini["frmConfig", "Location"];
            int pLeft = 0;
            int pTop = 0;
            // With no stored value the form opens at 0,0.
            if (mLocation != "")
            {
                string[] mLocationXY = mLocation.Split(',');
                try
                {
                    // A value that fails to parse is caught and keeps whatever has already parsed:
                    // "120,abc" or just "120" gives 120,0.
                    pLeft = int.Parse(mLocationXY[0]);
                    pTop = int.Parse(mLocationXY[1]);
                }
                catch { }
            }
            Location = new Point(pLeft, pTop);
        }

        /// <summary>設定読み込み</summary>
        private void DataLoad()
        {
            //空行を取り込む
            if (ini["config", "NullLine"] == "1")
            {
                // Every flag is stored as "1" or "0"; any other value, including a missing one,
                // leaves its box unchecked.
                cbNullLine.Checked = true;
            }
            else
            {
                cbNullLine.Checked = false;
            }

            //先頭のスペースを削除
            if (ini["config", "Space"] == "1")
            {
                cbSpace.Checked = true;
            }
            else
            {
                cbSpace.Checked = false;
            }

            //先頭の文字列で判断
            if (ini["config", "FirstChar"] == "1")
            {
                cbFirstChar.Checked = true;
            }
            else
            {
                cbFirstChar.Checked = false;
            }
            // This list is kept under its own FirstChar section, apart from the on/off flag of the
            // same name in the config section.
            string FC = ini["FirstChar", "FirstChar"];
            // An empty stored list is replaced by the default characters, so a list saved as empty
            // shows the default again on the next load.
            if (FC == "") FC = "「【『";
            txtFirstChar.Text = FC;

            //全件送信
            if (ini["config", "SendTitle"] == "1")
            {
                cbSendTitle.Checked = true;
            }
            else
            {
                cbSendTitle.Checked = false;
            }
            if (ini["config", "SendNullLine"] == "1")
            {
                cbSendNullLine.Checked = true;
            }
            else
            {
                cbSendNullLine.Checked = false;
            }

            //StoryVideo
            txtStoryVideoExe.Text = ini["config", "StoryVideoExe"];
        }

        /// <summary>設定保存</summary>
        private void DataSave()
        {
            // Writes the same sections and keys that DataLoad reads, so each setting survives a
            // save and a later load.
            if (cbNullLine.Checked)
            {
                ini["config", "NullLine"] = "1";
            }
            else
            {
                ini["config", "NullLine"] = "0";
            }

            if (cbSpace.Checked)
            {
                ini["config", "Space"] = "1";
            }
            else
            {
                ini["config", "Space"] = "0";
            }

            if (cbFirstChar.Checked)
            {
                ini["config", "FirstChar"] = "1";
            }
            else
            {
                ini["config", "FirstChar"] = "0";
            }
            ini["FirstChar", "FirstChar"] = txtFirstChar.Text;

            if (cbSendTitle.Checked)
            {
                ini["config", "SendTitle"] = "1";
            }
            else
            {
                ini["config", "SendTitle"] = "0";
            }
            if (cbSendNullLine.Checked)
            {
                ini["config", "SendNullLine"] = "1";
            }
            else
            {
                ini["config", "SendNullLine"] = "0";
            }

            //StoryVideo
            ini["config", "StoryVideoExe"] = txtStoryVideoExe.Text;
        }

        /// <summary>フォームの最終処理</summary>
        private void FrmFinishEx()
        {
            // Written in the "X,Y" form that FrmInit splits on the comma.
            ini["frmConfig", "Location"] = Location.X + "," + Location.Y;
        }

        /// <summary>フォーム Load イベント</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmConfig_Load(object sender, EventArgs e)
        {
            string pPath = CCorePack.LocalApplicationDataPath + @"\vendor.example\StoryEditor\plugin\cvideo.ini";
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pPath));
            // The ini object must exist before FrmInit and DataLoad, because both read from it.
            ini = new IniFile(pPath);
            FrmInit();
            DataLoad();
        }

        /// <summary>Aboutボタン Click イベント</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            CPluginLibrary objCPluginLibrary = new CPluginLibrary();
            objCPluginLibrary.ShowAbout(strDllFileName, "プラグイン-StoryVideo連携", "cvideo.png");
        }

        /// <summary>Runボタン Click イベント</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRun_Click(object sender, EventArgs e)
        {
            // Saving comes before Close; Close then raises FormClosing, which also stores the
            // position.
            DataSave();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>フォーム FormClosing イベント</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the window's close button, so only the position is
            // saved there and the other settings are not.
            FrmFinishEx();
        }
    }
}
