/*
 * Shared helpers of the suite: well-known folders, file-name pieces, launching a file, program or
 * web page through the shell, random names and appending text to a file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace CorePack
{
    public static class CCorePack
    {
        /// <summary>
        /// One Random shared by all callers; GetRandomString locks it because Random is not
        /// thread-safe.
        /// </summary>
        private static readonly Random random = new Random();

        public static string LocalApplicationDataPath => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        public static string MyDocumentsPath => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        public static string MyVideosPath => Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
        public static string ProgramFilesPath => Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        /// <summary>
        /// The trailing separator is trimmed, so callers add their own before a file name.
        /// </summary>
        public static string TempPath => Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
        /// <summary>
        /// Falls back to the executing assembly when GetEntryAssembly returns null.
        /// </summary>
        public static string AppFileName => (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location;

        public static string GetAssemblyPath()
        {
            return Path.GetDirectoryName(AppFileName);
        }
        public static string GetFilePath(string strFileName)
        {
            // An empty name returns "" instead of reaching Path.GetDirectoryName, which rejects an
            // empty string on .NET Framework.
            return strFileName == "" ? "" : Path.GetDirectoryName(strFileName);
        }
        public static string GetFileName(string strFileName)
        {
            return Path.GetFileName(strFileName);
        }
        public static string GetFileNameWithoutExtension(string strFileName)
        {
            return Path.GetFileNameWithoutExtension(strFileName);
        }
        public static string GetFileExtension(string strFileName)
        {
            return Path.GetExtension(strFileName);
        }

        /// <summary>
        /// 文字列をランダムに作成（英数字）
        /// </summary>
        public static string GetRandomString(int iLength)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            // Each character is drawn from the 62 letters and digits; a length of 0 gives "", and
            // a negative length makes StringBuilder throw.
            var sb = new StringBuilder(iLength);
            lock (random)
            {
                for (int i = 0; i < iLength; i++)
                {
                    sb.Append(chars[random.Next(chars.Length)]);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 接頭語に日時と乱数を付けた、重ならないファイル名
        /// </summary>
        public static string GetSecretFileName(string strPrefix)
        {
            // The prefix is followed by 17 digits of local time down to milliseconds and 4 random
            // characters, so the result is 21 characters longer than the prefix.
            return strPrefix + DateTime.Now.ToString("yyyyMMddHHmmssfff") + GetRandomString(4);
        }

        /// <summary>
        /// ファイル・プログラム・URLをシェルで開く（開けないときは null）
        /// </summary>
        public static Process Shell(string strFileName)
        {
            return Shell(strFileName, "");
        }
        public static Process Shell(string strFileName, string strParam)
        {
            try
            {
                // With UseShellExecute, documents and URLs open in their associated program; any
                // failure is written to the console and returns null instead of throwing.
                return Process.Start(new ProcessStartInfo(strFileName, strParam) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }
        /// <summary>
        /// bRun が true のときは終了を待つ。ファイル名が空なら引数をそのまま開く
        /// </summary>
        public static Process Shell(bool bRun, string strFileName, string strParam)
        {
            // An empty file name means strParam itself is opened, with no arguments.
            Process process = strFileName == "" ? Shell(strParam) : Shell(strFileName, strParam);
            // Process.Start can return null when no new process is started, so the wait happens
            // only when a process came back.
            if (bRun && process != null)
            {
                process.WaitForExit();
            }
            return process;
        }

        /// <summary>
        /// テキストをファイルへ書き込む（bAppend で追記、encoding が null なら UTF-8）
        /// </summary>
        public static bool SaveFile(string strFileName, string strText, bool bAppend, Encoding encoding)
        {
            try
            {
                string strFolder = Path.GetDirectoryName(strFileName);
                // A bare file name has an empty directory, which CreateDirectory would reject, so
                // it is skipped.
                if (!string.IsNullOrEmpty(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }
                // With a null encoding, Encoding.UTF8 is used, which writes a byte-order mark at
                // the start of a new file.
                using (var sw = new StreamWriter(strFileName, bAppend, encoding ?? Encoding.UTF8))
                {
                    sw.Write(strText);
                }
                return true;
            }
            catch (Exception e)
            {
                // Every failure, from creating the folder to writing, is reported only as false
                // plus a console line.
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
