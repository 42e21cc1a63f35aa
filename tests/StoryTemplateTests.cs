/*
 * Tests of StoryTemplate.FrmMain load XML templates into its treeView, edit them, save them and
 * read them back. Each test calls the form's private handlers by name through Helper, and pre-sets
 * dialog answers where a step asks for confirmation. Categories in templateView are matched to
 * folders named after each category's Name under a template directory, and saved template files go
 * into those folders.
 */
using System;
using System.IO;
using System.Windows.Forms;
using StoryEditorCore;
using Xunit;

namespace Tests
{
    public class StoryTemplateTests
    {
        [Fact]
        public void TemplateIsLoadedEditedSavedAndReadBack()
        {
            string dir = Helper.TempDir();
            string file = Path.Combine(dir, "hero.xml");
            // The child's iconNo "abc" is not a number, while the root's iconNo is 3.
            File.WriteAllText(file, "<root type=\"Character\" title=\"主人公\" body=\"\" isExpand=\"true\" iconNo=\"3\"><Board type=\"Setting\" title=\"性格\" body=\"\" iconNo=\"abc\" /></root>");
            using (var frm = new StoryTemplate.FrmMain())
            {
                var tree = Helper.Get<TreeView>(frm, "treeView");
                Helper.Call(frm, "LoadStoryFile", file, null);
                Assert.Equal("主人公", tree.Nodes[0].Text);
                var child = tree.Nodes[0].Nodes[0];
                // The non-numeric icon gives the index that GetStoryImageIndex returns for type
                // "Setting".
                Assert.Equal(CCoreCode.GetStoryImageIndex(null, "Setting"), ((CStoryBoard)child.Tag).IconNo);
                ((CStoryBoard)child.Tag).Title = child.Text = "口癖";
                string saved = Path.Combine(dir, "saved.xml");
                Helper.Call(frm, "SaveStoryFile", saved);
                Helper.Call(frm, "LoadStoryFile", saved, null);
                Assert.Equal("口癖", tree.Nodes[0].Nodes[0].Text);
                // The root's numeric icon 3 survives the save and reload.
                Assert.Equal(3, ((CStoryBoard)tree.Nodes[0].Tag).IconNo);
            }
        }

        [Fact]
        public void BrokenOrMissingTemplateLeavesTheTreeEmpty()
        {
            string file = Path.Combine(Helper.TempDir(), "broken.xml");
            File.WriteAllText(file, "<root type=");
            using (var frm = new StoryTemplate.FrmMain())
            {
                Helper.Call(frm, "LoadStoryFile", file, null);
                // The second path does not exist, and after both loads the tree is still empty.
                Helper.Call(frm, "LoadStoryFile", file + ".none", null);
                Assert.Empty(Helper.Get<TreeView>(frm, "treeView").Nodes);
            }
        }

        [Fact]
        public void TreeStartedOnACategoryIsSavedThereAndABadRootNameKeepsTheFile()
        {
            using (var frm = new StoryTemplate.FrmMain())
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                var view = Helper.Get<TreeView>(frm, "templateView");
                var tree = Helper.Get<TreeView>(frm, "treeView");
                // The fourth category is used, and its folder is created first so that the save
                // has a place to write.
                TreeNode category = view.Nodes[3];
                string folder = Path.Combine(CorePack.CCorePack.GetAssemblyPath(), "template", category.Name);
                Directory.CreateDirectory(folder);
                Helper.Call(frm, "TemplateView_AfterSelect", view, new TreeViewEventArgs(category));
                Helper.Call(frm, "AddNodeAction", (string)category.Tag);
                // A random name keeps the saved file from colliding with an existing template.
                string name = "t" + Guid.NewGuid().ToString("N");
                tree.Nodes[0].Text = name;
                Helper.Answer(DialogResult.Yes);
                // Selecting another category with the answer Yes saves the tree as name.xml in the
                // first category's folder.
                Helper.Call(frm, "TemplateView_AfterSelect", view, new TreeViewEventArgs(view.Nodes[4]));
                string saved = Path.Combine(folder, name + ".xml");
                Assert.True(File.Exists(saved));

                // The category's last child is selected before the root is renamed.
                Helper.Call(frm, "TemplateView_AfterSelect", view, new TreeViewEventArgs(category.LastNode));
                // The new name contains a slash, which is not allowed in a file name.
                tree.Nodes[0].Text = "悪/役";
                // The private isSave field is set to false through reflection before the next
                // category is selected.
                typeof(StoryTemplate.FrmMain).GetField("isSave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm, false);
                // Two answers are supplied, Yes and then OK, for the prompts raised while
                // switching categories.
                Helper.Answer(DialogResult.Yes, DialogResult.OK);
                Helper.Call(frm, "TemplateView_AfterSelect", view, new TreeViewEventArgs(view.Nodes[4]));
                // The earlier file is still present after the save with the bad name.
                Assert.True(File.Exists(saved));
                File.Delete(saved);
            }
        }

        [Fact]
        public void EveryCategoryHasItsTemplateFolderBesideTheExe()
        {
            // TemplateSaveAction writes to, and AddTemplate lists, template\<category Name>\ beside StoryTemplate.exe.
            string folder = Path.Combine(Path.GetDirectoryName(typeof(StoryTemplate.FrmMain).Assembly.Location), "..", "StoryTemplate", "template");
            using (var frm = new StoryTemplate.FrmMain())
            {
                foreach (TreeNode category in Helper.Get<TreeView>(frm, "templateView").Nodes)
                {
                    // The category Name is passed as the message, so a failure names the missing
                    // folder.
                    Assert.True(Directory.Exists(Path.Combine(folder, category.Name)), category.Name);
                }
            }
        }
    }
}
