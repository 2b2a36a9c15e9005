/*
 * Zips a folder, subfolders included, into a password-protected archive and extracts one, through
 * SharpZipLib's FastZip. A null filter takes every file, and a failure throws instead of returning
 * false.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace MyProject
{
    /// <summary>Password-protected zip files of a folder (backups, *.lls).</summary>
    public static class ZipHelper
    {
        public static bool ZipFileDictory(string dir, string zipFile, string password)
        {
            FastZip zip = new FastZip();
            zip.Password = password;
            zip.CreateZip(zipFile, dir, true, null);
            return true;
        }

        public static void UnZip(string zipFile, string dir, string password)
        {
            FastZip zip = new FastZip();
            zip.Password = password;
            zip.ExtractZip(zipFile, dir, null);
        }
    }
}
