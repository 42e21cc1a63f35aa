/*
 * Asks for the XML file that holds the deadline list, for CDeadline when no file name is set.
 */
using System.Windows.Forms;

namespace StoryDeadline
{
    public class FrmFile : Form
    {
        public string XmlFileName { get; private set; } = "";

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            using (var dlg = new SaveFileDialog { Title = "締切データのファイル", Filter = "XML|*.xml", OverwritePrompt = false })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    XmlFileName = dlg.FileName;
                }
            }
            Close();
        }
    }
}
