/*
 * Answers PDFsharp font requests in two steps: ResolveTypeface turns a family name into either a
 * face name for an embedded font or the platform's Arial typeface, and GetFont turns a face name
 * into the bytes of a TrueType file embedded in the assembly. LoadFontData does the resource read
 * for GetFont.
 */
using System;

using System.IO;
using System.Reflection;

using PdfSharp.Fonts;

namespace CPdf
{
    /// <summary>
    /// Provides the code to get a specified font.
    /// </summary>
    public class JapaneseFontResolver : IFontResolver
    {
        /// <summary>
        /// Manifest resource names of the embedded font files; a name with no matching resource
        /// makes LoadFontData throw.
        /// </summary>
        private static readonly string GEN_SHIN_GOTHIC_EXTRALIGHT_TTF = "CPdf.Fonts.GenShinGothic-Monospace-ExtraLight.ttf";
        private static readonly string GEN_SHIN_GOTHIC_NORMAL_TTF = "CPdf.Fonts.GenShinGothic-Monospace-Normal.ttf";
        private static readonly string GEN_SHIN_GOTHIC_MEDIUM_TTF = "CPdf.Fonts.GenShinGothic-Monospace-Medium.ttf";
        private static readonly string GEN_SHIN_GOTHIC_HEAVY_TTF = "CPdf.Fonts.GenShinGothic-Monospace-Heavy.ttf";

        /// <summary>
        /// Read embedded font.
        /// </summary>
        private byte[] LoadFontData(string resourceName)
        {
            // リソース情報を取得.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null when the assembly has no resource of that
                // name.
                if (stream == null)
                {
                    throw new ArgumentException("No resource with name " + resourceName);
                }

                // The stream length sizes the buffer, so the whole font file comes back as one
                // array.
                int count = (int)stream.Length;
                byte[] data = new byte[count];
                stream.Read(data, 0, count);
                return data;
            }
        }

        /// <summary>
        /// Returns the specified font.
        /// </summary>
        public byte[] GetFont(string faceName)
        {
            // 取得対象のフェイス名判定.
            switch (faceName)
            {
                // The cases match the face names that ResolveTypeface puts into FontResolverInfo.
                case "GenShinGothic#ExtraLight": return this.LoadFontData(GEN_SHIN_GOTHIC_EXTRALIGHT_TTF);
                case "GenShinGothic#Normal": return this.LoadFontData(GEN_SHIN_GOTHIC_NORMAL_TTF);
                case "GenShinGothic#Medium": return this.LoadFontData(GEN_SHIN_GOTHIC_MEDIUM_TTF);
                case "GenShinGothic#Heavy": return this.LoadFontData(GEN_SHIN_GOTHIC_HEAVY_TTF);

                // An unlisted face name loads the Normal font instead of failing.
                default: return this.LoadFontData(GEN_SHIN_GOTHIC_NORMAL_TTF);
            }
        }

        /// <summary>
        /// Returns the specified typeface description.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            // Arial is resolved before the switch with the caller's bold and italic flags, and is
            // returned only when no case matches.
            FontResolverInfo info = PlatformFontResolver.ResolveTypeface("Arial", isBold, isItalic); // 取得できない場合のデフォルト
            // Lowercasing makes the match case-insensitive, so "Gen Shin Gothic#Heavy" hits the
            // "gen shin gothic#heavy" case.
            switch (familyName.ToLower())
            {
                // 源真ゴシック #ExtraLight
                case "gen shin gothic#extralight": return new FontResolverInfo("GenShinGothic#ExtraLight");

                // 源真ゴシック #Normal
                case "gen shin gothic#normal": return new FontResolverInfo("GenShinGothic#Normal");

                // 源真ゴシック #Medium
                case "gen shin gothic#medium": return new FontResolverInfo("GenShinGothic#Medium");

                // 源真ゴシック #Heavy
                case "gen shin gothic#heavy": return new FontResolverInfo("GenShinGothic#Heavy");
            }
            return info;
        }
    }
}
