/*
 * Appends timestamped messages, optionally with exception text, to a log file under the temp path
 * in a folder named after a module. Each instance fixes its folder and a per-minute file name when
 * it is constructed. The static Write helpers build a fresh instance for every call, so all
 * messages written within one minute go to the same file, and the next minute starts a new one.
 */
using System;
using System.Text;

namespace CorePack
{
    /// <summary>
    /// トレースログ出力のクラス
    /// </summary>
    public class CTraceLog
    {
        /// <summary>
        /// Set once per constructor: TempPath\module\ErrorLog for error logs, TempPath\module
        /// otherwise.
        /// </summary>
        private readonly string strLogFolder;                            //　トレースログの出力フォルダー
        private readonly string strModuleName;                           // モジュール名
        /// <summary>
        /// The name has minute resolution (yyyyMMddHHmm.log), so instances created in the same
        /// minute share one file.
        /// </summary>
        private readonly string strTraceFileName;                        // トレースログのファイル名
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTraceLog()
        {
            // モジュール名
            strModuleName = CCorePack.GetFileName(CCorePack.AppFileName);
            //ログフォルダーのパス
            strLogFolder = CCorePack.TempPath + "\\" + strModuleName + "\\ErrorLog";

            //ログファイルの名前
            System.DateTime dtmNow = System.DateTime.Now;
            strTraceFileName = dtmNow.ToString("yyyyMMddHHmm") + ".log";
        }
        /// <summary>
        /// コンストラクタ(エラーログを作成する)
        /// </summary>
        /// <param name="bError">true ErrorLogへ出力</param>
        public CTraceLog(bool bError)
        {
            // モジュール名
            strModuleName = CCorePack.GetFileName(CCorePack.AppFileName);
            // The parameterless constructor behaves the same as passing true here.
            if (bError == true)
            {
                //ログフォルダーのパス
                strLogFolder = CCorePack.TempPath + "\\" + strModuleName + "\\ErrorLog";
            }
            else
            {
                strLogFolder = CCorePack.TempPath + "\\" + strModuleName;
            }
            //ログファイルの名前
            System.DateTime dtmNow = System.DateTime.Now;
            strTraceFileName = dtmNow.ToString("yyyyMMddHHmm") + ".log";
        }
        /// <summary>
        /// コンストラクタ(モジュール名指定)
        /// </summary>
        /// <param name="bError">true ErrorLogへ出力</param>
        /// <param name="objModuleName">モジュール名</param>
        public CTraceLog(bool bError, string objModuleName)
        {
            // モジュール名
            strModuleName = objModuleName;
            // The given name becomes the folder segment in place of the name derived from the
            // application file.
            if (bError == true)
            {
                //ログフォルダーのパス
                strLogFolder = CCorePack.TempPath + "\\" + strModuleName + "\\ErrorLog";
            }
            else
            {
                strLogFolder = CCorePack.TempPath + "\\" + strModuleName;
            }
            //ログファイルの名前
            System.DateTime dtmNow = System.DateTime.Now;
            strTraceFileName = dtmNow.ToString("yyyyMMddHHmm") + ".log";
        }

        /// <summary>
        /// エラーログの書き込み処理
        /// </summary>
        /// <param name="strMsg">メッセージ</param>
        public void WriteTraceLog(string strMsg, Exception ex)
        {
            // ログフォルダーの作成
            try { System.IO.Directory.CreateDirectory(strLogFolder); }
            catch { }

            //トレースログの出力
            try
            {
                //トレースログのパス
                string strTracePath = strLogFolder + "\\" + strTraceFileName;
                //メッセージの句切り
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + System.Environment.NewLine + strMsg;

                // ex.ToString() adds the exception type, message and stack trace below the
                // message; passing null writes the message alone.
                if (ex != null)
                {
                    strMessage = strMessage + System.Environment.NewLine + ex.ToString();
                }

                // StreamWriter を取得 第２は上書きの有無
                using (System.IO.StreamWriter objST = new System.IO.StreamWriter(strTracePath, true, System.Text.Encoding.GetEncoding("Shift-JIS")))
                {
                    // The writer opens in append mode with Shift-JIS encoding, and each entry is
                    // written as one block. Any failure in creating the folder or writing is
                    // swallowed, so logging never throws to the caller.
                    objST.WriteLine(strMessage);
                }

            }
            catch { }
        }

        /// <summary>
        /// 静的メソッドトレースログの書き込み処理
        /// </summary>
        /// <param name="strMsg">メッセージ</param>
        public static void Write(string strMsg, Exception ex)
        {
            // 自分自身のクラスをインスタンス化 //
            CTraceLog objTraceLog = new CTraceLog();

            // メンバメソッドの呼出し //
            objTraceLog.WriteTraceLog(strMsg, ex);

            // Each call builds a fresh instance, so the file name follows the current minute
            // rather than a shared start time.
            objTraceLog = null;
        }
        /// <summary>
        /// 静的メソッドトレースログの書き込み処理
        /// </summary>
        /// <param name="strMsg">メッセージ</param>
        public static void Write(string strMsg)
        {
            // 自分自身のクラスをインスタンス化 //
            CTraceLog objTraceLog = new CTraceLog();

            // メンバメソッドの呼出し //
            objTraceLog.WriteTraceLog(strMsg, null);

            objTraceLog = null;
        }

    }
}
