/*
 * Example of the library jobs nothing else in the suite calls: CorePack's CSV, trace log, zip,
 * binary read, stream string, app settings, FTP and DBAccess, and StoryDonation's supporter check.
 * Started by run (beside this file), which starts a local FTP server and the SQL Server and donation
 * stand-ins.
 * Usage: LibraryExample.exe ftpPort
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using CorePack;
using StoryDonation;

namespace LibraryExample
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Header
    {
        public int Version;
        public short Count;
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string work = Path.Combine(Path.GetTempPath(), "LibraryExample");
            if (Directory.Exists(work)) Directory.Delete(work, true);
            Directory.CreateDirectory(Path.Combine(work, "folder", "sub"));

            // CSV
            string csv = Path.Combine(work, "list.csv");
            CCorePack.SaveFile(csv, "title,deadline\r\nspring,2027/03/31\r\n", false, Encoding.UTF8);
            foreach (string[] row in CSVManager.Context(csv, ",", Encoding.UTF8))
                Console.WriteLine("csv: " + string.Join(" | ", row));

            // Trace log
            CTraceLog.Write("example entry", new InvalidOperationException("example"));
            Console.WriteLine("trace log: " + CCorePack.TempPath + "\\" + CCorePack.GetFileName(CCorePack.AppFileName) + "\\ErrorLog");

            // Zip
            File.WriteAllText(Path.Combine(work, "folder", "sub", "a.txt"), "zipped");
            string zip = Path.Combine(work, "folder.zip");
            ZipFile.CreateFromDirectory(Path.Combine(work, "folder"), zip);
            CZipFileExtensionsEx.ExtractToDirectory(zip, Path.Combine(work, "unzipped"), true);
            Console.WriteLine("zip: " + File.ReadAllText(Path.Combine(work, "unzipped", "sub", "a.txt")));

            // Binary read
            string bin = Path.Combine(work, "header.bin");
            File.WriteAllBytes(bin, new byte[] { 2, 0, 0, 0, 7, 0, 0, 0 });
            Header header = BinaryRead.ReadBlock<Header>(bin);
            Console.WriteLine("binary: version " + header.Version + ", count " + header.Count);

            // Stream string
            using (MemoryStream stream = new MemoryStream())
            {
                CStreamString streamString = new CStreamString(stream);
                streamString.WriteString("ストーリー");
                stream.Position = 0;
                Console.WriteLine("stream " + CStreamString.StreamPipeName(1) + ": " + streamString.ReadString());
            }

            // App settings
            CAppSettingsWrapper settings = new CAppSettingsWrapper();
            Console.WriteLine("settings: " + settings.GetSetting("Title") + ", " + settings.GetIntSetting("Count") + ", " + settings.GetTimeSpanSetting("Interval"));

            // FTP: upload the folder, list it, download it back
            CFTPManager ftp = new CFTPManager("anonymous", "example@localhost", int.Parse(args[0])) { ServerAddress = "127.0.0.1" };
            ftp.UploadFileList("pub", Path.Combine(work, "folder"));
            foreach (FtpFile file in ftp.GetFileList("pub/sub"))
                Console.WriteLine("ftp list: " + file.ServerFileName + " " + file.FileSize);
            Directory.CreateDirectory(Path.Combine(work, "downloaded"));
            // The trailing slash makes the request change into the folder first, so NLST gives bare names.
            ftp.DownloadFileList("pub/sub/", Path.Combine(work, "downloaded"));
            Console.WriteLine("ftp download: " + File.ReadAllText(Path.Combine(work, "downloaded", "a.txt")));

            // DBAccess against the SQL Server stand-in: a table, two rows, read back, a failing statement
            DBAccess db = new DBAccess(settings.GetSetting("DBConnection"));
            db.ExecuteNonQuery("CREATE TABLE story (title NVARCHAR(50), deadline NVARCHAR(10))");
            Console.WriteLine("db insert: " + db.ExecuteNonQuery("INSERT INTO story VALUES ('spring', '2027/03/31'), ('summer', '2027/08/31')"));
            using (SqlDataReader reader = db.ExecuteReader("SELECT title, deadline FROM story ORDER BY title"))
            {
                while (reader.Read())
                    Console.WriteLine("db row: " + reader.GetString(0) + " " + reader.GetString(1));
            }
            Console.WriteLine("db missing table: " + db.ExecuteNonQuery("DELETE FROM none") + " " + db.strError);
            db.Close();

            // Supporter check (the stand-in refuses)
            CSupporter supporter = new CStoryDonation().GetDonation("example");
            Console.WriteLine("supporter: " + supporter.IsSupporter);
        }
    }
}
