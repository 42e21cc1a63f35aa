/*
 * Holds the result of one donation check: the supporter flag, the expiry and two credentials.
 */
namespace StoryDonation
{
    public class CSupporter
    {
        public bool IsSupporter{ get; set; }
        public string AppID { get; set; }
        public string AppKey { get; set; }
        public string Expiration { get; set; }

        public CSupporter()
        {
        }
    }
}
