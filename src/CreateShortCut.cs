/*
 * Writes a shortcut file to the current user's desktop that points at the installed executable,
 * and reports any failure through its return value instead of throwing.
 */
using System;
using System.IO;

namespace Setup
{
    /// <summary>
    /// デスクトップへのショートカット作成
    /// </summary>
    class CreateShortCut
    {
        /// <summary>
        /// インストールした MediaLibrarian.exe を起動するショートカットをデスクトップに作成する。
        /// Windows Script Host がない環境でも作れるインターネットショートカット（.url）で作成する。
        /// </summary>
        /// <param name="installPath">インストール先のパス</param>
        /// <returns>処理結果</returns>
        public bool SetShortCut(string installPath)
        {
            try
            {
                // GetFullPath turns a relative install path into an absolute one, which new Uri
                // below needs to avoid throwing on a relative path.
                string exePath = Path.GetFullPath(Path.Combine(installPath, "MediaLibrarian.exe"));
                // WriteAllLines replaces any existing shortcut file with this name.
                string shortcutPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "MediaLibrarian.url");
                string[] lines =
                {
                    "[InternetShortcut]",
                    "URL=" + new Uri(exePath).AbsoluteUri,
                    "IconFile=" + exePath,
                    "IconIndex=0",
                };
                File.WriteAllLines(shortcutPath, lines);
            }
            catch (System.Exception e)
            {
                // The reason is only written to the console; the caller sees just false.
                System.Console.WriteLine(e.Message);
                return false;
            }
            return true;
        }
    }
}
