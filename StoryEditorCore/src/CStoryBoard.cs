/*
 * One node of a story tree: the editor keeps it in TreeNode.Tag, and the story and template XML
 * files hold it as the attributes type, title, body, isExpand, iconNo, Line and Column. Body names
 * the node's text file in the folder of the story XML.
 */
namespace StoryEditorCore
{
    public class CStoryBoard
    {
        public string StoryType { get; set; } = "";
        public string Title { get; set; } = "";
        public string Body { get; set; } = "";
        public string TmpBody { get; set; } = "";
        public bool IsExpand { get; set; }
        public bool IsRoot { get; set; }
        public bool IsDelete { get; set; }
        public int IconNo { get; set; }
        public int LastLine { get; set; }
        public int LastColumn { get; set; }
    }

    /// <summary>
    /// ノードの種類（type 属性の値）
    /// </summary>
    public static class CStoryType
    {
        public const string Story = "Story";
        public const string StoryOpen = "StoryOpen";
        public const string Setting = "Setting";
        public const string Character = "Character";
        public const string Skill = "Skill";
        public const string Item = "Item";
        public const string Event = "Event";
        public const string Place = "Place";
        public const string Building = "Building";
        public const string Animal = "Animal";
        public const string Food = "Food";
        public const string Config = "Config";
        public const string Config1 = "Config1";
        public const string Config2 = "Config2";
        public const string Config3 = "Config3";
        public const string Config4 = "Config4";
        public const string Config5 = "Config5";
    }

    public static class CCoreCode
    {
        private static readonly string[] types =
        {
            CStoryType.Story, CStoryType.Setting, CStoryType.Character, CStoryType.Skill, CStoryType.Item,
            CStoryType.Event, CStoryType.Place, CStoryType.Building, CStoryType.Animal, CStoryType.Food
        };

        /// <summary>
        /// アイコン番号：ボードに番号があればそれ、無ければ種類の番号（1～10、その他は0）
        /// </summary>
        public static int GetStoryImageIndex(CStoryBoard storyBoard, string strType)
        {
            if (storyBoard != null && storyBoard.IconNo > 0)
            {
                return storyBoard.IconNo;
            }
            if (strType == CStoryType.StoryOpen)
            {
                strType = CStoryType.Story;
            }
            return System.Array.IndexOf(types, strType) + 1;
        }
    }
}
