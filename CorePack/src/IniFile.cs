/*
 * Reads and writes values in one INI file through the kernel32 private-profile functions, with the
 * file path fixed at construction. The two-key indexer reads with an empty default and writes
 * through WritePrivateProfileString, while GetValue reads with a default chosen by the caller.
 * Both reads use a 256-character buffer, so longer values come back truncated.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CorePack
{
    public class IniFile
    {
        /// <summary>
        /// A path without a directory is looked up by the profile functions in the Windows
        /// directory, so this should be a full path.
        /// </summary>
        private readonly string filePath;

        /// <summary>
        /// 讀取檔案class
        /// </summary>
        /// <param name="lpApplicationName">node的名稱</param>
        /// <param name="lpKeyName">node參數名稱</param>
        /// <param name="lpDefault">default值</param>
        /// <param name="lpReturnedstring">傳出來結果</param>
        /// <param name="nSize">傳出來結果的緩衝區大小</param>
        /// <param name="lpFileName">Ini檔案位置</param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName);

        /// <summary>
        /// 寫入檔案class
        /// </summary>
        /// <param name="lpApplicationName">node的名稱</param>
        /// <param name="lpKeyName">node參數名稱</param>
        /// <param name="lpstring">寫入的字串</param>
        /// <param name="lpFileName">Ini檔案位置</param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName);

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="filePath">OS輸出檔案完整路徑</param>
        public IniFile(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="section">Node名稱</param>
        /// <param name="key">key值</param>
        /// <returns>傳回字串</returns>
        public string this[string section, string key]
        {
            get
            {
                // Capacity is passed as nSize, so Windows copies at most 255 characters plus the
                // terminating null; a 300-character value comes back as its first 255.
                StringBuilder stringBuilder = new StringBuilder(256); //結果字串變數初始化

                //Function - 讀取Node的值
                GetPrivateProfileString(section, key, String.Empty, stringBuilder, stringBuilder.Capacity, filePath);
                // When the section or key is missing, the empty default is copied, so the result
                // cannot be told apart from a key whose value is empty.
                return stringBuilder.ToString();
            }
            // A null value makes WritePrivateProfileString delete the key from the section instead
            // of writing it.
            set
            {
                //Function - 寫入node值
                WritePrivateProfileString(section, key, value, filePath);
            }
        }

        /// <summary>
        /// 讀取Node的值
        /// </summary>
        /// <param name="section">Node</param>
        /// <param name="key">Parameter名稱</param>
        /// <param name="defaultvalue">預設值</param>
        /// <returns>傳回key值</returns>
        public string GetValue(string section, string key, string defaultvalue)
        {
            StringBuilder stringBuilder = new StringBuilder(256); //結果字串變數初始化
            // defaultvalue is copied when the key is absent, and a null default is treated by
            // Windows as an empty string.
            GetPrivateProfileString(section, key, defaultvalue, stringBuilder, stringBuilder.Capacity, filePath);
            return stringBuilder.ToString();
        }
    }
}
