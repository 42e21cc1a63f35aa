/*
 * Wraps the speech engine's HTTP API in blocking calls. Each public method builds a command path
 * and key/value pairs, and ResponsData turns them into a query string, sends the request through
 * the single HttpClient, waits for the reply and returns the body text or null. A request that
 * carries a JSON body is treated as synthesis, so its reply is kept as a stream in m_Stream and
 * exposed through BinaryFile. The usual order is SetAudioQuery for a text and speaker, then
 * SetSynthesis with that query, then reading BinaryFile.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

namespace VoiceVoxLib
{
    public partial class CVoiceVoxLib
    {
        /// <summary>
        /// Created once in the constructor and reused for every request this instance sends.
        /// </summary>
        private readonly HttpClient httpClient;

        // 基本URI
        private static readonly string baseUrl = "http://localhost:50021/";
        /// <summary>
        /// Assigned only on the JSON-body path of ResponsData, that is by SetSynthesis; it stays
        /// null until then and each later synthesis call replaces it.
        /// </summary>
        private Stream m_Stream;
        /// <summary>
        /// Raw reply text from the last GetSpeakers or SetAudioQuery call, or null when that
        /// request failed.
        /// </summary>
        private string m_responseJson;

        #region プロパティ -------------------------------------------

        /// <summary>
        /// プロパティ；バイナリファイル
        /// </summary>
        public Stream BinaryFile { get => m_Stream; }

        public string ResponseJson { get => m_responseJson; }

        #endregion

        /// <summary>
        /// Request生成
        /// </summary>
        /// <param name="method">POST,GET等</param>
        /// <param name="requestUrl">コマンド</param>
        /// <param name="strJson">コンテンツ</param>
        /// <returns>生成した元情報</returns>
        private HttpRequestMessage CreateRequest(HttpMethod method, string requestUrl, string strJson)
        {
            // HTTP メソッドとリクエストの送信先 URL を指定して HttpRequestMessage を初期化。
            HttpRequestMessage request = new HttpRequestMessage(method, requestUrl);

            return request;
        }
        
        /// <summary>
        /// VOICEVOX-ENGINE応答;文字列
        /// </summary>
        /// <param name="parameters">POSTキー情報</param>
        /// <returns></returns>
        private string ResponsData(HttpMethod method, string command, CParameter[] parameters, string strJson)
        {
            // ベースURI取得
            string requestUrl = baseUrl + command;

            // コマンド送信先
            if (parameters != null)
            {
                // Pairs are appended in array order: the first non-null one opens the query with
                // '?' and each later one adds '&', so {text=a, speaker=1} gives ?text=a&speaker=1.
                // Keys and values are copied as they are, so callers escape them first, as
                // SetAudioQuery does for the text.
                string strQuery = "";
                foreach (CParameter parameter in parameters)
                {
                    // Null entries are skipped, so an array holding only nulls leaves the URL
                    // without any query.
                    if (parameter != null)
                    {
                        if (strQuery == "")
                        {
                            strQuery = "?" + parameter.Key + "=" + parameter.Value;
                        }
                        else
                        {
                            strQuery = strQuery + "&" + parameter.Key + "=" + parameter.Value;
                        }
                    }
                }
                requestUrl += strQuery;
            }

            // Http要求生成
            var request = CreateRequest(method, requestUrl, "");

            // A non-empty JSON body marks the call as a synthesis request, whose reply is read as
            // a binary stream instead of text.
            var bBinary = false;

            // JSON送信
            if (strJson != "")
            {
                // コンテンツをPOST
                request.Content = new StringContent(strJson, System.Text.Encoding.UTF8, "application/json");
                bBinary = true;
            }

            string strResult;
            HttpStatusCode result;
            try
            {
                // The task is waited on through Result, so the calling thread blocks until the
                // reply arrives; a network error or failed read surfaces as an exception, and the
                // catch below returns null.
                var response = httpClient.SendAsync(request);

                // バイナリファイル
                if (bBinary)
                {
                    // The stream is stored before the status is checked, and the method then
                    // returns the text "200" rather than body text; a status other than OK still
                    // makes it return null, though m_Stream already holds that reply's stream.
                    m_Stream = response.Result.Content.ReadAsStreamAsync().Result;
                    strResult = "200";
                }
                else
                {
                    //JSONの場合
                    strResult = response.Result.Content.ReadAsStringAsync().Result;
                }

                // 戻り値確認
                result = response.Result.StatusCode;

            }
            catch
            {
                // 失敗
                return null;
            }

            // 200 以外は失敗
            if (!result.Equals(HttpStatusCode.OK))
            {
                // 失敗
                return null;
            }

            // 中身が無いと失敗
            if( string.IsNullOrEmpty(strResult))
            {
                // An empty text reply counts as failure, just like a bad status, so callers see
                // null in both cases.
                return null;
            }

            // 中身を返す
            return strResult;
        }

        /// <summary>
        /// VOICEVOX-ENGINE応答;文字列
        /// </summary>
        /// <param name="parameters">POSTキー情報</param>
        /// <returns></returns>
        private string ResponsData(HttpMethod method,  string command, CParameter[] parameters)
        {
            // Passing an empty string selects the text path, with no request body.
            return(ResponsData(method, command,parameters,""));
        }

        /// <summary>
        /// VOICEVOX-ENGINE応答;文字列
        /// </summary>
        /// <returns></returns>
        private string ResponsData(HttpMethod method, string command)
        {
            // Sends the command with no query string.
            return (ResponsData(method, command, null));
        }

        /// <summary>
        /// CommandでGET情報を送る
        /// </summary>
        /// <param name="command">コマンド</param>
        /// <returns>実行結果</returns>
        private string PostData(string command)
        {
            // Issues a GET with no parameters and no body, returning the reply text or null.
            return (ResponsData(HttpMethod.Get, command));
        }

        /// <summary>
        /// CommandでGET情報を送る
        /// </summary>
        /// <param name="command">コマンド</param>
        /// <returns>実行結果</returns>
        private string GetData(string command)
        {
            // Forwards to PostData, which sends the GET.
            return (PostData(command));
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CVoiceVoxLib()
        {
            httpClient = new HttpClient();
        }

        /// <summary>
        /// Versionを取得
        /// </summary>
        /// <param name="iMode">SVersion.AppVersion or SVersion.CoreVersion </param>
        /// <returns></returns>
        public string GetVersion(int iMode)
        {
            string strCmd;
            // Only AppVersion (0) selects the version command; any other value, CoreVersion or
            // not, asks for core_versions.
            if (iMode == SVersion.AppVersion)
            {
                strCmd = "version";
            }
            else
            {
                strCmd = "core_versions";
            }

            string re = GetData(strCmd);
            SVersion ret = new SVersion();
            if (re != null)
            {
                // The JSON reply is flattened by removing brackets, quotes and line breaks, so a
                // list ["x","y"] becomes x,y and a single quoted string just loses its quotes.
                re = re.Replace("[","");
                re = re.Replace("]", "");
                re = re.Replace("\"", "");
                re = re.Replace("\n", "");
                re = re.Replace("\r", "");
                ret.Versions = re;
            }
            // Null when the request failed, since Versions is only set when a reply arrived.
            return ret.Versions;
        }

        /// <summary>
        /// SpeakersInfoを返す
        /// </summary>
        /// <returns>登録スピーカー情報</returns>
        public SSpeaker[] GetSpeakers()
        {
            SSpeaker[] ret;
            try
            {
                string command = "speakers";
                string strJson = GetData(command);
                m_responseJson = strJson;
                // Newtonsoft matches JSON names to these properties without regard to case, so
                // Speaker_uuid binds to speaker_uuid; a null reply from a failed request makes the
                // deserializer throw, and the catch turns that into a null result.
                ret = JsonConvert.DeserializeObject<SSpeaker[]>(strJson);
            }
            catch
            {
                ret = null;
            }

            return ret;
        }


        /// <summary>
        /// 音声合成用のクエリを作成する
        /// </summary>
        /// <param name="text">入力テキスト</param>
        /// <param name="speaker">話者の固有ID</param>
        /// <returns>AudioQuery情報</returns>
        public SAudioQuery SetAudioQuery(string text, int speaker)
        {
            string command = "audio_query";

            // パラメータ生成
            CParameter[] parameters = new CParameter[2];
            // The text is percent-escaped here because ResponsData copies values into the URL
            // unchanged; null text is sent as empty.
            parameters[0] = new CParameter()
            {
                Key = "text",
                Value = Uri.EscapeDataString(text ?? "")
            };

            parameters[1] = new CParameter()
            {
                Key = "speaker",
                Value = speaker.ToString()
            };

            // Sent as a POST with its inputs only in the query string and no body, so ResponsData
            // reads the reply as JSON text.
            string strResult = ResponsData(HttpMethod.Post, command, parameters);
            m_responseJson = strResult;
            // A failed request gives no query.
            SAudioQuery ret = strResult == null ? null : JsonConvert.DeserializeObject<SAudioQuery>(strResult);
            return ret;
        }

        /// <summary>
        /// 音声合成に作成したクエリを設定し、合成音声を作成する
        /// </summary>
        /// <param name="speaker">話者の固有ID</param>
        /// <param name="query">クエリ情報</param>
        /// <returns>"200":成功 null:失敗</returns>
        public string SetSynthesis(int speaker,SAudioQuery query)
        {
            string command = "synthesis";

            // パラメータ生成
            CParameter[] parameters = new CParameter[1];

            parameters[0] = new CParameter()
            {
                Key = "speaker",
                Value = speaker.ToString()
            };

            // The query goes back as the JSON body, which makes ResponsData read the audio into
            // m_Stream; the result is "200" on success or null, and the audio itself is read
            // through BinaryFile. Property names are written with a lower-case first letter, as
            // the engine names its fields, such as speedScale and accent_phrases.
            string strJson = JsonConvert.SerializeObject(query, new JsonSerializerSettings { ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver() });
            string strResult = ResponsData(HttpMethod.Post, command,parameters, strJson);

            return strResult;
        }



        // -------------------------------------------------------------
        #region パラメータ情報 -------------------------------------------

        public class CParameter
        {
            /// <summary>
            /// Each pair becomes key=value in the request URL, in the order the caller's array
            /// holds them.
            /// </summary>
            public string Key { get; set; }
            public string Value { get; set; }
        }


        /// <summary>
        /// Validationエラー情報
        /// </summary>
        public class SHTTPValidationError
        {
            public SValidationError[] Detail { get; set; }
        }

        /// <summary>
        /// Validationエラー情報
        /// </summary>
        public class SValidationError
        {
            public string[] Loc { get; set; }
            public string Msg { get; set; }
            public string Type { get; set; }
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        public class SVersion
        {
            /// <summary>
            /// パラメータ；バージョン
            /// </summary>
            public string Versions { get; set; }

            /// <summary>
            /// 定数；App(エンジン) Version
            /// </summary>
            public static int AppVersion = 0;

            /// <summary>
            /// 定数；コア Version
            /// </summary>
            public static int CoreVersion = 1;
        }

        /// <summary>
        /// スピーカー情報
        /// </summary>
        public class SSpeaker
        {
            public string Name { get; set; }
            public string Speaker_uuid { get; set; }
            /// <summary>
            /// Each style pairs a name with an Id; SSpeakersStyles uses public fields, which
            /// Newtonsoft fills just as it fills properties.
            /// </summary>
            public SSpeakersStyles[] Styles { get; set; }
            public string Version { get; set; }
        }

        /// <summary>
        /// スピーカースタイル情報
        /// </summary>
        public class SSpeakersStyles
        {
            public string Name;
            public int Id;
        }

        /// <summary>
        /// AudioQuery情報
        /// </summary>
        public class SAudioQuery
        {
            public SAccentPhrase[] Accent_phrases { get; set; }

            /// <summary>
            /// The scale and length values are held as strings: Newtonsoft converts the reply's
            /// JSON numbers into them on reading, and SetSynthesis writes them back as JSON
            /// strings.
            /// </summary>
            public string SpeedScale { get; set; }
            public string PitchScale { get; set; }
            public string IntonationScale { get; set; }
            public string VolumeScale { get; set; }
            public string PrePhonemeLength { get; set; }
            public string PostPhonemeLength { get; set; }
            /// <summary>
            /// These two keep their JSON types, a number and a boolean, through the round trip to
            /// SetSynthesis.
            /// </summary>
            public int OutputSamplingRate { get; set; }
            public bool OutputStereo { get; set; }
            public string Kana { get; set; }
        }

        /// <summary>
        /// AccentPhrase情報
        /// </summary>
        public class SAccentPhrase
        {
            /// <summary>
            /// Filled from the audio query reply and sent back by SetSynthesis as it stands unless
            /// the caller edits it.
            /// </summary>
            public SMora[] Moras { get; set; }

            public int Accent { get; set; }
            public SMora Pause_mora { get; set; }
            public bool Is_interrogative { get; set; }
        }

        /// <summary>
        /// Mora
        /// </summary>
        public class SMora
        {
            public string Text { get; set; }
            public string Consonant { get; set; }
            /// <summary>
            /// Like the scale values above, the lengths and pitch are strings converted from the
            /// reply's numbers.
            /// </summary>
            public string Consonant_length { get; set; }
            public string Vowel { get; set; }
            public string Vowel_length { get; set; }
            public string Pitch { get; set; }
        }

        #endregion
    }
}
