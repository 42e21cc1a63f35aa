/*
 * Plain property bag that holds file names, node details, the file list, a tree node and a dialog
 * outcome, with no logic of its own.
 */
using System.Windows.Forms;

namespace CPlugIn2;

public class CStoryEditorPlugin2 {
    public bool IsMenu { get; set; }

    public string? StrDllFileName { get; set; }

    public string? StrXmlFileName { get; set; }

    public string? StrNodeTypeName { get; set; }

    /// <summary>
    /// Despite the Str prefix, this holds an int, not a string.
    /// </summary>
    public int StrNodeTypeNumber { get; set; }

    public string? StrNodeTitle { get; set; }

    public string? StrNodeFileName { get; set; }

    public string[]? AllFileList { get; set; }

    public TreeNode? TreeNode { get; set; }

    public DialogResult Result { get; set; }
}
