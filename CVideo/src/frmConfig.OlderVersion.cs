/*
 * Settings dialog that loads the plugin options from cvideo.ini into its checkboxes and text
 * boxes, and writes them back when the settings button is pressed. On Load it opens the ini file,
 * restores the saved window position, then fills the controls. Flags are stored as "1" or "0"
 * under the config section, the first-character list under its own FirstChar section, and the
 * StoryVideo exe path as plain text. The window position is saved on every close, whether or not
 * the settings were saved.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using CodePack;
using PluginLibrary;

namespace CVideo
{

	/// <summary>
	/// frmConfig の概要の説明です。
	/// </summary>
	public partial class frmConfig : System.Windows.Forms.Form
	{
		#region 変数

		/// <summary>
		/// Kept for btnAbout_Click, which hands it to showAbout.
		/// </summary>
		private string strDllFileName = "";
		private IniFile ini;

        #endregion
        private Button btnRun;
        private Button btnAbout;
        private GroupBox groupBox1;
        private TextBox txtFirstChar;
        private CheckBox cbFirstChar;
        private CheckBox cbSpace;
        private CheckBox cbNullLine;
        private GroupBox groupBox2;
        private CheckBox cbSendNullLine;
        private CheckBox cbSendTitle;
        private GroupBox groupBox3;
        private Button btnStoryVideoFIle;
        private TextBox txtStoryVideoExe;
        private Label label1;

        #region 初期処理

        public frmConfig(string objDllFileName)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			strDllFileName = objDllFileName;
		}

		#endregion

		#region frmInit フォーム初期化

		private void frmInit()
		{
			//表示位置を読み込む
			string strLoc = ini["frmConfig","Location"];
			int nX = 0, nY = 0;

			// With no saved value, nX and nY stay 0 and the form is placed at 0,0.
			if (strLoc != "")
			{
				string[] strLocs = strLoc.Split(',');
				// Parsing stops at the first failure and keeps what was already parsed: with
				// "120", nX becomes 120, then strLocs[1] throws and the form goes to 120,0; with
				// "a,5", both stay 0.
				try
				{
                    nX = Int32.Parse(strLocs[0]);
					nY = Int32.Parse(strLocs[1]);
				}
				catch
				{
					//なにもしない
				}
			}

			this.Location = new Point(nX,nY);

			string strSize = ini["frmConfig","Size"];
		}

		#endregion
		#region dataLoad データロード

		private void dataLoad()
		{
			// プラグイン設定情報

			if (ini["config", "NullLine"] == "1")
			{
				cbNullLine.Checked = true;
			}
			else
			{
				cbNullLine.Checked = false;
			}

			if (ini["config", "Space"] == "1")
			{
				cbSpace.Checked = true;
			}
			else
			{
				cbSpace.Checked = false;
			}

			if (ini["config", "FirstChar"] == "1")
			{
				cbFirstChar.Checked = true;
			}
			else
			{
				cbFirstChar.Checked = false;
			}

			string val = ini["FirstChar", "FirstChar"];

			// An empty saved list falls back to the default bracket characters, so clearing the
			// box and saving brings them back on the next open.
			if (val == "")
            {
				val = "「【『";
            }

			txtFirstChar.Text = val;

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

			txtStoryVideoExe.Text = ini["config", "StoryVideoExe"];
		}

		#endregion

		#region dataSave データセーブ

		private void dataSave()
		{
			// プラグイン設定情報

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


			// Saved exactly as typed, with no check that the file exists.
			ini["config", "StoryVideoExe"] = txtStoryVideoExe.Text;
		}

		#endregion

		#region frmFinishEx 設定保存

		/// <summary>
		/// Saved as "X,Y", the form frmInit splits on the comma.
		/// </summary>
		private void frmFinishEx()
		{
			//表示位置を保存する
			string strLoc = this.Location.X.ToString() + "," + this.Location.Y.ToString();

			ini["frmConfig","Location"] = strLoc;
        }

        #endregion

        #region frmConfig_Load フォームロード

        private void frmConfig_Load(object sender, System.EventArgs e)
		{
			// ini is first set here, so frmInit, dataLoad and frmFinishEx must only run after
			// Load.
			string strPlugInData = CCodePack.localApplicationDataPath + @"\nfox.biz\StoryEditor\plugin\cvideo.ini";
			Directory.CreateDirectory(Path.GetDirectoryName(strPlugInData));
			ini = new IniFile(strPlugInData);

			frmInit();
			dataLoad();

		}

        #endregion

        #region btnAbout_Click ソフトウェア情報ボタン処理

        private void btnAbout_Click(object sender, System.EventArgs e)
		{
			CPluginLibrary mLib = new CPluginLibrary();

			mLib.showAbout(strDllFileName, "プラグイン-StoryVideo連携", "cvideo.png");
		}

		#endregion

		#region btnRun_Click 設定保存処理

		private void btnRun_Click(object sender, System.EventArgs e)
		{
			dataSave();

			// Setting DialogResult makes the ShowDialog call in config return OK; Close then
			// raises FormClosing, so the position is saved too.
			this.DialogResult = DialogResult.OK;
			
			this.Close();
		}

		#endregion

		#region frmConfig_FormClosing フォーム終了前処理

		/// <summary>
		/// フォーム終了前処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmConfig_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Runs on every close, including the title-bar button, so the position is saved even
			// when the settings are not.
			frmFinishEx();
		}

		#endregion
	}
}
