using System;
using System.Net;
using System.Net.Http;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace VoiceVoxLib
{
    public class CVoiceVoxLib
    {
        //**************
        //* member Class
        //**************

        public class CParameter
        {
            public string key { set; get; }
            public string value { set; get; }
        }

        public class SHTTPValidationError {
            public SValidationError[] detail { set; get; }
        }

        public class SValidationError
        {
            public string[] loc { set; get; }
            public string msg { set; get; }
            public string type { set; get; }
        }

        public class SVersion
        {
            /// <summary>
            /// Mode values for getVersion: 0 selects the engine version, 1 the core versions.
            /// </summary>
            public static int appVersion=0;
            public static int coreVersion=1;
            public string versions { set; get; }
        }

        public class SSpeaker
        {
            public string name { set; get; }
            public string speaker_uuid { set; get; }
            public SSpeakersStyles[] styles { set; get; }
            public string version { set; get; }
        }
        public class SSpeakersStyles
        {
            public string name;
            public int id;
        }

        public class SAudioQuery
        {
          public SAccentPhrase[] accent_phrases { set; get; }
          /// <summary>
          /// Kept as strings so numeric values pass through deserialization and back to synthesis
          /// without conversion.
          /// </summary>
          public string speedScale { set; get; }
          public string pitchScale { set; get; }
          public string intonationScale { set; get; }
          public string volumeScale { set; get; }
          public string prePhonemeLength { set; get; }
          public string postPhonemeLength { set; get; }
          public int    outputSamplingRate { set; get; }
          public bool   outputStereo { set; get; }
          public string kana { set; get; }
        }

        public class SAccentPhrase
        {
          public SMora[] moras { set; get; }
          public int accent { set; get; }
          public SMora pause_mora { set; get; }
          public bool is_interrogative { set; get; }
        }

        public class SMora
        {
          public string text { set; get; }
          public string consonant { set; get; }
          public string consonant_length { set; get; }
          public string vowel  { set; get; }
          public string vowel_length  { set; get; }
          public string pitch { set; get; }
        }

        //**********
        //* メンバー
        //**********
        private readonly HttpClient httpClient;
        /// <summary>
        /// All requests go to this fixed local endpoint; command names are appended directly, so
        /// they must not start with a slash.
        /// </summary>
        private static string baseUrl = "http://localhost:50021/";

        private      Stream          m_Stream;
        /// <summary>
        /// Holds the latest binary response; it is replaced by each synthesis call and not disposed
        /// here.
        /// </summary>
        public Stream BinaryFile { get { return m_Stream; } }

        private      string          m_responseJson;
        /// <summary>
        /// Raw JSON of the last speakers or audio-query request, null if that request failed.
        /// </summary>
        public       string ResponseJson { get { return m_responseJson; } }


        //*************
        //* Private method
        //*************
        private HttpRequestMessage CreateRequest(HttpMethod method, string requestUrl, string strJson)
        {
            var request = new HttpRequestMessage(method, requestUrl);

            return request;
        }

        private string responsData(HttpMethod method, string command, CParameter[] parameters, string strJson)
        {
            string jsonString = "";
            string requestUrl = baseUrl + command;

            // パラメータの付加
            if (parameters != null)
            {
                string strParam = "";
                // Null entries are skipped; values are appended as given, so callers must
                // URL-encode them, as setAudioQuery does for text.
                foreach (CParameter p in parameters)
                {
                    if (p != null)
                    {
                        if (strParam == "")
                        {
                            strParam = "?" + p.key + "=" + p.value;
                        }
                        else
                        {
                            strParam = strParam + "&" + p.key + "=" + p.value;
                        }
                    }
                }
                requestUrl += strParam;
            }

            var request = CreateRequest(method, requestUrl, "");

            bool binaryFlag = false;
            // Only synthesis passes a body; every other call passes an empty string, which also
            // keeps the request free of content.
            if (strJson != "")
            {
                var content = new StringContent(strJson, Encoding.UTF8, "application/json");
                request.Content = content;
                binaryFlag = true;
            }

            HttpStatusCode status = HttpStatusCode.NotFound;
            try
            {
                // Blocking on Result turns the async call into a synchronous one; the same task is
                // read again below for the status.
                var response = httpClient.SendAsync(request);

                // A non-empty JSON body marks a binary request: the response body is kept in
                // BinaryFile as a stream and "200" is returned in place of text, so callers get a
                // non-null marker only when the status is OK.
                if (binaryFlag==true)
                {
                  // バイナリデータ、wav
                  m_Stream = response.Result.Content.ReadAsStreamAsync().Result;
                  jsonString = "200";
                }
                else
                {
                  // JSON データ
                  jsonString = response.Result.Content.ReadAsStringAsync().Result;
                }
                // The status is read after the body, so on a non-OK synthesis reply BinaryFile
                // still holds that reply's body while the method returns null.
                status = response.Result.StatusCode;
            }
            catch
            {
                  return null;
            }


            // ステータスチェック
            if (status.Equals(HttpStatusCode.OK) == false)
            {
                return null;
            }

            // データがある
            if (string.IsNullOrEmpty(jsonString))
            {
                return null;
            }

            return jsonString;
        }

        private string responsData(HttpMethod method, string command, CParameter[] parameters)
        {
          return responsData(method, command, parameters, "");
        }
        private string responsData(HttpMethod method, string command)
        {
          return responsData(method, command, null);
        }
        private string postData(string command)
        {
          // Despite its name this always issues a GET; getData simply forwards here.
          return responsData(HttpMethod.Get, command);
        }
        private string getData(string command)
        {
          return postData(command);
        }

        //*************
        //* constructor
        //*************
        public CVoiceVoxLib()
        {
            httpClient = new HttpClient();
        }


        //*********
        //* メソッド
        //*********
        public string getVersion(int iMode)
        {
            string result="";

            string url="";

            // Any mode other than SVersion.appVersion (0) asks for the core versions.
            if (iMode == SVersion.appVersion)
            {
              url = "version";
            }
            else
            {
              url = "core_versions";
            }

            
            result = getData(url);
            SVersion jsonResult=new SVersion();


            if (result != null)
            {
              // Strips brackets, quotes and line breaks so a JSON string or array becomes plain
              // text, e.g. ["0.14.0"] becomes 0.14.0, and a list becomes comma-separated values.
              result = result.Replace("[", "");
              result = result.Replace("]", "");
              result = result.Replace("\"", "");
              result = result.Replace("\n", "");
              result = result.Replace("\r", "");

              jsonResult.versions = result;
            }

            // Returns null when the request failed.
            return jsonResult.versions;
        }

        // speakers(スピーカー情報の取得)
        public SSpeaker[] getSpeakers()
        {
            SSpeaker[] result=null;

            try
            {
              string url = "speakers";

              string jsonString = getData(url);
              m_responseJson =jsonString;
              // A failed request gives null JSON; the catch turns any resulting error into a null
              // result.
              result = JsonConvert.DeserializeObject<SSpeaker[]>(jsonString);
            }
            catch
            {
                  result = null;
            }

            return result;

        }

        public SAudioQuery setAudioQuery(string text,int speaker)
        {
          string url = "audio_query";

          CParameter[] p = new CParameter[2];
          p[0] = new CParameter();
          p[0].key = "text";
          // Encoded here because responsData concatenates parameter values into the URL unchanged.
          p[0].value =WebUtility.UrlEncode(text);
          p[1] = new CParameter();
          p[1].key = "speaker";
          p[1].value =speaker.ToString();


          // Sent with an empty body, so the reply is read as JSON text.
          string jsonString = responsData(HttpMethod.Post, url, p);

          m_responseJson =jsonString;
          // Returns null when the request failed, since deserializing null text yields null.
          return JsonConvert.DeserializeObject<SAudioQuery>(jsonString);
        }

        public string setSynthesis(int speaker, SAudioQuery query)
        {

          string url = "synthesis";

          CParameter[] p = new CParameter[1];
          p[0] = new CParameter();
          p[0].key = "speaker";
          p[0].value = speaker.ToString();

          string json = JsonConvert.SerializeObject(query);
          // Returns "200" on success with the WAV audio available through BinaryFile, or null on
          // failure.
          return responsData(HttpMethod.Post, url, p, json);
        }




    }

}
