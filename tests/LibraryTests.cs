/*
 * Exercises the CorePack library and the donation check. Each test builds its own input in a
 * temporary folder, calls one library entry point and asserts on the returned value or on what
 * lands on disk. Two private helpers shape the input: Block mirrors a sequential native record for
 * the binary reader, and ChunkedStream hands back at most three bytes per Read, so framed string
 * reads have to loop. The FTP test runs on its own STA thread whose synchronization context posts
 * to a window handle. The database test takes its connection from the DBConnection app setting.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using CorePack;
using StoryDonation;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Sequential layout puts Number at offset 0 and Flag at offset 4, and the int's 4-byte
        /// alignment pads the struct to 8 bytes, so the 16-byte file below holds exactly two
        /// blocks.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Block
        {
            public int Number;
            public byte Flag;
        }

        [Fact]
        public void CsvKeepsQuotedSeparatorsAndLineSplitDropsEmptyEntries()
        {
            string file = Path.Combine(Helper.TempDir(), "a.csv");
            // The space after the first comma and the quoted "b,c" check that Context trims fields
            // and does not split inside quotes, as the expected rows show.
            File.WriteAllText(file, "a, \"b,c\"\r\nd,e\r\n");
            Assert.Equal(new[] { new[] { "a", "b,c" }, new[] { "d", "e" } }, CSVManager.Context(file).ToArray());
            // ConvertData splits on "\n" first, dropping the blank middle line, then on ","; the
            // expected rows show "[" and "]" land on the first and last field of each line, so the
            // lone "c" becomes "[c]".
            Assert.Equal(new[] { new[] { "[a", "b]" }, new[] { "[c]" } },
                CSVManager.ConvertData("a,b\n\nc", ",", "[", "]", StringSplitOptions.RemoveEmptyEntries, "\n").ToArray());
        }

        [Fact]
        public void ZipExtractionOverwritesOnlyWhenAskedAndRefusesEntriesOutsideTheFolder()
        {
            string dir = Helper.TempDir();
            string zip = Path.Combine(dir, "a.zip"), dest = Path.Combine(dir, "out");
            // The single entry sits in a subfolder, so extraction has to reuse the existing
            // dest/sub folder.
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(archive.CreateEntry("sub/a.txt").Open()))
                    writer.Write("new");
            Directory.CreateDirectory(Path.Combine(dest, "sub"));
            File.WriteAllText(Path.Combine(dest, "sub", "a.txt"), "old");
            // With overwrite false the existing file keeps "old"; passing true on the next call
            // replaces it with "new".
            CZipFileExtensionsEx.ExtractToDirectory(zip, dest, false);
            Assert.Equal("old", File.ReadAllText(Path.Combine(dest, "sub", "a.txt")));
            CZipFileExtensionsEx.ExtractToDirectory(zip, dest, true);
            Assert.Equal("new", File.ReadAllText(Path.Combine(dest, "sub", "a.txt")));

            string bad = Path.Combine(dir, "bad.zip");
            using (ZipArchive archive = ZipFile.Open(bad, ZipArchiveMode.Create))
                archive.CreateEntry("../escape.txt");
            Assert.Throws<IOException>(() => CZipFileExtensionsEx.ExtractToDirectory(bad, dest, true));
            Assert.False(File.Exists(Path.Combine(dir, "escape.txt")));
        }

        /// <summary>A stream that hands its bytes over three at a time, as a pipe may.</summary>
        private class ChunkedStream : MemoryStream
        {
            /// <summary>
            /// Capping count at 3 gives a short read to any caller that expects one Read to fill
            /// its buffer.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(count, 3));
        }

        [Fact]
        public void BinaryBlockIsReadWithItsPadding()
        {
            string file = Path.Combine(Helper.TempDir(), "a.bin");
            File.WriteAllBytes(file, new byte[] { 5, 1, 0, 0, 1, 0, 0, 0, 9, 0, 0, 0, 0, 0, 0, 0 });
            // Reading by path returns the first block.
            Assert.Equal(261, BinaryRead.ReadBlock<Block>(file).Number);
            // Opening with FileShare.None succeeds only if the path-based ReadBlock has already
            // closed its handle.
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            // On an open stream, consecutive ReadBlock calls advance by the 8-byte struct size, so
            // the second call reads from offset 8.
            using (FileStream stream = BinaryRead.ReadBinary(file))
            {
                Assert.Equal(261, BinaryRead.ReadBlock<Block>(stream).Number);
                Block second = BinaryRead.ReadBlock<Block>(stream);
                Assert.Equal(9, second.Number);
                // The second Flag comes from offset 12, the byte right after the second Number.
                Assert.Equal(0, second.Flag);
            }
        }

        [Fact]
        public void StreamStringFramesEachStringWithItsLength()
        {
            using (MemoryStream stream = new ChunkedStream())
            {
                CStreamString framed = new CStreamString(stream);
                // The returned 12 is the bytes written: five characters at two bytes each give 10,
                // plus a two-byte length prefix.
                Assert.Equal(12, framed.WriteString("ストーリー"));
                framed.WriteString("2");
                stream.Position = 0;
                // The length prefix is stored high byte first, as 0 then 10.
                Assert.Equal(0, stream.ReadByte());
                Assert.Equal(10, stream.ReadByte());
                stream.Position = 0;
                // Reads pass through ChunkedStream's three-byte limit, so ReadString has to loop
                // until the whole frame arrives, and the second frame starts right after the
                // first.
                Assert.Equal("ストーリー", framed.ReadString());
                Assert.Equal("2", framed.ReadString());
            }
        }

        /// <summary>Posts to a control made on this thread, as the UI thread's context does.</summary>
        private class UIThreadContext : System.Threading.SynchronizationContext
        {
            /// <summary>
            /// Creating the control on the constructing thread ties BeginInvoke to that thread's
            /// message queue.
            /// </summary>
            private readonly System.Windows.Forms.Control control = new System.Windows.Forms.Control();

            /// <summary>
            /// Reading Handle forces the window to be created, which BeginInvoke needs.
            /// </summary>
            public UIThreadContext() => Assert.NotEqual(IntPtr.Zero, control.Handle);

            public override void Post(System.Threading.SendOrPostCallback d, object state) => control.BeginInvoke(d, state);
        }

        [Fact]
        public void WorkerDownloadOnTheUIThreadEndsAndReportsAFailedConnection()
        {
            FtpFile last = null;
            var thread = new System.Threading.Thread(() =>
            {
                // The context is installed before DownloadFileWorker runs, so callbacks the worker
                // posts come back to this thread.
                System.Threading.SynchronizationContext.SetSynchronizationContext(new UIThreadContext());
                // The handler keeps the last FtpFile reported, which the assertions read after
                // Join.
                CFTPManager ftp = new CFTPManager("anonymous", "", 2129) { ServerAddress = "127.0.0.1" };
                ftp.FtpDownload += file => last = file;
                ftp.DownloadFileWorker(new FtpFile { ServerPath = "pub", ServerFileName = "a.txt", SaveFileName = Path.Combine(Helper.TempDir(), "a.txt") });
            }) { IsBackground = true };
            // STA is the apartment a WinForms UI thread runs in.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // The 20-second limit fails the test if the worker never returns to this thread.
            Assert.True(thread.Join(20000));
            // The download fails, so the reported file has IsError set, IsDownload clear and a
            // non-empty message.
            Assert.True(last.IsError);
            Assert.False(last.IsDownload);
            Assert.NotEqual("", last.LastErrorMesseage);
        }

        [Fact]
        public void SettingsFileValuesAreTypedAndMissingOrBadOnesFallBack()
        {
            string file = Path.Combine(Helper.TempDir(), "a.config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                "<add key=\"Count\" value=\"12\" /><add key=\"Rate\" value=\"12.5\" /><add key=\"On\" value=\"True\" />" +
                "<add key=\"Wait\" value=\"1:30:00\" /></appSettings></configuration>");
            // Count parses as an int; Rate's 12.5 and the missing None key both fall back to 0.
            CAppSettingsWrapper settings = new CAppSettingsWrapper(file);
            Assert.Equal(12, settings.GetIntSetting("Count"));
            Assert.Equal(0, settings.GetIntSetting("Rate"));
            Assert.Equal(0, settings.GetIntSetting("None"));
            Assert.True(settings.GetBoolSetting("On"));
            // "1:30:00" parses as hours, minutes and seconds, giving 90 minutes; On's "True" is no
            // TimeSpan and gives TimeSpan.Zero.
            Assert.Equal(TimeSpan.FromMinutes(90), settings.GetTimeSpanSetting("Wait"));
            Assert.Equal(TimeSpan.Zero, settings.GetTimeSpanSetting("On"));
        }

        [Fact]
        public void TraceLogAppendsMessageAndExceptionInShiftJis()
        {
            // A fresh module name gives the log its own folder under CCorePack.TempPath, so Single
            // finds exactly one file.
            string module = "Tests" + Guid.NewGuid().ToString("N");
            CTraceLog log = new CTraceLog(false, module);
            log.WriteTraceLog("一件目", null);
            log.WriteTraceLog("二件目", new InvalidOperationException("原因"));
            // The file is read back as Shift-JIS, so the Japanese text and exception message match
            // only if they were written in that encoding.
            string text = File.ReadAllText(Directory.GetFiles(Path.Combine(CCorePack.TempPath, module)).Single(), Encoding.GetEncoding("Shift-JIS"));
            Assert.Contains("一件目", text);
            Assert.Contains("二件目", text);
            Assert.Contains("System.InvalidOperationException: 原因", text);
            // Removing the module folder keeps the temp path from filling with logs across runs.
            Directory.Delete(Path.Combine(CCorePack.TempPath, module), true);
        }

        [Fact]
        public void DonationCheckIsRefusedByTheStandIn()
        {
            CStoryDonation donation = new CStoryDonation();
            // The check gives no supporter, an empty key and an empty expiration for any ID passed
            // in.
            CSupporter supporter = donation.GetDonation("any");
            Assert.False(supporter.IsSupporter);
            Assert.Equal("", supporter.AppKey);
            Assert.Equal("", donation.GetExpiration());
        }

        [Fact]
        public void StatementsRunThroughDBAccessAndAFailedOneGivesMinusOne()
        {
            DBAccess db = new DBAccess(System.Configuration.ConfigurationManager.AppSettings["DBConnection"]);
            try
            {
                db.ExecuteNonQuery("CREATE TABLE season (name NVARCHAR(10))");
                // One INSERT with two value rows reports 2 affected rows.
                Assert.Equal(2, db.ExecuteNonQuery("INSERT INTO season VALUES ('春'), ('夏')"));
                var names = new System.Collections.Generic.List<string>();
                using (var reader = db.ExecuteReader("SELECT name FROM season"))
                {
                    while (reader.Read()) names.Add(reader.GetString(0));
                }
                Assert.Equal(new[] { "春", "夏" }, names);
                // A statement against a table that does not exist returns -1 and leaves an error
                // text naming the table in strError.
                Assert.Equal(-1, db.ExecuteNonQuery("DELETE FROM none"));
                Assert.Contains("none", db.strError);
            }
            finally
            {
                // Close runs even when an assertion fails.
                db.Close();
            }
        }
    }
}
