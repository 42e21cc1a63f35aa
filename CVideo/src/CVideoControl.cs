using System;
using System.IO;
using System.Windows.Forms;
using PluginLibrary;
using CorePack;
using CPlugIn2;

namespace CVideo
{
    /// <summary>StoryVideo連携プラグイン</summary>
    public class CVideoControl : IStoryEditorPlugin2
    {
        /// <summary>コンストラクタ</summary>
        public CVideoControl()
        {
            // GetDirectoryName drops the file name, so this only makes sure the plugin folder
            // under the local application data path exists; the settings dialog opens its ini file
            // in that same folder.
            Directory.CreateDirectory(Path.GetDirectoryName(CCorePack.LocalApplicationDataPath 
                + @"\vendor.example\StoryEditor\plugin\CVideoControl.ini"));
        }

        /// <summary>バージョン情報</summary>
        public string Version
        {
            get { return "1.0.22.0315"; }
        }

        /// <summary>著作権</summary>
        public string Copyright
        {
            get { return "2022- © Sample Author"; }
        }

        /// <summary>どのような状態でもメニュー開く</summary>
        public bool IsNodeOpen
        {
            get { return false; }
        }

        /// <summary>このプラグインには設定がある</summary>
        public bool IsConfig
        {
            get { return true; }
        }

        /// <summary>初期設定</summary>
        /// <param name="strDllFileName"></param>
        /// <returns></returns>
        public DialogResult Config(string strDllFileName)
        {
            using (FrmConfig frm = new FrmConfig(strDllFileName))
            {
                // ShowDialog blocks until the dialog closes; it gives OK only after the settings
                // button has saved, and Cancel when the window is closed any other way.
                return frm.ShowDialog();
            }
        }

        /// <summary>設定メニュー用メニュー</summary>
        /// <param name="strDllFileName"></param>
        /// <returns></returns>
        public ToolStripMenuItem ConfigMenu(string strDllFileName)
        {
            CPluginLibrary objCPluginLibrary = new CPluginLibrary();
            // Returns the same item as Menu, built from the same title, text, DLL name and icon.
            return objCPluginLibrary.GetMenu("StoryVide連携", "StoryVide連携", strDllFileName, "cvideo.png");
        }

        /// <summary>初期化</summary>
        /// <param name="strDllFileName"></param>
        /// <returns></returns>
        public bool Init(string strDllFileName)
        {
            // There is nothing to prepare, so initialization always reports success.
            return true;
        }

        /// <summary>アウトライン・メニュー用</summary>
        /// <param name="strDllFileName"></param>
        /// <returns></returns>
        public ToolStripMenuItem Menu(string strDllFileName)
        {
            CPluginLibrary objCPluginLibrary = new CPluginLibrary();
            return objCPluginLibrary.GetMenu("StoryVide連携", "StoryVide連携", strDllFileName, "cvideo.png");
        }

        /// <summary>選択された章、またはファイルすべてを指定のプログラムを介して送信する</summary>
        /// <param name="mPluginData">CStoryEditorPlugin2</param>
        /// <returns>プラグインで編集された編集データ</returns>
        public CStoryEditorPlugin2 Run(CStoryEditorPlugin2 mPluginData)
        {
            CStoryEditorPlugin2 plugin = mPluginData;
            FrmMain frmMain = new FrmMain(plugin);
            // Show is not modal, so Run returns while the window is still open and any sending
            // happens afterwards.
            frmMain.Show();

            // Returns the same reference it was given, so the host gets back the object FrmMain
            // was built with.
            return plugin;
        }
    }
}
