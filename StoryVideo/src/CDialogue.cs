/*
 * One scene of a StoryVideo project (saved as a JSON array): its text, the files made or copied
 * for it, and the voice it is spoken with.
 */
namespace StoryVideo
{
    public class CDialogue
    {
        /// <summary>32桁のGUID。コピー・生成したファイルの名前に使う</summary>
        public string ID { get; set; } = "";
        /// <summary>未保存の変更がある</summary>
        public bool IsSave { get; set; }
        public string Scene { get; set; } = "";
        public string Dialogue { get; set; } = "";
        public string VoiceFile { get; set; } = "";
        public string ImageFile { get; set; } = "";
        public string MovieFile { get; set; } = "";
        public CVoicevox Voicevox { get; set; } = new CVoicevox();
    }

    /// <summary>セリフの話者とスタイル</summary>
    public class CVoicevox
    {
        public string Name { get; set; } = "";
        public string SpeakerUUID { get; set; } = "";
        public string Style { get; set; } = "";
        public int StyleId { get; set; }
    }
}

namespace StoryVideo
{
    /// <summary>バージョン情報（共通のAboutダイアログ）</summary>
    public class FrmAbout : CorePack.AboutDialog
    {
    }
}
