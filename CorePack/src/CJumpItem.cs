/*
 * Holds the text, launch and icon settings of one shortcut entry, each set to an empty string or
 * zero at construction so none is null.
 */
namespace CorePack
{
    public class CJumpItem
    {
        // Customize category
        public string CustomCategory { get; set; }

        public string Title { get; set; }
        public string Description { get; set; }
        public string Arguments { get; set; }
        public string ApplicationPath { get; set; }
        public string IconResourcePath { get; set; }
        public string WorkingDirectory { get; set; }
        public int IconResourceIndex { get; set; }

        public CJumpItem()
        {
            // Empty strings rather than null let callers read every property without a null check.
            CustomCategory = "";
            Title = "";
            Description = "";
            Arguments = "";
            ApplicationPath = "";
            IconResourcePath = "";
            IconResourceIndex = 0;
            WorkingDirectory = "";
        }
    }
}
