/*
 * Tests of the deadline program drive its forms and the CLilac data layer against a fresh XML data
 * file in a temporary folder. Each test that touches the file calls UseDataFile first, which
 * points the FrmMain settings at that file. Entries are registered through FrmRegist or imported
 * from a local RSS file, then read back through a new CLilac instance so the assertions check what
 * reached the file on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StoryDeadline;
using Xunit;

namespace Tests
{
    public class StoryDeadlineTests
    {
        /// <summary>
        /// Writes an XML file holding only an empty root element and stores its path in the FrmMain
        /// setting "xmlFileName", so the test starts with zero entries.
        /// </summary>
        private static string UseDataFile()
        {
            string file = Path.Combine(Helper.TempDir(), "deadline.xml");
            File.WriteAllText(file, "<root></root>");
            Helper.Set(Helper.Settings(typeof(FrmMain)), "xmlFileName", file);
            return file;
        }

        [Fact]
        public void RegisteredEntryIsSavedAndLoadedAtTheNextStart()
        {
            UseDataFile();
            var lilac = new CLilac();
            var dd = new CDeadlineData();
            using (var frm = new FrmRegist(dd))
            {
                Helper.Call(frm, "FrmRegist_Load", frm, EventArgs.Empty);
                Helper.Get<TextBox>(frm, "txtName").Text = "春の短編";
                Helper.Get<NumericUpDown>(frm, "numGoal").Value = 8000;
                Helper.Call(frm, "BtnClose_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The list is read, the registered entry is inserted into it, and the result is saved,
            // in that order.
            lilac.DbSave(lilac.DbInsert(lilac.DbSelect(), dd));
            // A new CLilac reads the file again, and Single needs exactly one entry, which holds
            // because the file started empty.
            CDeadlineData loaded = new CLilac().DbSelect().Single();
            Assert.True(loaded.IsData);
            Assert.Equal("春の短編", loaded.Name);
            Assert.Equal(8000, loaded.GoalCount);
        }

        [Fact]
        public void RssImportAddsFeedItemsAndSkipsOnesAlreadyPresent()
        {
            string file = UseDataFile();
            // RssUrl is set to contestRss.xml in the test's base directory, so the import reads a
            // local file.
            Helper.Set(Helper.Settings(typeof(FrmMain)), "RssUrl", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "contestRss.xml"));
            using (var frm = new FrmMain())
            {
                Helper.Call(frm, "FrmMain_Load", frm, EventArgs.Empty);
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "DataAddRss");
                Helper.Answer(DialogResult.Yes);
                Helper.Call(frm, "DataAddRss");
            }
            var all = new CLilac().DbSelect();
            Assert.Equal(new[] { "春の短編小説コンテスト", "夏の詩コンテスト" }, all.Select(d => d.Name));
            Assert.Equal(10000, all[0].GoalCount);
            Assert.Equal(1000, all[1].GoalCount);
        }

        [Fact]
        public void UnreadableDataFileIsNotOverwritten()
        {
            string file = UseDataFile();
            // Truncated XML replaces the empty root so that DbSelect cannot parse it.
            File.WriteAllText(file, "<root><deadline>");
            var lilac = new CLilac();
            Helper.Answer(DialogResult.OK);
            lilac.DbSave(lilac.DbSelect());
            // The file still holds the truncated text after DbSave.
            Assert.Equal("<root><deadline>", File.ReadAllText(file));
        }

        [Fact]
        public void CheckItemRejectsAKnownOrMissingGuid()
        {
            var lilac = new CLilac();
            var list = new[] { new CDeadlineData { Guid = 101 } };
            // 101 is already in the list, so it is rejected.
            Assert.False(lilac.CheckItem(list, 101));
            // -1 is rejected even though no entry has it.
            Assert.False(lilac.CheckItem(list, -1));
            Assert.True(lilac.CheckItem(list, 102));
        }
    }
}
