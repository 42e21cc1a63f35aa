/*
 * Covers the standalone programs: the update checker, the launcher, the video maker with its
 * speech engine client, and the bulletin board plugin's forms. Tests set a form's stored settings
 * through Helper before creating it, then call private handlers and fields by name and answer
 * message boxes in advance with Helper.Answer. Several tests build a second form on the same files
 * to check what the first one saved. The last class runs while no server answers, and checks that
 * the update and engine checks return false or null instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class StoryEditorUpdateTests
    {
        [Fact]
        public void NewsIsAnnouncedUntilTheUpdateFormHasShownIt()
        {
            var settings = Helper.Settings(typeof(StoryEditorUpdate.FrmMain));
            // With LastInfomation at "0", the current notice counts as not yet seen.
            Helper.Set(settings, "LastInfomation", "0");
            using (var frm = new StoryEditorUpdate.FrmMain())
            {
                // GetInfomation returns true while there is a notice not yet shown.
                Assert.True((bool)Helper.Call(frm, "GetInfomation"));
                // Creating FrmUpdate loads the notice text and records it as shown, so the next
                // GetInfomation returns false.
                using (var update = new StoryEditorUpdate.FrmUpdate(0))
                {
                    Assert.Contains("年末年始のお知らせ", update.txtInfomation.Text);
                }
                Assert.False((bool)Helper.Call(frm, "GetInfomation"));
                // The first element of GetMesseage's array is the status text shown while
                // connecting.
                Assert.Equal("接続しています…", ((string[])Helper.Call(frm, "GetMesseage"))[0]);
            }
        }

        [Fact]
        public void VersionCheckComparesTheServerVersionWithTheEditorFile()
        {
            using (var frm = new StoryEditorUpdate.FrmMain())
            {
                // The server answers 1.2.0.0; mscorlib's file version (4.x) is newer.
                Assert.False((bool)Helper.Call(frm, "VersionCheck", typeof(object).Assembly.Location));
            }
        }
    }

    public class StoryLauncherTests
    {
        [Fact]
        public void FilesInTheFolderAreRegisteredKeptAndPutInTheJumpList()
        {
            // The folder name contains a space, so the jump list argument has to come back quoted.
            string dir = Path.Combine(Helper.TempDir(), "my novels");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "novel.sep"), "");
            Directory.CreateDirectory(Path.Combine(dir, "backup"));
            // The .sep file in backup is not picked up: the jump list and the saved list each hold
            // only novel.sep.
            File.WriteAllText(Path.Combine(dir, "backup", "old.sep"), "");
            var settings = Helper.Settings(typeof(StoryLauncher.FrmMain));
            Helper.Set(settings, "viewSetting", true);
            Helper.Set(settings, "xmlFileName", Path.Combine(dir, "launcher.xml"));
            Helper.Set(settings, "defaultFolder", dir);
            // autoRegist with defaultFolder makes AddFileList pick up story files from that
            // folder.
            Helper.Set(settings, "autoRegist", true);
            using (var frm = new StoryLauncher.FrmMain())
            {
                // FrmMain_Load also opens each command-line argument, which here are the test runner's.
                frm.GetType().GetField("_dd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(frm, new StoryLauncher.CLilac().DbSelect());
                Assert.True((bool)Helper.Call(frm, "AddFileList"));
                Assert.Equal(new[] { "\"" + Path.Combine(dir, "novel.sep") + "\"" }, System.Windows.Shell.JumpList.Applied.JumpItems.Select(j => j.Arguments));
                // Closing saves _dd, so a new CLilac reads the entry back, named after the file
                // without its extension.
                Helper.Call(frm, "FrmMain_FormClosing", frm, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            var saved = new StoryLauncher.CLilac().DbSelect();
            Assert.Equal("novel", saved.Single().Name);

            // A row whose story file is gone is reported when opened.
            File.Delete(Path.Combine(dir, "novel.sep"));
            using (var frm = new StoryLauncher.FrmMain())
            {
                frm.GetType().GetField("_dd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(frm, saved);
                // RefreshEx fills the list view from _dd.
                Helper.Call(frm, "RefreshEx");
                var list = Helper.Get<ListView>(frm, "listView");
                // Reading Handle creates the native list view before an item is selected.
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                list.Items[0].Selected = true;
                // OK answers the message shown for the missing story file.
                Helper.Answer(DialogResult.OK);
                Helper.Call(frm, "ListView_DoubleClick", frm, EventArgs.Empty);
            }
        }

        [Fact]
        public void EntryRegisteredThroughTheDialogIsStored()
        {
            Helper.Set(Helper.Settings(typeof(StoryLauncher.FrmMain)), "xmlFileName", Path.Combine(Helper.TempDir(), "launcher.xml"));
            // MenuRegist_Click's path: frmRegist, getResult, then CLilac.DbUpdate on the list (here the blank placeholder).
            using (var dlg = new StoryLauncher.frmRegist())
            {
                // The entry name is the file name without folder or extension.
                dlg.txtFileName.Text = "/stories/冬の物語.sep";
                // DbUpdate on a list holding one blank entry leaves only the registered one.
                var list = new StoryLauncher.CLilac(new[] { new StoryLauncher.CLauncherData() }).DbUpdate(dlg.getResult());
                Assert.Equal("冬の物語", list.Single().Name);
            }
        }
    }

    public class StoryVideoTests
    {
        [Fact]
        public void EngineListsSpeakersAndSpeaksALineToWav()
        {
            var lib = new VoiceVoxLib.CVoiceVoxLib();
            var speaker = lib.GetSpeakers().First();
            var style = speaker.Styles.First();
            // The query for a style keeps the input text in Kana, and synthesis returns the HTTP
            // status code as a string.
            var query = lib.SetAudioQuery("こんにちは", style.Id);
            Assert.Equal("こんにちは", query.Kana);
            Assert.Equal("200", lib.SetSynthesis(style.Id, query));
        }

        [Fact]
        public void UnknownSpeakerGivesNoQuery()
        {
            Assert.Null(new VoiceVoxLib.CVoiceVoxLib().GetSpeakers().FirstOrDefault(s => s.Name == "none"));
            // An unknown style ID gives null from both SetAudioQuery and setAudioQuery.
            Assert.Null(new VoiceVoxLib.CVoiceVoxLib().SetAudioQuery("あ", 99));
            Assert.Null(new VoiceVoxLib.CVoiceVoxLib().setAudioQuery("あ", 99));
        }

        [Fact]
        public void ProjectWithASceneWithoutFilesIsSaved()
        {
            Helper.Set(Helper.Settings(typeof(StoryVideo.FrmMain)), "bVoicevox", false);
            using (var frm = new StoryVideo.FrmMain())
            {
                // Adding a scene gives the project one node with no files attached.
                Helper.Call(frm, "MenuSceneAdd_Click", frm, EventArgs.Empty);
                string file = Path.Combine(Helper.TempDir(), "教室.svp");
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                frm.GetType().GetField("m_saveFileName", flags).SetValue(frm, file);
                // ActionSave(false) writes to m_saveFileName, and the saved text holds 新規作成 from
                // the added scene.
                frm.GetType().GetMethod("ActionSave", flags, null, new[] { typeof(bool) }, null).Invoke(frm, new object[] { false });
                Assert.Contains("新規作成", File.ReadAllText(file, System.Text.Encoding.GetEncoding("shift_jis")));

                // New after a save that fails keeps the project and says why.
                Helper.Call(frm, "MenuSceneAdd_Click", frm, EventArgs.Empty);
                // The save path sits under a folder that does not exist, so the save fails.
                frm.GetType().GetField("m_saveFileName", flags).SetValue(frm, Path.Combine(file + ".none", "教室.svp"));
                // Yes answers the save-before-new question, and OK closes the error message.
                Helper.Answer(DialogResult.Yes, DialogResult.OK);
                Helper.Call(frm, "MenuFileNew_Click", frm, EventArgs.Empty);
                // Both scenes remain, so the failed save stopped New from clearing the tree.
                Assert.Equal(2, Helper.Get<TreeView>(frm, "treeView").Nodes.Count);
            }
        }

        [Fact]
        public void LineSentOverIpcBecomesAScene()
        {
            Helper.Set(Helper.Settings(typeof(StoryVideo.FrmMain)), "bVoicevox", false);
            using (var frm = new StoryVideo.FrmMain())
            {
                // ServiceRun publishes the form's remote object, so CVideo's Send can reach it.
                Helper.Call(frm, "ServiceRun");
                try
                {
                    string dir = Helper.TempDir();
                    var node = Helper.Story(dir, out string xml, "「おはよう」");
                    using (var video = new CVideo.FrmMain(new CPlugIn2.CStoryEditorPlugin2 { TreeNode = node, StrXmlFileName = xml, StrNodeTitle = "物語" }))
                    {
                        // Send returns an empty string when the line was delivered.
                        Assert.Equal("", video.Send("「おはよう」"));
                    }
                    // DoEvents runs pending window messages, so the received line is in the tree
                    // before it is read.
                    Application.DoEvents();
                    Assert.Equal("「おはよう」", Helper.Get<TreeView>(frm, "treeView").Nodes[0].Text);
                }
                finally
                {
                    // Stopping the service and disconnecting the remote object free the IPC names
                    // for later tests.
                    Helper.Call(frm, "ServiceStop");
                    System.Runtime.Remoting.RemotingServices.Disconnect(Helper.Get<StoryVideoObject.CStoryVideoObject>(frm, "m_remoteObject"));
                }
            }
        }
    }

    public class CBBoardTests
    {
        [Fact]
        public void PostsAreKeptAndTheTemplateWritesTheNodeFile()
        {
            string dir = Helper.TempDir();
            File.WriteAllText(Path.Combine(dir, "story.xml"), "<root />");
            Directory.CreateDirectory(Path.Combine(dir, "template"));
            // A local template: Header and Footer wrap the posts, and Body fills %name% and %body%
            // from each post.
            File.WriteAllText(Path.Combine(dir, "template", "board.tmp"), "{\"Mode\":1,\"Name\":\"掲示板\",\"Header\":\"[\",\"Body\":\"%name%:%body%\",\"Footer\":\"]\"}");
            var data = new CPlugIn.CStoryEditorPlugin { StrXmlFileName = Path.Combine(dir, "story.xml"), StrNodeFileName = "scene.txt", StrNodeTitle = "scene" };
            using (var frm = new CBBoard.FrmMain(data))
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                Helper.Get<ComboBox>(frm, "cbName").Text = "太郎";
                Helper.Get<TextBox>(frm, "txtBody").Text = "こんにちは";
                // The post is kept in the scene's .bbs file beside the XML, which the reopened
                // form reads.
                Helper.Call(frm, "BtnSave_Click", frm, EventArgs.Empty);
                Helper.Get<CheckBox>(frm, "cbAuto").Checked = false;
                // With auto off and the second make option chosen, BtnMake_Click writes the
                // template output into scene.txt, and OK answers its message.
                Helper.Get<RadioButton>(frm, "rbMake02").Checked = true;
                Helper.Answer(DialogResult.OK);
                Helper.Call(frm, "BtnMake_Click", frm, EventArgs.Empty);
            }
            Assert.Contains("太郎:こんにちは", File.ReadAllText(Path.Combine(dir, "scene.txt")));
            using (var frm = new CBBoard.FrmMain(data))
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                var board = Helper.Get<ListView>(frm, "listBoard");
                // The reopened form lists the one post saved before.
                Assert.Single(board.Items);
                // The post being edited is the one updated, though an earlier one is deleted meanwhile.
                Helper.Get<ComboBox>(frm, "cbName").Text = "花子";
                Helper.Get<TextBox>(frm, "txtBody").Text = "やあ";
                Helper.Call(frm, "BtnSave_Click", frm, EventArgs.Empty);
                Assert.NotEqual(IntPtr.Zero, board.Handle);
                // Opening the second post for editing, then deleting the first, moves the edited
                // post to index 0; the update still has to change 花子's post, leaving a single row.
                board.Items[1].Selected = true;
                Helper.Call(frm, "BtnView_Click", frm, EventArgs.Empty);
                board.Items[1].Selected = false;
                board.Items[0].Selected = true;
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "BtnDelete_Click", frm, EventArgs.Empty);
                Helper.Get<TextBox>(frm, "txtBody").Text = "またね";
                Helper.Call(frm, "BtnUpdate_Click", frm, EventArgs.Empty);
                // Row text is the name and body joined by a slash.
                Assert.Equal(new[] { "花子/またね" }, board.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void MemberEditedWhileAnotherIsDeletedIsSavedAndTheLastOneCanBeDeleted()
        {
            string dir = Helper.TempDir();
            string xml = Path.Combine(dir, "story.xml");
            File.WriteAllText(xml, "<root />");
            using (var frm = new CBBoard.FrmMember(xml))
            {
                Helper.Call(frm, "FrmMember_Load", frm, EventArgs.Empty);
                var list = Helper.Get<ListView>(frm, "listMember");
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                foreach (string name in new[] { "太郎", "花子" })
                {
                    // Each pass adds a new member and saves it under the typed name.
                    Helper.Call(frm, "BtnAdd_Click", frm, EventArgs.Empty);
                    Helper.Get<TextBox>(frm, "txtName").Text = name;
                    Helper.Call(frm, "BtnNewSave_Click", frm, EventArgs.Empty);
                }
                list.Items[1].Selected = true;
                // 花子 is opened for editing, then 太郎 above it is deleted; the save has to update
                // 花子, who is now at index 0.
                Helper.Call(frm, "BtnView_Click", frm, EventArgs.Empty);
                list.Items[1].Selected = false;
                list.Items[0].Selected = true;
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "BtnDelete_Click", frm, EventArgs.Empty);
                Helper.Get<TextBox>(frm, "txtName").Text = "花子さん";
                Helper.Call(frm, "BtnSave_Click", frm, EventArgs.Empty);
                Assert.Equal(new[] { "花子さん" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Deleting the only member left must also be saved, so the new form lists nobody.
                list.Items[0].Selected = true;
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "BtnDelete_Click", frm, EventArgs.Empty);
            }
            using (var frm = new CBBoard.FrmMember(xml))
            {
                Helper.Call(frm, "FrmMember_Load", frm, EventArgs.Empty);
                Assert.Empty(Helper.Get<ListView>(frm, "listMember").Items);
            }
        }

        [Fact]
        public void GlobalTemplateSavedInTheEditorIsListedOnTheBoard()
        {
            string dir = Helper.TempDir();
            File.WriteAllText(Path.Combine(dir, "story.xml"), "<root />");
            var data = new CPlugIn.CStoryEditorPlugin { StrXmlFileName = Path.Combine(dir, "story.xml"), StrNodeFileName = "scene.txt", StrNodeTitle = "scene" };
            // A unique name keeps this global template apart from any left by other runs.
            string name = "全体用" + Guid.NewGuid().ToString("N"), saved = null;
            // Works in the editor while BtnTemplate_Click waits on it: 全体 新規, a name, 保存, close.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var editor = Application.OpenForms.OfType<CBBoard.FrmTemplate>().FirstOrDefault();
                if (editor == null) return;
                // Disposing the timer on the first tick that finds the editor keeps the steps from
                // running twice.
                timer.Dispose();
                Helper.Call(editor, "BtnGlobalAdd_Click", editor, EventArgs.Empty);
                Helper.Get<TextBox>(editor, "txtName").Text = name;
                Helper.Call(editor, "BtnSave_Click", editor, EventArgs.Empty);
                // The new row's Tag is the saved template's file path, deleted in finally.
                saved = (string)Helper.Get<ListView>(editor, "listGlobal").Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == name)?.Tag;
                editor.Close();
            };
            using (var frm = new CBBoard.FrmMain(data))
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                timer.Start();
                try
                {
                    Helper.Call(frm, "BtnTemplate_Click", frm, EventArgs.Empty);
                    Assert.NotNull(saved);
                    // After the editor closes, the board's template list includes the new global
                    // template.
                    Assert.Contains(name, Helper.Get<ComboBox>(frm, "cbTemplate").Items.Cast<string>());
                }
                finally
                {
                    // A global template would come first on the board in the other tests.
                    if (saved != null) File.Delete(saved);
                }
            }
        }

        [Fact]
        public void TemplateWhoseFileIsGoneLeavesTheListOnViewAndDelete()
        {
            string dir = Helper.TempDir();
            string xml = Path.Combine(dir, "story.xml");
            File.WriteAllText(xml, "<root />");
            Directory.CreateDirectory(Path.Combine(dir, "template"));
            foreach (string name in new[] { "a", "b" })
                File.WriteAllText(Path.Combine(dir, "template", name + ".tmp"), "{\"Mode\":1,\"Name\":\"" + name + "\",\"Header\":\"\",\"Body\":\"\",\"Footer\":\"\"}");
            using (var frm = new CBBoard.FrmTemplate(xml))
            {
                Helper.Call(frm, "FrmTemplate_Load", frm, EventArgs.Empty);
                var list = Helper.Get<ListView>(frm, "listLocal");
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                // Both files are removed after loading, so viewing a listed template finds its
                // file gone, and the list ends empty.
                foreach (string name in new[] { "a", "b" }) File.Delete(Path.Combine(dir, "template", name + ".tmp"));
                list.Items[0].Selected = true;
                Helper.Call(frm, "ViewTemplate", list);
                Assert.Empty(list.Items);
            }
            File.WriteAllText(Path.Combine(dir, "template", "c.tmp"), "{\"Mode\":1,\"Name\":\"c\"}");
            using (var frm = new CBBoard.FrmTemplate(xml))
            {
                Helper.Call(frm, "FrmTemplate_Load", frm, EventArgs.Empty);
                var list = Helper.Get<ListView>(frm, "listLocal");
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                // c.tmp is overwritten with unparseable JSON; deleting still removes both the file
                // and its row.
                File.WriteAllText(Path.Combine(dir, "template", "c.tmp"), "{");
                list.Items[0].Selected = true;
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "DeleteTemplate", list);
                Assert.Empty(list.Items);
                Assert.False(File.Exists(Path.Combine(dir, "template", "c.tmp")));
            }
        }

        [Fact]
        public void BrokenPostFileGivesAnEmptyBoard()
        {
            string dir = Helper.TempDir();
            File.WriteAllText(Path.Combine(dir, "story.xml"), "<root />");
            // The post file ends partway through its JSON, and the board loads with no rows
            // instead of failing.
            File.WriteAllText(Path.Combine(dir, "scene.bbs"), "[{\"No\":");
            var data = new CPlugIn.CStoryEditorPlugin { StrXmlFileName = Path.Combine(dir, "story.xml"), StrNodeFileName = "scene.txt", StrNodeTitle = "scene" };
            using (var frm = new CBBoard.FrmMain(data))
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                Assert.Empty(Helper.Get<ListView>(frm, "listBoard").Items);
            }
        }
    }
}

namespace Tests
{
    /// <summary>Run by tests/run before it starts the stand-in servers.</summary>
    public class ServersDownTests
    {
        [Fact]
        public void UpdateChecksAndEngineCheckFailQuietlyWhenNoServerAnswers()
        {
            using (var frm = new StoryEditorUpdate.FrmMain())
            {
                // With no server answering, VersionCheck and GetInfomation return false and
                // GetMesseage returns null.
                Assert.False((bool)Helper.Call(frm, "VersionCheck", typeof(object).Assembly.Location));
                Assert.False((bool)Helper.Call(frm, "GetInfomation"));
                Assert.Null(Helper.Call(frm, "GetMesseage"));
            }
            using (var frm = new StoryVideo.FrmMain())
            {
                // FrmInit runs before CheckServerRun, which reports the engine as not running.
                Helper.Call(frm, "FrmInit");
                Assert.False((bool)Helper.Call(frm, "CheckServerRun"));
            }
        }
    }
}
