/*
 * Implements the editor's plug-in contract for plain-text export. It reports fixed metadata and
 * builds its menu entries and about dialog through the shared library. Run shows a modal export
 * form over the passed story data, then returns the form's data with the dialog result attached.
 */
using System;
using System.Windows.Forms;
using CPlugIn2;
using PluginLibrary;

namespace CText
{
    public partial class CTextFile : IStoryEditorPlugin2
    {
        public string Version => "1.2.20.1125";

        public string Copyright => "2020- © Sample Author";

        public bool IsNodeOpen => false;

        public bool IsConfig => true;

        public DialogResult Config(string strDllFileName)
        {
            return new CPluginLibrary().ShowAbout(strDllFileName, "", "text.png");
        }

        public ToolStripMenuItem ConfigMenu(string strDllFileName)
        {
            return new CPluginLibrary().GetMenu("テキスト出力", "テキスト形式出力設定", strDllFileName, "text.png");
        }

        public bool Init(string strDllFileName)
        {
            return true;
        }

        public ToolStripMenuItem Menu(string strDllFileName)
        {
            return new CPluginLibrary().GetMenu("テキスト出力", "テキスト形式出力", strDllFileName, "text.png");
        }

        public CStoryEditorPlugin2 Run(CStoryEditorPlugin2 mPluginData)
        {
            using (frmMain mFrm = new frmMain(mPluginData))
            {
            DialogResult mDialogResult = mFrm.ShowDialog();
            CStoryEditorPlugin2 mResult = mFrm.getPluginData();
            // The result is set only after ShowDialog returns, so the editor receives both the
            // edited data and how the dialog was closed.
            mResult.Result = mDialogResult;
            return mResult;
            }
        }
    }
}
