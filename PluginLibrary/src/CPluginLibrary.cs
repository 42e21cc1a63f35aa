/*
 * What every plug-in shares: the menu item the editor puts in its menu, and the about box. The
 * image is a file beside the plug-in DLL.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CorePack;

namespace PluginLibrary
{
    public class CPluginLibrary
    {
        private static Image LoadImage(string strDllFileName, string imageName)
        {
            string strPath = Path.Combine(Path.GetDirectoryName(strDllFileName ?? "") ?? "", imageName);
            return File.Exists(strPath) ? Image.FromFile(strPath) : null;
        }

        /// <summary>
        /// プラグインのメニュー項目（Tag に DLL のファイル名）
        /// </summary>
        public ToolStripMenuItem GetMenu(string title, string text, string strDllFileName, string imageName)
        {
            return new ToolStripMenuItem(title, LoadImage(strDllFileName, imageName))
            {
                ToolTipText = text,
                Tag = strDllFileName
            };
        }

        /// <summary>
        /// プラグインのバージョン情報
        /// </summary>
        public DialogResult ShowAbout(string strDllFileName, string title, string imageName)
        {
            using (var dlg = new AboutDialog { AboutImage = LoadImage(strDllFileName, imageName) })
            {
                if (title != "")
                {
                    dlg.Text = title;
                }
                return dlg.ShowDialog();
            }
        }
    }
}
