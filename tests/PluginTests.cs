/*
 * Drives the story editor's plugin forms and helpers, mostly by calling their private handlers by
 * name through Helper and checking the files, clipboard text or return values they produce. Most
 * plugin tests build a story with Helper.Story in a temporary folder and pass its tree node and
 * XML path in a CStoryEditorPlugin2. The video test first publishes a CStoryVideoObject on an IPC
 * channel, so each line the plugin sends arrives as an OnTrance event. The status test saves a
 * sheet with one form and reads it back with a second form on the same files.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Collections.Generic;
using System.Windows.Forms;
using CorePack;
using CPlugIn2;
using PluginLibrary;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        [Fact]
        public void IniFileWritesAndReadsBackThroughTheNativeStandIn()
        {
            string file = Path.Combine(Helper.TempDir(), "a.ini");
            // Each write reaches the file at once: a second IniFile on the same path sees the
            // latest value, and equal key names in different sections stay apart.
            var ini = new IniFile(file);
            ini["config", "Space"] = "1";
            ini["other", "Space"] = "2";
            ini["config", "Space"] = "0";
            Assert.Equal("0", new IniFile(file)["config", "Space"]);
            Assert.Equal("2", ini["other", "Space"]);
            // GetValue returns the default it is given for a missing key.
            Assert.Equal("def", ini.GetValue("config", "none", "def"));
            // Assigning null makes the key read back as an empty string.
            ini["config", "Space"] = null;
            Assert.Equal("", ini["config", "Space"]);
        }

        [Fact]
        public void MenuItemCarriesThePluginDll()
        {
            string dll = typeof(CText.CTextFile).Assembly.Location;
            // Menu stores the DLL path it is given in the item's Tag.
            ToolStripMenuItem item = new CText.CTextFile().Menu(dll);
            Assert.Equal(dll, item.Tag);
            Assert.NotNull(item.Image);
        }

        [Fact]
        public void CTextExportsTheStoryToAFile()
        {
            string dir = Helper.TempDir();
            var node = Helper.Story(dir, out string xml, "「おはよう」", "朝が来た。");
            var data = new CStoryEditorPlugin2 { TreeNode = node, StrXmlFileName = xml, StrNodeTitle = "物語" };
            using (var frm = new CText.frmMain(data))
            {
                // The form is never shown, so its Load handler is called directly.
                Helper.Call(frm, "frmMain_Load", frm, EventArgs.Empty);
                string output = Path.Combine(dir, "out.txt");
                Helper.Get<TextBox>(frm, "txtFileName").Text = output;
                Helper.Get<CheckBox>(frm, "cbFile").Checked = true;
                Helper.Get<CheckBox>(frm, "cbClipBoard").Checked = false;
                Helper.Get<CheckBox>(frm, "cbMes").Checked = true;
                Helper.Get<CheckBox>(frm, "cbFullNode").Checked = true;
                // With file output, message and full node checked, the run writes Shift-JIS text
                // holding the dialogue and the 第一章 heading.
                Helper.Call(frm, "btnRun_Click", frm, EventArgs.Empty);
                string text = File.ReadAllText(output, System.Text.Encoding.GetEncoding("shift_jis"));
                Assert.Contains("「おはよう」", text);
                Assert.Contains("第一章", text);

                // The output folder is kept as it is from one session to the next.
                Helper.Get<TextBox>(frm, "txtFileName").Text = dir;
                // saveData then loadData round-trips the text box value.
                Helper.Call(frm, "saveData");
                Helper.Call(frm, "loadData");
                Assert.Equal(dir, Helper.Get<TextBox>(frm, "txtFileName").Text);

                // With neither output chosen the form asks, and Yes exports to the clipboard.
                Helper.Get<CheckBox>(frm, "cbFile").Checked = false;
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "btnRun_Click", frm, EventArgs.Empty);
                Assert.True(Helper.Get<CheckBox>(frm, "cbClipBoard").Checked);
                Assert.Contains("「おはよう」", Clipboard.GetText());
            }
        }

        [Fact]
        public void CPdfWritesThePdfInTheJapaneseFont()
        {
            string dir = Helper.TempDir();
            var node = Helper.Story(dir, out string xml, "「おはよう」");
            var data = new CStoryEditorPlugin2 { TreeNode = node, StrXmlFileName = xml, StrNodeTitle = "物語" };
            using (var frm = new CPdf.FrmMain(data))
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                // An empty file name is saved first, before the real output path is set.
                Helper.Get<TextBox>(frm, "txtFileName").Text = "";
                Helper.Call(frm, "SaveData");
                string output = Path.Combine(dir, "out.pdf");
                Helper.Get<TextBox>(frm, "txtFileName").Text = output;
                // GetNodeData turns the node and XML into the input MkPdf takes, and MkPdf returns
                // true once the file is written.
                Assert.True((bool)Helper.Call(frm, "MkPdf", Helper.Call(frm, "GetNodeData", node, xml)));
                Assert.StartsWith("%PDF", File.ReadAllText(output).Substring(0, 4));
                // The font name appears in the PDF text, which shows the document refers to
                // IPAGothic.
                Assert.Contains("IPAGothic", File.ReadAllText(output));
            }
            var fonts = new CPdf.JapaneseFontResolver();
            foreach (string weight in new[] { "ExtraLight", "Normal", "Heavy" })
            {
                // Lower-case family and weight names with spaces resolve to the face
                // "GenShinGothic#" plus the weight, and GetFont returns non-empty data for that
                // face.
                string face = fonts.ResolveTypeface("gen shin gothic#" + weight.ToLower(), false, false).FaceName;
                Assert.Equal("GenShinGothic#" + weight, face);
                Assert.NotEmpty(fonts.GetFont(face));
            }
        }

        [Fact]
        public void CVideoSendsEachLineToStoryVideo()
        {
            var received = new List<string>();
            var remote = new StoryVideoObject.CStoryVideoObject();
            remote.OnTrance += e => received.Add(e.Message);
            // The channel and object names come from CStoryVideoObject, the same names the plugin
            // connects to, so its sends reach this process.
            var channel = new IpcServerChannel(StoryVideoObject.CStoryVideoObject.ServerName);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal(remote, StoryVideoObject.CStoryVideoObject.ObjectName, typeof(StoryVideoObject.CStoryVideoObject));
            try
            {
                string dir = Helper.TempDir();
                var node = Helper.Story(dir, out string xml, "「おはよう」", "朝が来た。");
                using (var frm = new CVideo.FrmMain(new CStoryEditorPlugin2 { TreeNode = node, StrXmlFileName = xml, StrNodeTitle = "物語" }))
                {
                    // SendAll returns its completion text after sending each line of the story.
                    Assert.Equal("送信しました。", frm.SendAll());
                }
                Assert.Contains("「おはよう」", received);
                Assert.Contains("朝が来た。", received);
            }
            finally
            {
                // Disconnecting and unregistering in finally frees the IPC names for later tests.
                RemotingServices.Disconnect(remote);
                ChannelServices.UnregisterChannel(channel);
            }
        }
    }
}

namespace Tests
{
    public class CStatusTests
    {
        [Fact]
        public void StatusSheetIsSavedAndListedAgain()
        {
            string dir = Helper.TempDir();
            string xml = Path.Combine(dir, "Story.xml");
            File.WriteAllText(xml, "<root />");
            // The sheet file is named after the XML's base name and the node type, Character, and
            // lists one field per line.
            File.WriteAllText(Path.Combine(dir, "Story.StatusSheet.Character"), "名前\r\n年齢\r\n", System.Text.Encoding.GetEncoding("shift_jis"));
            var data = new CPlugIn.CStoryEditorPlugin { StrXmlFileName = xml, StrNodeFileName = "Node.txt", StrNodeTypeName = "Character", StrNodeTitle = "主人公" };
            using (var frm = new CStatus.FrmMain(data))
            {
                // Showing the form runs its Load handler before the buttons are pressed.
                frm.Show();
                Helper.Call(frm, "BtnAdd_Click", frm, EventArgs.Empty);
                Helper.Get<TextBox>(frm, "txtTitle").Text = "太郎,次郎の設定";
                // The first row is the first sheet field, and its value column is set to 太郎 before
                // saving.
                Helper.Get<ListView>(frm, "statusView").Items[0].SubItems[1].Text = "太郎";
                Helper.Call(frm, "BtnSave_Click", frm, EventArgs.Empty);
            }
            using (var frm = new CStatus.FrmMain(data))
            {
                frm.Show();
                var list = Helper.Get<ListView>(frm, "listView");
                // The second form lists the saved sheet under its title, and that row's Tag is the
                // key LoadStatus takes.
                Assert.Equal("太郎,次郎の設定", list.Items[0].Text);
                Helper.Call(frm, "InitStatus");
                Helper.Call(frm, "LoadStatus", (string)list.Items[0].Tag);
                Assert.Equal("太郎", Helper.Get<ListView>(frm, "statusView").Items[0].SubItems[1].Text);
                frm.Close();
            }
        }
    }
}
