/*
 * Reads delimited text as one string array per row, from a file, an open stream or a string. Both
 * Context methods use TextFieldParser, which handles quoted fields and trims white space. AllData
 * and ConvertData only split each line on the separator. Every reader is an iterator: nothing is
 * opened or read until the result is enumerated, and the file or stream is closed when enumeration
 * ends or the enumerator is disposed. The instance members share __stream, which Open replaces
 * with a new read-only FileStream on __FileName.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CorePack
{
    public class CSVManager
    {
        /// <summary>
        /// CSVファイルのファイル名
        /// </summary>
        private string __FileName;

        /// <summary>
        /// Streamをファイルからではなくストリームから取得したい場合
        /// </summary>
        private Stream __stream;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CSVManager()
        {
            __FileName = string.Empty;
            __stream = null;
        }
        /// <summary>
        /// ファイル名を指定してインスタンスを生成
        /// </summary>
        /// <param name="strFileName">ファイル名</param>
        public CSVManager(string strFileName)
        {
            __FileName = strFileName;
            // The file is opened at once, so a missing file throws here in the constructor.
            __stream = Open();
        }

        public System.IO.Stream Open(string strFileName)
        {
            __FileName = strFileName;
            __stream = Open();
            return __stream;
        }
        public System.IO.Stream Open()
        {
            // A stream opened before is closed first, so its file handle is not left open.
            __stream?.Dispose();
            // FileShare.Read lets other readers open the file at the same time but blocks writers.
            __stream = new System.IO.FileStream(__FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            return __stream;
        }

        /// <summary>
        /// CSVファイルの内容を１行ずつ取得する
        /// </summary>
        public IEnumerable<string[]> Context(System.IO.Stream stream, string separator = ",", Encoding encoding = null)
        {
            // With no stream given, the file named in the constructor or in Open(string) is
            // opened. After the parameterless constructor that name is empty, and opening throws.
            if (stream == null)
            {
                __stream = Open();
                if ( __stream == null )
                    yield break;
            }
            else
            {
                __stream = stream;
            }
            // The third argument turns on byte-order-mark detection, which can override the given
            // encoding. The fourth, false, makes disposing the parser also close the stream, so a
            // stream passed in is closed when enumeration ends.
            using (var parser = new TextFieldParser(__stream, encoding ?? Encoding.UTF8,true,false))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters    = new string[] { separator };
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace            = true;

                while ( !parser.EndOfData )
                {
                    // A quoted field may contain the separator or line breaks, so one returned
                    // array can cover several physical lines.
                    var values = parser.ReadFields( );
                    yield return values;
                }
            };
        }

        /// <summary>
        /// CSVファイルの内容を１行ずつ取得する
        /// </summary>
        /// <returns>CSVファイルから読み込んだ１行の分割文字列配列</returns>
        public static IEnumerable<string[]> Context(string strFileName, string separator = ",", Encoding encoding = null)
        {

            using (Stream stream = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            using (var parser = new TextFieldParser(stream, encoding ?? Encoding.UTF8, true, false))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters    = new[] { separator };
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace            = true;

                while ( !parser.EndOfData )
                {
                    var values      = parser.ReadFields( );
                    yield return values;
                }
            };
        }

        /// <summary>
        /// CSVファイルの内容を１行ずつ取得する
        /// </summary>
        /// <returns>CSVファイルから読み込んだ１行の分割文字列配列</returns>
        public static IEnumerable<string[]> AllData(string strFileName, string separator = ",", Encoding encoding = null, string beforeString = "", string afterString = "", StringSplitOptions opt = StringSplitOptions.None)
        {

            using (StreamReader sr = new StreamReader(strFileName, encoding ?? Encoding.UTF8))
            {
                while(!sr.EndOfStream)
                {
                    // There is no quote handling, so "a,\"b,c\"" yields three fields. beforeString
                    // and afterString wrap each line before the split, so with "[" and "]" the
                    // line "a,b" gives "[a" and "b]".
                    string[] values = (beforeString + sr.ReadLine() + afterString).Split(new String[] { separator }, opt);
                    yield return values;
                }
            };
        }
        /// <summary>
        /// CSVファイルの内容を１行ずつ取得する
        /// </summary>
        /// <returns>CSVファイルから読み込んだ１行の分割文字列配列</returns>
        public static IEnumerable<string[]> ConvertData(string text, string separator = ",", string beforeString = "", string afterString = "", StringSplitOptions opt = StringSplitOptions.None, string NewLine = "")
        {
            string nl;
            if (NewLine == "")
                nl = System.Environment.NewLine;
            else
                nl = NewLine;

            // opt also applies to this line split, so RemoveEmptyEntries drops blank lines too.
            // With NewLine "\n", "a,b\n\nc" yields ["a","b"] and then ["c"].
            foreach(string line in text.Split(new String[] { nl }, opt))
            {
                string[] values = (beforeString + line + afterString).Split(new String[] { separator }, opt);
                yield return values;
            }
        }
    }
}
