using System.Windows.Forms;

namespace CPlugIn2;

// ReSharper disable once InconsistentNaming
public interface IStoryEditorPlugin2 {
    bool Init(string strDllFileName);

    string Version { get; }

    string Copyright { get;}

    bool IsNodeOpen { get;}

    ToolStripMenuItem Menu(string strDllFileName);

    /// <summary>
    /// Takes the shared data object and returns an object of the same type.
    /// </summary>
    CStoryEditorPlugin2 Run(CStoryEditorPlugin2 mPluginData);

    DialogResult Config(string strDllFileName);

    bool IsConfig { get; }

    ToolStripMenuItem ConfigMenu(string strDllFileName);
}
