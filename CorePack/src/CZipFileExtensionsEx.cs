/*
 * Extends ZipArchive with extraction into a folder, creating parent directories as needed, with a
 * choice to overwrite or keep existing files. Each entry's target is resolved to a full path and
 * checked to lie under the destination root before anything is written for that entry. A path
 * outside the root stops extraction with an IOException, and the entries handled before it stay on
 * disk. The string overload opens the archive read-only and passes it to the ZipArchive overload.
 */
using System.IO;
using System.IO.Compression;

namespace CorePack
{
    /// <summary>
    /// 必要に応じて ZipArchiveEntry の親ディレクトリを作成して解凍する。
    /// (C# 5.0以下の場合は、拡張メソッドをstatic public class 内で定義するため、別にクラスを用意しておく必要がある。)
    /// </summary>
    public static class CZipFileExtensionsEx
    {
        /// <summary>
        /// A directory entry has a full name ending in "/", which gives an empty Name.
        /// </summary>
        public static bool IsDirectory(this ZipArchiveEntry entry) =>
            string.IsNullOrEmpty( entry.Name );

        public static void ExtractToDirectory(this ZipArchive source, string destinationDirectoryName, bool overwrite)
        {
            string destRoot = Path.GetFullPath( string.IsNullOrEmpty( destinationDirectoryName ) ? "." : destinationDirectoryName );
            // The trailing separator keeps a sibling such as "C:\out2" from passing the prefix
            // test for the root "C:\out".
            if ( ! destRoot.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
                destRoot += Path.DirectorySeparatorChar;

            foreach ( ZipArchiveEntry entry in source.Entries )
            {
                string destPath = Path.GetFullPath( Path.Combine( destRoot, entry.FullName ) );
                if ( ! destPath.StartsWith( destRoot, System.StringComparison.OrdinalIgnoreCase ) )
                    throw new IOException( "Extracting Zip entry would have resulted in a file outside the specified destination directory: " + entry.FullName );

                if ( entry.IsDirectory() ) // ディレクトリエントリの場合は Directory.CreateDirectory() で作る
                {
                    if ( ! Directory.Exists( destPath ) )
                        Directory.CreateDirectory( destPath );
                    continue;
                }

                var dstFileDir = Path.GetDirectoryName( destPath );
                if ( ! string.IsNullOrEmpty( dstFileDir ) && ! Directory.Exists( dstFileDir ) )
                    Directory.CreateDirectory( dstFileDir );

                // With overwrite set, an existing file is replaced; otherwise it is left as it is
                // and the entry is skipped.
                if ( overwrite )
                {
                    if ( File.Exists( destPath ) )
                        File.Delete( destPath );
                    entry.ExtractToFile( destPath, overwrite: true );
                }
                else
                {
                    if ( ! File.Exists( destPath ) )
                        entry.ExtractToFile( destPath, overwrite: true );
                }
            }
        }

        /// <summary>
        /// 親ディレクトリを必要に応じて自動生成する ExtractToFile
        /// </summary>
        public static void ExtractToDirectory(string sourceFileName, string destinationDirectoryName, bool overwrite)
        {
            using ( ZipArchive archive = ZipFile.OpenRead( sourceFileName ) )
                archive.ExtractToDirectory( destinationDirectoryName, overwrite );
        }
    }
}
