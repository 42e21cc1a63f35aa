/*
 * Reads string settings either from the running program's own configuration or from a named
 * configuration file, then converts them to typed values. The constructor fixes the source through
 * bFlgApp: true means the program's settings and false means the mapped file. Every typed getter
 * goes through GetSetting and turns any exception into a fixed default. That exception may come
 * from a missing key, a null value or a bad format. As a result, callers cannot tell a stored zero
 * or false from a missing entry.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;

namespace   CorePack
{
    /// <summary>
    ///  App ConfigManagerクラスを簡易的に扱うためのラッパークラス
    /// </summary>
    public  class  CAppSettingsWrapper
    {
        /// <summary>
        /// Starts as false, so a parameterless constructor that fails also leaves GetSetting
        /// reading from config.
        /// </summary>
        private readonly bool bFlgApp;
        private readonly NameValueCollection _appSettings;
        private readonly Configuration       config;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public  CAppSettingsWrapper( )
        {
            _appSettings = new NameValueCollection( );
            try
            {
                _appSettings = ConfigurationManager.AppSettings;
                bFlgApp = true;
            }
            catch( Exception e )
            {
                // The error is only written to the console, and the object is still created.
                System.Console.WriteLine( e.Message );
            }
        }
        public  CAppSettingsWrapper( string strFileName )
        {
            _appSettings = new NameValueCollection( );
            try
            {
                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = strFileName };
                // ConfigurationUserLevel.None opens the file as given, without per-user settings
                // layered on top.
                config = ConfigurationManager.OpenMappedExeConfiguration( fileMap, ConfigurationUserLevel.None );
                bFlgApp = false;
            }
            catch ( Exception e )
            {
                System.Console.WriteLine( e.Message );
            }
        }

        /// <summary>
        /// キーを指定して，設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetSetting(string key)
        {
            if( !bFlgApp )
            {
                // For a key absent from the file the indexer returns null, and so does this, as
                // the application-settings path does.
                return config.AppSettings.Settings[key]?.Value;
            }
            else
            {
                return _appSettings[key];
            }
        }

        /// <summary>
        /// キーを指定して，int型へ型変換できる設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns>int型へ変換された結果</returns>
        public int GetIntSetting(string key)
        {
            try
            {
                return int.Parse(GetSetting(key));
            }
            catch
            {
                // Any failure yields 0, whether it is a missing key passing null to int.Parse or a
                // value such as "12.5".
                return 0;
            }
        }

        /// <summary>
        /// キーを指定して，float型へ型変換できる設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns>float型へ変換された結果</returns>
        public float GetFloatSetting(string key)
        {
            try
            {
                // float.Parse uses the current culture, so how "." and "," are read depends on the
                // machine's locale.
                return float.Parse(GetSetting(key));
            }
            catch
            {
                return 0.0f;
            }
        }

        /// <summary>
        /// キーを指定して，double型へ型変換できる設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns>double型へ変換された結果</returns>
        public double GetDoubleSetting(string key)
        {
            try
            {
                return double.Parse(GetSetting(key));
            }
            catch
            {
                return 0.0;
            }
        }

        /// <summary>
        /// キーを指定して，bool型へ型変換できる設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns>bool型へ変換された結果</returns>
        public bool GetBoolSetting(string key)
        {
            try
            {
                // bool.Parse accepts only "true" or "false" in any letter case, with surrounding
                // white space; "1" or "yes" yield false.
                return bool.Parse(GetSetting(key));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// キーを指定して，DateTime型へ型変換できる設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns>DateTime型へ変換された結果</returns>
        public DateTime? GetDateTimeSetting(string key)
        {
            try
            {
                return DateTime.Parse(GetSetting(key));
            }
            catch
            {
                // On failure the current time is returned, never null, even though the return type
                // allows null.
                return DateTime.Now;
            }
        }
        /// <summary>
        /// キーを指定して，TimeSpan型へ型変換できる設定値を取得します
        /// </summary>
        /// <param name="key"></param>
        /// <returns>TimeSpan型へ変換された結果</returns>
        public TimeSpan GetTimeSpanSetting(string key)
        {
            try
            {
                // TimeSpan.Parse reads forms such as "1:30:00" (1 h 30 min) or "2.03:00:00" (2
                // days 3 h); anything else yields TimeSpan.Zero.
                return TimeSpan.Parse(GetSetting(key));
            }
            catch
            {
                return TimeSpan.Zero;
            }
        }
    }
}
