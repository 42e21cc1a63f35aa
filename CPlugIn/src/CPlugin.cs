/*
 * Declares the data object passed into and returned from an add-on's Run, and the interface each
 * add-on implements; neither holds logic, so the order of Init, Menu, Config and Run calls is left
 * to the caller.
 */
using System;
using System.Windows.Forms;

namespace CPlugIn
{
    public class CStoryEditorPlugin
    {
        public bool IsMenu { get; set; }
        public string StrDllFileName { get; set; }
        public string StrXmlFileName { get; set; }
        public string StrNodeTypeName { get; set; }
        /// <summary>
        /// Holds an int, despite the Str prefix it shares with the string properties.
        /// </summary>
        public int StrNodeTypeNumber { get; set; }
        public string StrNodeTitle { get; set; }
        public string StrNodeFileName { get; set; }
        public string[] AllFileList { get; set; }
        public DialogResult Result { get; set; }
    }
    public interface IStoryEditorPlugin
    {
        string Version { get; }
        string Copyright { get; }
        bool IsNodeOpen { get; }
        bool IsConfig { get; }
        bool Init(string strDllFileName);
        ToolStripMenuItem Menu(string strDllFileName);
        CStoryEditorPlugin Run(CStoryEditorPlugin mPluginData);
        DialogResult Config(string strDllFileName);
        ToolStripMenuItem ConfigMenu(string strDllFileName);
    }
}
