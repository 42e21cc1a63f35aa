/*
 * Carries one remote file through listing and download. It holds where the file lives, where to
 * save it, its listing data, and the download progress that the worker download updates and
 * FtpDownload subscribers read.
 */
using System;

namespace CorePack
{
    /// <summary>
    /// FTPのファイル情報を扱うクラス
    /// </summary>
    public class FtpFile
    {
        public string ServerPath { get; set; }
        public string ServerFileName { get; set; }

        public string SaveFileName { get; set; }

        /// <summary>
        /// format「MMM dd HH:mm」
        /// </summary>
        public string FileDateTime { get; set; }

        /// <summary>
        /// timestamperest/file MDTM
        /// </summary>
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Fixed at 1 for entries listed with NLST.
        /// </summary>
        public long FileSize { get; set; }

        public bool IsDownload { get; set; }

        /// <summary>
        /// Cumulative bytes written so far.
        /// </summary>
        public long DownloadSize { get; set; }



        /// <summary>
        /// イベントで利用する情報
        /// </summary>
        public string EventMesseage { get; set; }

        public string FtpMesseage { get; set; }

        public bool IsError { get; set; }

        public string LastErrorMesseage { get; set; } = string.Empty;

        public FtpFile()
        {

        }
    }

}
