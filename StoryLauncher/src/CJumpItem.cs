/*
 * Holds the settings for one program-launch entry: its category, display title and description,
 * program path and arguments, icon resource and working directory.
 */
namespace StoryLauncher
{
    public class CJumpItem
    {
        // カテゴリ名
        public string CustomCategory { get; set; }

        // 表示など
        public string Title { get; set; }
        public string Description { get; set; }

        // プログラムパスとパラメータ
        public string Arguments { get; set; }
        public string ApplicationPath { get; set; }

        // exeファイルのアイコン
        public string IconResourcePath { get; set; }
        public int IconResourceIndex { get; set; }

        public string WorkingDirectory { get; set; }

        // コンストラクタ
        public CJumpItem()
        {
            // Every string starts empty and the icon index at zero, so no property is null after
            // construction.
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
