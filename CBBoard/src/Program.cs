using System;
using System.IO;
using System.Windows.Forms;

namespace CBBoard
{
    internal static class Program
    {
        /// <summary>CBBoard.exe story.xml node.txt: the board of one story node (node file in the story's folder).</summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMain(new CPlugIn.CStoryEditorPlugin
            {
                StrXmlFileName = Path.GetFullPath(args[0]),
                StrNodeFileName = args[1],
                StrNodeTitle = Path.GetFileNameWithoutExtension(args[1])
            }));
        }
    }
}
