/*
 * Supplies the plugin entry points for CTextFile: fixed flags, menu items built by CPluginLibrary,
 * and run, which shows frmMain modally and hands its data back.
 */
using System;
using System.Windows.Forms;

using CPlugIn2;


namespace CText
{
    public partial class CTextFile {

public bool isNodeOpen {
get {
return false;
}
}

public bool isConfig {
get {
return true;
}
}

/// <summary>
/// Despite the name, this shows the about box rather than a settings form.
/// </summary>
public DialogResult config(string strDllFileName) {
return new PluginLibrary.CPluginLibrary().ShowAbout(strDllFileName, "", "text.png");
}

public ToolStripMenuItem configMenu(string strDllFileName) {
return new PluginLibrary.CPluginLibrary().GetMenu("テキスト出力", "テキスト形式出力設定", strDllFileName, "text.png");
}

public bool init(string strDllFileName) {
return true;
}

public ToolStripMenuItem menu(string strDllFileName) {
return new PluginLibrary.CPluginLibrary().GetMenu("テキスト出力", "テキスト形式出力", strDllFileName, "text.png");
}

public CStoryEditorPlugin2 run(CStoryEditorPlugin2 mPluginData) {
frmMain mFrm = new frmMain(mPluginData);
DialogResult mDialogResult = mFrm.ShowDialog();
CStoryEditorPlugin2 mData = mFrm.getPluginData();
// The result is stamped after the dialog closes so the caller can tell how it was dismissed; mData
// is whatever frmMain returns, not necessarily mPluginData.
mData.Result = mDialogResult;
return mData;
}
}
} //-- ns --
