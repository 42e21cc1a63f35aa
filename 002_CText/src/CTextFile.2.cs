using System;
using System.Windows.Forms;

using CPlugIn2;


namespace CText
{
    public class CTextFile : IStoryEditorPlugin2 {
public CTextFile() {
}

public string Version {
get {
return "1.2.20.1125";
}
}

public string Copyright {
get {
return "2020- © norvitor";
}
}

public bool isNodeOpen {
get {
return false;
}
}

/// <summary>
/// True makes the host offer the settings entry built by configMenu.
/// </summary>
public bool isConfig {
get {
return true;
}
}

public DialogResult config(string strDllFileName) {
return new PluginLibrary.CPluginLibrary().showAbout(strDllFileName, "", "text.png");
}

public ToolStripMenuItem configMenu(string strDllFileName) {
return new PluginLibrary.CPluginLibrary().getMenu("テキスト出力", "テキスト形式出力設定", strDllFileName, "text.png");
}

public bool init(string strDllFileName) {
return true;
}

public ToolStripMenuItem menu(string strDllFileName) {
return new PluginLibrary.CPluginLibrary().getMenu("テキスト出力", "テキスト形式出力", strDllFileName, "text.png");
}

/// <summary>
/// Shows the export dialog modally, then returns the dialog's data with the dialog result stored in
/// it, so the host can tell a cancel apart.
/// </summary>
public CStoryEditorPlugin2 run(CStoryEditorPlugin2 mPluginData) {
frmMain mFrm;
DialogResult mCancel;
CStoryEditorPlugin2 mData;
{
mFrm = new frmMain(mPluginData);
mCancel = mFrm.ShowDialog();
// This is read only after ShowDialog returns, so it reflects whatever the dialog changed.
mData = mFrm.getPluginData();
mData.result = mCancel;
return mData;
} //-- CTextFile.Run -_--
}
}
} //-- ns --
