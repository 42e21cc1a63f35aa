/*
 * Implements the IStoryEditorPlugin2 contract so the host editor can list, configure and run the
 * plugin. The host gets menu entries from menu and configMenu, opens the settings dialog through
 * config, and calls run with its data, which opens frmMain without waiting for it to close. init
 * and isNodeOpen return fixed values. The constructor makes sure the plugin's settings folder
 * exists before it opens its ini file.
 */
using System;
using System.IO;
using System.Windows.Forms;

using CPlugIn2;
using CodePack;
using PluginLibrary;

namespace CVideo
{
	public class CVideoControl : IStoryEditorPlugin2
	{
		private IniFile ini;

		public CVideoControl()
		{
			string strPlugInData = CCodePack.localApplicationDataPath + @"\nfox.biz\StoryEditor\plugin\CVideoControl.ini";
			// The folder is created first so IniFile has a directory to work in; CreateDirectory
			// does nothing if the folder already exists.
			Directory.CreateDirectory(Path.GetDirectoryName(strPlugInData));
			ini = new IniFile(strPlugInData);
		}

        #region プラグイン バージョン情報

        public string Version { get => "1.0.22.0315"; }
		public string Copyright { get => "2022- © norvitor"; }

		#endregion

		#region ノードテキスト取得処理

		#region プロパティ

		/// <summary>
		/// ノードオープンプロパティ
		/// </summary>
		public bool isNodeOpen { get => false; }

		#endregion

		#endregion

		#region config DLL設定処理

		#region プロパティ

		/// <summary>
		/// Config項目ボタン処理
		/// </summary>
		/// <returns>true:ボタン判定、false:ボタンなし</returns>
		public bool isConfig { get => true; }

		#endregion

		#region メソッド

		/// <summary>
		/// プラグイン設定設定画面
		/// </summary>
		/// <returns>設定変更処理結果</returns>
		public DialogResult config(string strDllFileName)
		{
			frmConfig configControl = new frmConfig(strDllFileName);
			// ShowDialog blocks until frmConfig closes, which returns OK only when the settings
			// button sets it; closing the window any other way returns Cancel.
			return configControl.ShowDialog();
		}

		public ToolStripMenuItem configMenu(string strDllFileName)
		{
			CPluginLibrary mLibrary = new CPluginLibrary();
			ToolStripMenuItem menuItem = mLibrary.getMenu("StoryVide連携", "StoryVide連携", strDllFileName, "cvideo.png");

			return menuItem;
		}

		#endregion

		#endregion

		#region init DLL初期処理

		#region メソッド

		/// <summary>
		/// プラグイン初期処理
		/// </summary>
		/// <returns>接続結果</returns>
		public bool init(string strDllFileName)
		{
			return true;
		}

		#endregion

		#endregion

		#region menu Edietor[Plugin]初期処理

		#region メソッド

		/// <summary>
		/// プラグイン取得
		/// </summary>
		/// <returns>プラグイン名</returns>
		public ToolStripMenuItem menu(string strDllFileName)
		{
			CPluginLibrary mLibrary = new CPluginLibrary();
			ToolStripMenuItem menuItem = mLibrary.getMenu("StoryVide連携", "StoryVide連携", strDllFileName, "cvideo.png");

			return menuItem;
		}

		#endregion
		#endregion

		#region update TextData更新

		#region メソッド

		/// <summary>
		/// プラグイン実行処理
		/// </summary>
		/// <param name="mPluginData">データ格納</param>
		public CStoryEditorPlugin2 run(CStoryEditorPlugin2 mPluginData)
		{
			CStoryEditorPlugin2 mRetPlugin = mPluginData;

			frmMain mFrmMain = new frmMain(mRetPlugin);

			// Show is modeless, so run returns the very object it was given at once, while frmMain
			// is still open.
			mFrmMain.Show();

			return mRetPlugin;
		}

		#endregion
		#endregion
	}

}
