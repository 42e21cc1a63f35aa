using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace CorePack
{
    /// <summary>
    /// FTPクラス
    /// </summary>
    public class CFTPManager : Ftp
    {
        /// <summary>
        /// Leaves the address and credentials empty through the base constructor; only tracing is
        /// chosen here.
        /// </summary>
        public CFTPManager(Boolean bTrace = false)
        {
            this.Trace = bTrace;
        }

        /// <summary>
        /// FTP通信用のコンストラクタ
        /// </summary>
        /// <param name="ftpId">FTPのユーザＩＤ</param>
        /// <param name="ftpPaswd">FTPのパスワード</param>
        /// <param name="ftpPort">FTPポート番号</param>
        /// <param name="ftpKeepAlive">KeepAlive（falseでログアウトしにくい）</param>
        /// <param name="ftpTimeout">タイムアウト時間（５分）</param>
        /// <param name="Details">true List false NLST</param>
        /// <param name="bTrace">true トレースログを書き出す</param>
        /// <param name="listPattern">ディテールズ用のアプリケーション</param>
        public CFTPManager(string ftpId, string ftpPaswd, int ftpPort = 21, Boolean ftpKeepAlive = false, bool ftpUseBinary = true, bool ftpUsePassive = true, int ftpTimeout = 300000, Boolean Details = true, Boolean bTrace = false, string listPattern = @"(?<permissions>[-rwx]+)\s+(?<links>\d+)\s+(?<owner>\w+)\s+(?<group>\w+)\s+(?<size>\d+)\s+(?<month>\w+)\s+(?<day>\d+)\s+(?<time>\d+:\d+)\s+(?<name>.+)")
        {
            this.ServerAddress = string.Empty;
            this.UserId = ftpId;
            this.Passwd = ftpPaswd;

            this.Port = ftpPort;
            this.KeepAlive = ftpKeepAlive;
            this.UseBinary = ftpUseBinary;
            this.UsePassive = ftpUsePassive;
            this.Timeout = ftpTimeout;
            this.Trace = bTrace;
            this.ListDirectoryDetails = Details;
            // An empty string keeps the base class's default Pattern, and any other value replaces
            // it. The default here adds a group column and names its clock field time, which
            // GetFileList reads for FileDateTime.
            if (string.Empty != listPattern)
            {
                this.Pattern = listPattern;
            }
        }
    }

    public class Ftp
    {

        /// <summary>
        /// デリゲート
        /// </summary>
        public delegate void FtpDownloadEventHandler<T>(T args);
        /// <summary>
        /// Raised once per chunk read by the worker download and once at completion, with the same
        /// FtpFile each time. IsDownload is true on progress calls and false on the final call.
        /// </summary>
        public event FtpDownloadEventHandler<FtpFile> FtpDownload;

        public string ServerAddress { get; set; }

        public string UserId { get; set; }

        public string Passwd { get; set; }

        public bool KeepAlive { get; set; }

        // true トレースログを書き出す
        public bool Trace { get; set; }

        /// <summary>
        /// Used as FtpWebRequest.Timeout; the parameterized constructors default it to 300000
        /// instead.
        /// </summary>
        public int Timeout { get; set; } = 30000;  // ミリ秒

        public int Port { get; set; } = 21;

        public bool UseBinary { get; set; } = true;

        public bool UsePassive { get; set; } = true;

        // true List false NLST
        public bool ListDirectoryDetails { get; set; } = true;

        /// <summary>
        /// Evaluated per instance at construction. TraceLog writes one file per day here, named
        /// with a caller-given prefix.
        /// </summary>
        public string TraceLogFolder { get; set; } = Application.StartupPath + @"\Trace";       // トレースログの出力フォルダー

        // ディテールのパターン
        public string Pattern { get; set; } = @"(?<permissions>[-rwx]+)\s+(?<links>\d+)\s+(?<owner>\w+)\s+(?<size>\d+)\s+(?<month>\w+)\s+(?<day>\d+)\s+(?<time>\d+:\d+)\s+(?<name>.+)";

        public Ftp()
        {
            ServerAddress = string.Empty;
            UserId = string.Empty;
            Passwd = string.Empty;
        }

        /// <summary>
        /// FTP通信用のコンストラクタ
        /// </summary>
        /// <param name="ftpId">FTPのユーザＩＤ</param>
        /// <param name="ftpPaswd">FTPのパスワード</param>
        /// <param name="ftpPort">FTPポート番号</param>
        /// <param name="ftpKeepAlive">KeepAlive（falseでログアウトしにくい）</param>
        /// <param name="ftpTimeout">タイムアウト時間（５分）</param>
        /// <param name="bDetails">true List false NLST</param>
        /// <param name="bTrace">true トレースログを書き出す</param>
        public Ftp(string ftpId, string ftpPaswd, int ftpPort = 21, Boolean ftpKeepAlive = false, bool ftpUseBinary = true, bool ftpUsePassive = true, int ftpTimeout = 300000, Boolean bDetails = true, Boolean bTrace = false)
        {
            this.ServerAddress = string.Empty;
            this.UserId = ftpId;
            this.Passwd = ftpPaswd;

            this.Port = ftpPort;
            this.KeepAlive = ftpKeepAlive;
            this.UseBinary = ftpUseBinary;
            this.UsePassive = ftpUsePassive;
            this.Timeout = ftpTimeout;
            this.Trace = bTrace;
            this.ListDirectoryDetails = bDetails;
        }

        FtpWebResponse Connect(string url, string method, Action<FtpWebRequest> action = null)
        {
            string strUrl = "";
            if (string.Empty == url)
            {
                strUrl = "ftp://" + this.ServerAddress + ":" + this.Port.ToString();
            }
            else
            {
                strUrl = "ftp://" + this.ServerAddress + ":" + this.Port.ToString() + "/" + url;
            }

            if (Trace == true) { TraceLog(strUrl, "Connect", "FtpManager_"); }
            FtpWebRequest req = WebRequest.Create(strUrl) as FtpWebRequest;

            // binary
            req.UseBinary = true;

            req.Method = method;
            req.Credentials = new NetworkCredential(this.UserId, this.Passwd);

            req.KeepAlive = this.KeepAlive; // コネクションをクローズしない，かつ USER/PASS コマンドを省略
            // This property value replaces the binary default set just above.
            req.UseBinary = this.UseBinary;
            req.UsePassive = this.UsePassive;
            req.Timeout = this.Timeout;

            if (action != null) action(req);
            FtpWebResponse res;
            try
            {
                res = req.GetResponse() as FtpWebResponse;
            }
            catch (Exception ex)
            {
                if (Trace == true) { TraceLog(ex.Message, "Connect", "FtpManager_"); }
                throw;
            }

            return res;
        }

        /// <summary>
        /// With LIST, each line that matches Pattern becomes an FtpFile, and other lines such as a
        /// total header are dropped. With NLST, every line becomes an entry. A second pass then
        /// issues one MDTM request per name that has a dot after its first character, to fill
        /// LastModified. Each entry keeps serverPath as ServerPath and the bare name as
        /// ServerFileName.
        /// </summary>
        public List<FtpFile> GetFileList(string serverPath = "")
        {
            // 結果の読み込み
            List<FtpFile> list = new List<FtpFile>();
            List<string> listString = new List<string>();

            // 動作モード
            string strMethod = "";
            if (this.ListDirectoryDetails == true)
            {
                strMethod = "LIST";
            }
            else
            {
                strMethod = "NLST";
            }
            if (Trace == true) { TraceLog(strMethod, "GetFileList", "FtpManager_"); }

            // An empty serverPath lists the server's root URL.
            using (FtpWebResponse res = this.Connect(serverPath ,strMethod))
            using (System.IO.Stream st = res.GetResponseStream())
            using (System.IO.StreamReader sr = new System.IO.StreamReader(st))
            {
                string line;
                while (false == sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    Console.WriteLine(line);
                    if (Trace == true) { TraceLog(line, "GetFileList", "FtpManager_");}
                    if (this.ListDirectoryDetails== true)
                    {
                        var m = Regex.Match(line, this.Pattern);
                        if (m.Success)
                        {
                            string strFileName;
                            long iFileSize;
                            string strFileDateTime;

                            try
                            {
                                // For the line -rw-r--r-- 1 u g 1234 Jan 5 12:34 a.txt and the
                                // CFTPManager default pattern, name is a.txt, size is 1234 and
                                // FileDateTime is Jan 5 12:34.
                                strFileName = m.Groups["name"].Value;
                            }
                            catch (Exception ex)
                            {
                                strFileName = "";
                                if (Trace == true) { TraceLog(ex.Message, "GetFileList", "FtpManager_"); }
                            }
                           
                            try
                            {
                                // A size that does not parse, or that overflows Int64, is recorded
                                // as 0 instead of failing the listing.
                                iFileSize = Int64.Parse(m.Groups["size"].Value);
                            }
                            catch (Exception ex)
                            {
                                iFileSize = 0;
                                if (Trace == true) { TraceLog(ex.Message, "GetFileList", "FtpManager_"); }
                            }
                           
                            try
                            {
                                // A group name absent from Pattern yields an empty Value rather
                                // than an exception, so a missing part leaves a gap in the string
                                // instead of reaching the catch.
                                strFileDateTime = m.Groups["month"].Value + " " + m.Groups["day"].Value + " " + m.Groups["time"].Value;
                            }
                            catch (Exception ex)
                            {
                                strFileDateTime = "";
                                if (Trace == true) { TraceLog(ex.Message, "GetFileList", "FtpManager_"); }
                            }
                            
                            FtpFile ftpFile = new FtpFile
                            {
                                ServerPath = serverPath,
                                ServerFileName = strFileName,
                                FileSize = iFileSize,
                                FileDateTime = strFileDateTime
                            };
                            list.Add(ftpFile);
                        }
                    }
                    else
                    
                    {
                        string dst;
                        // NLST may return paths, so everything up to the first slash is cut:
                        // in/a.txt becomes a.txt. Only the first slash counts, so a/b/c becomes
                        // b/c.
                        int n = line.IndexOf("/");
                        if (n != -1)
                        {
                            dst = line.Substring(n + 1);
                        }
                        else
                        {
                            dst = line;
                        }
                        if (Trace == true) { TraceLog(dst, "GetFileList", "FtpManager_"); }

                        // NLST gives no size or date, so FileSize is fixed at 1 and FileDateTime
                        // is left empty.
                        FtpFile ftpFile = new FtpFile
                        {
                            ServerPath = serverPath,
                            ServerFileName = dst,
                            FileSize = 1,
                            FileDateTime = ""
                        };
                        list.Add(ftpFile);
                    }
                }
            }

            //フォーマット
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    // Names whose first dot comes after index 0 get an MDTM request. Names with no
                    // dot, or that start with a dot such as .profile, keep the default
                    // LastModified.
                    if (0 < list[i].ServerFileName.IndexOf("."))
                    {
                        string strServerFile = serverPath + "/" + list[i].ServerFileName;

                        if (Trace == true) { TraceLog(strServerFile, "GetDateTimestamp", "FtpManager_"); }

                        // The timestamp is read from the response's LastModified. A WebException
                        // for one entry is traced and the loop goes on, while any other exception
                        // type ends the whole call.
                        using (FtpWebResponse res = this.Connect(strServerFile, "MDTM"))
                        {
                            var dt = res.LastModified;
                            list[i].LastModified = dt;
                            if (Trace == true) { TraceLog(dt.ToString(), "GetDateTimestamp", "FtpManager_"); }
                        }

                        Console.WriteLine("ServerPath:" + list[i].ServerPath);
                        Console.WriteLine("ServerFileName:" + list[i].ServerFileName);
                        Console.WriteLine("FileSize:" + list[i].FileSize.ToString());
                        Console.WriteLine("FileDateTime:" + list[i].FileDateTime);
                        Console.WriteLine("LastModified:" + list[i].LastModified.ToString());
                    }
                }
                catch (WebException ex)
                {
                    if (Trace == true) { TraceLog(ex.Message, "GetFileList", "FtpManager_"); }
                }
            }

            return list;
        }

        /// <summary>
        /// a. ファイル単位のダウンロード
        /// </summary>
        /// <param name="ftpFile">ダウンロード情報クラス</param>
        public void DownloadFile(FtpFile ftpFile)
        {
            if (Trace == true) { TraceLog("Start:" + ftpFile.ServerPath, "DownloadFile", "FtpManager_"); }
            // ServerPath alone is passed as the remote path, so here it must already name the
            // file; the worker path instead appends ServerFileName.
            this.DownloadFile(ftpFile.ServerPath, ftpFile.SaveFileName);
            if (Trace == true) { TraceLog("Finish", "DownloadFile", "FtpManager_"); }
        }

        public void DownloadFile(string serverPath, string target)
        {
            if (Trace == true) { TraceLog("Start:" + serverPath, "DownloadFile", "FtpManager_"); }

            // File.Create runs only after Connect succeeds, so a failed RETR leaves no file
            // behind, and an existing target is truncated.
            using (FtpWebResponse res = this.Connect(serverPath, "RETR"))
            using (System.IO.Stream resStream = res.GetResponseStream())
            using (System.IO.FileStream fs = System.IO.File.Create(target))
                resStream.CopyTo(fs);

            if (Trace == true) { TraceLog("Finish", "DownloadFile", "FtpManager_"); }
        }

        /// <summary>
        /// a. ファイル単位のダウンロード（Worker）
        /// </summary>
        /// <param name="ftpFile">ダウンロード情報クラス</param>
        public void DownloadFileWorker(FtpFile ftpFile)
        {
            // Runs the download on a BackgroundWorker and waits for it; events reach FtpDownload
            // through the ProgressChanged and RunWorkerCompleted handlers.
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            // 進捗状況を報告する機能を付ける。
            bw.WorkerReportsProgress = true;

             //バックグラウンドで行う処理を記述
            bw.DoWork += new DoWorkEventHandler(BackgroundDownloadWorker_DoWork);
            // 進捗状況が変更された場合に呼び出されるイベントサブルーチンを指定。変更されない場合は呼び出されない。WorkerReportsProgressプロパティをTrueに変更する必要があります。
            bw.ProgressChanged += new ProgressChangedEventHandler(BackgroundDownloadWorker_ProgressChanged);
            //完了後の処理を記述
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundDownloadWorker_RunWorkerCompleted);

            // 非同期処理を開始
            bw.RunWorkerAsync(ftpFile);

            // Spins until IsBusy turns false, so the method returns only after the worker has
            // finished; DoEvents lets a completion posted to this (UI) thread run.
            do
            {
                Application.DoEvents();
            } while (bw.IsBusy);

            bw.Dispose();



        }

        /// <summary>
        /// a. ファイル単位のダウンロード（Worker）のイベント処理
        /// </summary>
        private void BackgroundDownloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result is the FtpFile that the DoWork handler stored. IsDownload is reset to false
            // so subscribers can tell this final event from the progress events.
            FtpFile objFtpFile = e.Result as FtpFile;
            objFtpFile.IsDownload = false;
            this.FtpDownload?.Invoke(objFtpFile);
        }

        private void BackgroundDownloadWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            // UserState carries the shared FtpFile. The percentage that DoWork passes is always 0,
            // so progress has to be read from DownloadSize.
            FtpFile objFtpFile = e.UserState as FtpFile;
            this.FtpDownload?.Invoke(objFtpFile);
        }

        /// <summary>
        /// a. ファイル単位のダウンロード（Worker）の処理
        /// </summary>
        private void BackgroundDownloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // 受け渡されたデータ
            FtpFile objFtpFile = e.Argument as FtpFile;

            // 送信側の取得
            BackgroundWorker bw = sender as BackgroundWorker;

            if (Trace == true) { TraceLog("Start:" + objFtpFile.ServerFileName, "DownloadWorker", "FtpManager_"); }

            // Running byte total. The remote path is ServerPath and ServerFileName joined by a
            // slash, and the local file is SaveFileName, truncated if it already exists.
            Int64 iTotalCount = 0;

            // 処理
            // A failed download ends with IsError and its message on the final event.
            try
            {
            using (FtpWebResponse res = this.Connect(objFtpFile.ServerPath + "/" + objFtpFile.ServerFileName, "RETR"))
            using (System.IO.Stream resStream = res.GetResponseStream())
            using (System.IO.FileStream fs = System.IO.File.Create(objFtpFile.SaveFileName))
            {


                // Reads in chunks of up to 1024 bytes, and each chunk is written, added to the
                // total and reported. For a 2500-byte file read in full chunks, DownloadSize goes
                // 1024, 2048, 2500.
                byte[] bytes = new byte[1024];
                int iRead;
                while ((iRead = resStream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    iTotalCount += iRead;
                    fs.Write(bytes, 0, iRead);

                    objFtpFile.DownloadSize = iTotalCount;
                    objFtpFile.IsDownload = true;
                    bw.ReportProgress(0, objFtpFile);

                }
            }     
            }
            catch (Exception ex)
            {
                objFtpFile.IsError = true;
                objFtpFile.LastErrorMesseage = ex.Message;
            }

            if (Trace == true) { TraceLog("Finish:" + objFtpFile.ServerFileName, "DownloadWorker", "FtpManager_"); }

            // Handing the object back through Result lets the completion handler raise the final
            // event with it.
            e.Result = objFtpFile;
        }

        /// <summary>
        /// b. ディレクトリ指定のダウンロード
        /// </summary>
        /// <param name="url">ダウンロード情報クラス</param>
        /// <param name="target">ダウンロード情報クラス</param>
        public void DownloadFileList(string url, string target)
        {
            // Reads the NLST listing up to its end or its first blank line, then tries each entry
            // as a file with RETR. An entry whose RETR fails with a WebException is treated as a
            // folder: it is created locally and walked recursively.
            List<string> dirs = new List<string>();

            using (FtpWebResponse res = this.Connect(url, "NLST"))
            using (System.IO.Stream resStream = res.GetResponseStream())
            using (System.IO.StreamReader sr = new System.IO.StreamReader(resStream))
            {
                while (true)
                {
                    string dir = sr.ReadLine();
                    // ReadLine returns null at the end of the stream, which IsNullOrWhiteSpace
                    // also catches, so a blank line stops the listing early as well.
                    if (string.IsNullOrWhiteSpace(dir)) break;
                    dirs.Add(dir);
                }
            }

            foreach (var dir in dirs)
            {
                // Entries whose local path would resolve outside target, such as ..\x, are traced
                // and skipped.
                if (!IsUnderFolder(target, target + @"\" + dir))
                {
                    if (Trace == true) { TraceLog(dir, "DownloadFileList", "FtpManager_"); }
                    continue;
                }
                try
                {
                    // Connect runs before File.Create, so a folder entry whose RETR fails leaves
                    // no empty file in the way of CreateDirectory.
                    using (FtpWebResponse res = this.Connect(url + "/" + dir, "RETR"))
                    using (System.IO.Stream resStream = res.GetResponseStream())
                    using (System.IO.FileStream fs = System.IO.File.Create(target + @"\" + dir))

                        resStream.CopyTo(fs);
                }
                catch (WebException)
                {
                    System.IO.Directory.CreateDirectory(target + @"\" + dir);
                    // Each recursion goes one level deeper in both url and target, and it ends
                    // when a folder's listing holds only files.
                    this.DownloadFileList(url + "/" + dir, target + @"\" + dir);
                }
            }
        }

        /// <summary>
        /// パスがフォルダーの配下にあるかどうか
        /// </summary>
        private static bool IsUnderFolder(string folder, string path)
        {
            // The trailing backslash keeps a sibling such as C:\tab from passing for C:\t, and the
            // length test rejects the folder itself. For example, folder C:\t with path C:\t\..\x
            // resolves to C:\x and returns false. The comparison ignores case.
            string baseFull = Path.GetFullPath(folder + @"\");
            string full = Path.GetFullPath(path);
            return full.Length > baseFull.Length && full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// c-1. アップロード
        /// </summary>
        /// <param name="url">ＵＲＬまで</param>
        /// <param name="source">絶対パス名</param>
        public void UploadFileList(string url, string source)
        {
            // A folder is uploaded by sending each file in it, then by sending a MKD for each
            // subfolder followed by recursion, so the remote folder exists before its contents
            // arrive. A WebException from MKD is ignored and the recursion still runs.
            if ((System.IO.File.GetAttributes(source) & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(source);
                foreach (System.IO.FileInfo fi in di.GetFiles())
                {
                    this.UploadFileList(url + @"/" + fi.Name, fi.FullName);
                }
                foreach (System.IO.DirectoryInfo subdi in di.GetDirectories())
                {
                    try
                    {
                        FtpWebResponse fwr = this.Connect(url + @"/" + subdi.Name, "MKD");
                        fwr.Close();
                    }
                    catch (WebException)
                    {
                    }

                    this.UploadFileList(url + @"/" + subdi.Name, subdi.FullName);
                }

                return;
            }

            // A single file is sent with STOR, and url names the remote file itself. ContentLength
            // is set from the local length, and the body is written inside Connect's action,
            // before the response is requested.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(source))
            {
                FtpWebResponse res = this.Connect(url, "STOR", (req) =>
                {
                    req.ContentLength = fs.Length;
                    using (System.IO.Stream st = req.GetRequestStream())
                    {
                        fs.CopyTo(st);
                    }
                });
                res.Close();
            };

        }

        /// <summary>
        /// トレースログの書き込み
        /// </summary>
        /// <param name="Message">メッセージ</param>
        /// <param name="Method">メソッド名</param>
        /// <param name="ExtFileName">ファイル名の接頭語</param>
        private void TraceLog(string Message, string Method = "", string ExtFileName = "")
        {
            // Each entry is a time line with milliseconds, where FFF drops trailing zeros,
            // optionally followed by a tab and the method name, then the message. Entries go to
            // TraceLogFolder\<prefix>yyyyMMdd.log, giving one file per day per prefix.
            string strLog;
            if ("" == Method)
            {
                strLog = DateTime.Now.ToString("HH:mm:ss.FFF") + Environment.NewLine + Message + Environment.NewLine;
            }
            else
            {
                strLog = DateTime.Now.ToString("HH:mm:ss.FFF") + "\t" + Method + Environment.NewLine + Message + Environment.NewLine;
            }
            CCorePack.SaveFile(TraceLogFolder + "\\" + ExtFileName + DateTime.Now.ToString("yyyyMMdd") + ".log", strLog, true, null);
        }
    }
}
