/*
 * Wraps the VoiceVox HTTP API in synchronous calls: each public method builds a command name and
 * parameters, and responsData sends the request through httpClient and blocks until the reply
 * arrives. JSON replies come back as strings for deserialization. A call that posts a JSON body is
 * treated as audio: the reply stream goes to m_Stream and a fixed marker string is returned. Any
 * exception, a non-OK status or an empty body makes responsData return null, so every caller must
 * handle null.
 */
using System;
using System.Net;
using System.Net.Http;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace VoiceVoxLib
{
    public partial class CVoiceVoxLib
    {
        //*************
        //* Private method
        //*************

        private string responsData(HttpMethod method, string command, CParameter[] parameters, string strJson)
        {
            string jsonString = "";
            // Query values are appended without encoding, so callers must URL-encode them first.
            // Null entries are skipped, and the first kept entry opens the string with '?'. For
            // example, keys a=1 and b=2 give command?a=1&b=2.
            string requestUrl = baseUrl + command;

            // パラメータの付加
            if (parameters != null)
            {
                string strParam = "";
                foreach (CParameter p in parameters)
                {
                    if (p != null)
                    {
                        if (strParam == "")
                        {
                            strParam = "?" + p.Key + "=" + p.Value;
                        }
                        else
                        {
                            strParam = strParam + "&" + p.Key + "=" + p.Value;
                        }
                    }
                }
                requestUrl += strParam;
            }

            var request = CreateRequest(method, requestUrl, "");

            bool binaryFlag = false;
            // A non-empty JSON body also selects the binary read path below. The two cannot be
            // chosen separately.
            if (strJson != "")
            {
                var content = new StringContent(strJson, Encoding.UTF8, "application/json");
                request.Content = content;
                binaryFlag = true;
            }

            HttpStatusCode status = HttpStatusCode.NotFound;
            try
            {
                // Each .Result blocks the calling thread until the response arrives.
                var response = httpClient.SendAsync(request);

                if (binaryFlag==true)
                {
                  // バイナリデータ、wav
                  m_Stream = response.Result.Content.ReadAsStreamAsync().Result;
                  // Fixed marker for a binary reply, so the empty-body check below does not reject
                  // it. Callers find the actual audio in m_Stream.
                  jsonString = "200";
                }
                else
                {
                  // JSON データ
                  jsonString = response.Result.Content.ReadAsStringAsync().Result;
                }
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
        /// <summary>
        /// Sends a GET with no query parameters and no body. getData passes straight through to
        /// this method.
        /// </summary>
        private string postData(string command)
        {
          return responsData(HttpMethod.Get, command);
        }
        private string getData(string command)
        {
          return postData(command);
        }



        //*********
        //* メソッド
        //*********
        public string getVersion(int iMode)
        {
            string result="";

            string url="";

            // Any mode other than SVersion.AppVersion (0) asks for the core versions.
            if (iMode == SVersion.AppVersion)
            {
              url = "version";
            }
            else
            {
              url = "core_versions";
            }

            
            // If the request fails, result is null and the method returns whatever Versions holds
            // on a fresh SVersion.
            result = getData(url);
            SVersion jsonResult=new SVersion();


            if (result != null)
            {
              // Flattens a JSON array into plain text: ["a","b"] becomes a,b after brackets,
              // quotes and line breaks are removed.
              result = result.Replace("[", "");
              result = result.Replace("]", "");
              result = result.Replace("\"", "");
              result = result.Replace("\n", "");
              result = result.Replace("\r", "");

              jsonResult.Versions = result;
            }

            return jsonResult.Versions;
        }

        // speakers(スピーカー情報の取得)
        public SSpeaker[] getSpeakers()
        {
            SSpeaker[] result=null;

            try
            {
              string url = "speakers";

              string jsonString = getData(url);
              // The raw reply is kept even when deserialization fails, and it is null if the
              // request failed.
              m_responseJson =jsonString;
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
          p[0].Key = "text";
          // Encoded here because responsData concatenates values into the URL as they are.
          p[0].Value =WebUtility.UrlEncode(text);
          p[1] = new CParameter();
          p[1].Key = "speaker";
          p[1].Value =speaker.ToString();


          // No body is sent, so the reply is read as a JSON string. A null reply skips
          // deserialization and returns null.
          string jsonString = responsData(HttpMethod.Post, url, p);

          m_responseJson =jsonString;
          return jsonString == null ? null : JsonConvert.DeserializeObject<SAudioQuery>(jsonString);
        }

        public string setSynthesis(int speaker, SAudioQuery query)
        {

          string url = "synthesis";

          CParameter[] p = new CParameter[1];
          p[0] = new CParameter();
          p[0].Key = "speaker";
          p[0].Value = speaker.ToString();

          // Property names are serialized in camelCase. Because the JSON body is non-empty, the
          // reply takes the binary path: this returns "200" with the audio in m_Stream, or null on
          // failure.
          string json = JsonConvert.SerializeObject(query, new JsonSerializerSettings { ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver() });
          return responsData(HttpMethod.Post, url, p, json);
        }




    }

}
