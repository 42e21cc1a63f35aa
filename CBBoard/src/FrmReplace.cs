/*
 * Lists the tags that generating a board replaces in a template's body, beside the template editor.
 * FrmAbout is the suite's about box.
 */
using System.Windows.Forms;

namespace CBBoard
{
    public class FrmReplace : Form
    {
        public FrmReplace()
        {
            Text = "置換文字";
            Width = 260;
            Height = 300;
            Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, Dock = DockStyle.Fill,
                Text = string.Join("\r\n", "%no%\t番号", "%identifier%\t識別子", "%name%\t名前", "%organization%\t所属",
                    "%age%\t年齢", "%sex%\t性別", "%address%\t住所", "%body%\t本文", "%memo%\tメモ")
            });
        }
    }

    public class FrmAbout : CorePack.AboutDialog
    {
    }
}
