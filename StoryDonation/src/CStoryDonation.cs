/*
 * Sends an access code to a fixed web endpoint as a form post and parses the comma-separated
 * reply. The expiry and two credentials are kept on this object, where the getters read them, and
 * are copied into a returned CSupporter with a supporter flag.
 */
using System;
using System.Net;
using System.Collections.Specialized;

namespace StoryDonation
{
    public class CStoryDonation
    {
        public string AppID { get; set; }
        public string AppKey { get; set; }
        public string Expiration { get; set; }
        // The appSettings key DonationUrl, when the program's config has it, points the check elsewhere.
        readonly string strUrl = System.Configuration.ConfigurationManager.AppSettings["DonationUrl"] ?? "https://story-editor.example/soft/StoryEditor/donation.php";
        public CStoryDonation()
        {
            AppID = "";
            AppKey = "";
            Expiration = "";
        }

        public CSupporter GetDonation(string strAccount)
        {
            CSupporter cCon = new CSupporter();

            WebClient wc = new WebClient();

            NameValueCollection PostDatas = new NameValueCollection
            {
                { "accessCode", strAccount }
            };

            // Blocks until the endpoint answers; the reply bytes are decoded as UTF-8 below.
            byte[] resByte = wc.UploadValues(strUrl, PostDatas);
            wc.Dispose();
            string resSt = System.Text.Encoding.UTF8.GetString(resByte);

            if (resSt != "")
            {
                try
                {
                    string[] stary;
                    // A reply "a,b,c,d" sets Expiration "b", AppID "c" and AppKey "d"; with fewer
                    // than four fields the indexing throws.
                    stary = resSt.Split(',');

                    Expiration = stary[1];
                    AppID = stary[2];
                    AppKey = stary[3];

                    cCon.IsSupporter = true;
                }
                catch
                {
                    // Fields assigned before the throw are reset here, so a partial reply leaves
                    // no stale values.
                    Expiration = "";
                    AppID = "";
                    AppKey = "";

                    cCon.IsSupporter = false;
                }
            }
            else
            {
                Expiration = "";
                AppID = "";
                AppKey = "";
                cCon.IsSupporter = false;
            }

            cCon.AppID = AppID;
            cCon.AppKey = AppKey;
            cCon.Expiration = Expiration;

            return cCon;
        }

        /// <summary>
        /// Before any GetDonation call, these getters return the empty strings set by the
        /// constructor.
        /// </summary>
        public string GetAppid()
        {
            return AppID;
        }
        public string GetAppKey()
        {
            return AppKey;
        }
        public string GetExpiration()
        {
            return Expiration;
        }
    }
}
