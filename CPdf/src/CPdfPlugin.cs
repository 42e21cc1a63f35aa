/*
 * Implements the editor's plug-in interface for PDF export: the properties return fixed values,
 * the menu and config methods build their items and about dialog through a helper library with the
 * same icon name, and Run shows the export form modally and returns the form's data with the
 * dialog outcome attached.
 */
using System;
using System.Windows.Forms;
using CPlugIn2;

namespace CPdf
{
    public class CPdfPlugin : IStoryEditorPlugin2
    {
        public CPdfPlugin()
        {
        }

        //バージョン
        public string Version
        {
            get { return "1.2.20.1125"; }
        }

        //Copyright
        public string Copyright
        {
            get { return "2020- © Example Author"; }
        }

        //このプラグインは、ノード(章シーン)プロパティパネルを持つかどうか
        public bool IsNodeOpen
        {
            get { return (false); }
        }

        //このプラグインは、コンフィグ機能を持つかどうか
        public bool IsConfig
        {
            get { return true; }
        }

        //コンフィグ(情報ダイアログを表示する)
        public DialogResult Config(string strDllFileName)
        {
            return new PluginLibrary.CPluginLibrary().ShowAbout(strDllFileName, "", "pdf.png");
        }

        //コンフィグメニュー
        public ToolStripMenuItem ConfigMenu(string strDllFileName)
        {
            // This shares its parent label and icon with Menu; only the item label differs, which
            // separates settings from export.
            return new PluginLibrary.CPluginLibrary().GetMenu("PDF出力", "PDFプラグイン設定", strDllFileName, "pdf.png");
        }

        //ストーリエディタ本体が、プラグインをロードして初めて実行するときに呼ばれる。trueを返して、初めて有効になります。
        public bool Init(string strDllFileName)
        {
            // Returning true unconditionally means initialization never rejects the plug-in.
            return true;
        }

        //メニュー、ツールストリップ
        public ToolStripMenuItem Menu(string strDllFileName)
        {
            return new PluginLibrary.CPluginLibrary().GetMenu("PDF出力", "PDFプラグイン", strDllFileName, "pdf.png");
        }

        //実行メイン
        public CStoryEditorPlugin2 Run(CStoryEditorPlugin2 mPluginData)
        {
            using (FrmMain frmMain = new FrmMain(mPluginData))
            {
            // ShowDialog blocks until the form closes, so the data below is read only after the
            // user finishes.
            DialogResult result = frmMain.ShowDialog();

            CStoryEditorPlugin2 data = frmMain.GetPluginData();
            // Result is set on the object GetPluginData returns, which is what the editor
            // receives.
            data.Result = result;
            return (data);
            }
        }
    }
}
