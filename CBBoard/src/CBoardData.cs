/*
 * The board's records, kept as JSON: a layout template, a poster profile, and one post.
 */
namespace CBBoard
{
    /// <summary>
    /// A layout template record; Header, Body and Footer start as empty strings, so a new one holds
    /// no nulls.
    /// </summary>
    public class CBoardeTemplate
    {
        /// <summary>0: 全体のテンプレート、1: 作品ごとのテンプレート</summary>
        public int Mode { get; set; }
        public string Name { get; set; } = "";
        public string Header { get; set; } = "";
        public string Body { get; set; } = "";
        public string Footer { get; set; } = "";
    }

    /// <summary>
    /// Profile of one poster; every field, Age included, is a string, so any text is kept exactly
    /// as typed.
    /// </summary>
    public class CBoardeMember
    {
        public string Identifier { get; set; } = "";
        public string Name { get; set; } = "";
        public string Age { get; set; } = "";
        public string Sex { get; set; } = "";
        public string Organization { get; set; } = "";
        public string Address { get; set; } = "";
        public string Memo { get; set; } = "";
    }

    /// <summary>
    /// One post; Member starts as an empty CBoardeMember, so a new post never has a null poster.
    /// </summary>
    public class CBoarderBody
    {
        public string No { get; set; } = "";
        public CBoardeMember Member { get; set; } = new CBoardeMember();
        public string Body { get; set; } = "";
        public string Memo { get; set; } = "";
    }
}
