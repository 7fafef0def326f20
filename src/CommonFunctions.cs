/*
 * Holds small helpers that the setup wizard's pages call one at a time: choosing a language index
 * from the operating system's UI culture, checking the registry for a .NET Framework 4 release
 * number, fetching a translated message, picking a font suited to a language, and flattening a
 * control tree. The language helpers share the Constants.LANG values as plain ints, so the index
 * GetOsCulture returns can be passed straight to getFormFont. The class keeps no state between
 * calls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Setup
{
    /// <summary>
    /// 共通関数
    /// </summary>
    class CommonFunctions
    {
        /// <summary>
        /// .NET Framework 4.6 が書き込む Release の値
        /// </summary>
        private const int NETFramework46Release = 393295;

        /// <summary>
        /// OS の UI 言語を Constants.LANG の値で返す
        /// </summary>
        /// <returns>Constants.LANG の値。対応しない言語は OTHER</returns>
        public int GetOsCulture()
        {
            // CurrentUICulture belongs to the calling thread, so changing the thread's UI culture
            // changes the result.
            CultureInfo culture = CultureInfo.CurrentUICulture;
            // Only the language part is compared: "fr-FR" gives "fr" and FR, while "pt-BR" gives
            // "pt" and falls to OTHER.
            switch (culture.TwoLetterISOLanguageName)
            {
                case "de":
                    return (int)Constants.LANG.DE;
                case "en":
                    return (int)Constants.LANG.EN;
                case "es":
                    return (int)Constants.LANG.ES;
                case "fr":
                    return (int)Constants.LANG.FR;
                case "it":
                    return (int)Constants.LANG.IT;
                case "ja":
                    return (int)Constants.LANG.JA;
                case "ko":
                    return (int)Constants.LANG.KO;
                case "zh":
                    // 繁体字（台湾、香港、マカオ）は TW、それ以外の中国語は CN
                    bool traditional = culture.Name.StartsWith("zh-Hant") || culture.Name == "zh-TW" || culture.Name == "zh-HK" || culture.Name == "zh-MO";
                    // For example, "zh-TW", "zh-HK" and "zh-Hant-TW" give TW, while "zh-CN",
                    // "zh-SG" and "zh-Hans" give CN.
                    return traditional ? (int)Constants.LANG.TW : (int)Constants.LANG.CN;
                default:
                    return (int)Constants.LANG.OTHER;
            }
        }

        /// <summary>
        /// .NET Framework 4.6 以上がインストールされているかをレジストリで確認する
        /// </summary>
        /// <returns>4.6 以上なら true</returns>
        public static bool GetNETFramework46PlusVersionFromRegistry()
        {
            // OpenSubKey returns null when the key does not exist; the null-conditional below and
            // the using both accept a null key.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                object release = key?.GetValue("Release");
                // A missing value gives null, and a value that is not a DWORD is not an int, so
                // both give false instead of failing on the cast; a Release one below the constant
                // also gives false.
                return release is int && (int)release >= NETFramework46Release;
            }
        }

        /// <summary>
        /// 最後に読み込んだ翻訳リソースからメッセージを取得する
        /// </summary>
        /// <param name="id">MessageID</param>
        /// <returns>メッセージ</returns>
        public string GetMessageFromMessage_ID(string id)
        {
            // A fresh Localize is built on every call, and no state is kept here.
            return new Localize().localizedString(id);
        }

        /// <summary>
        /// 言語に合うフォームのフォントを返す
        /// </summary>
        /// <param name="baseFont">元のフォント</param>
        /// <param name="lang">Constants.LANG の値</param>
        /// <returns>フォント</returns>
        public Font getFormFont(Font baseFont, int lang)
        {
            // Only JA, TW, CN and KO get a new Font, built with the same size number in the
            // default point unit and regular style; every other language returns the caller's own
            // Font object, so disposing the result would also dispose baseFont.
            switch (lang)
            {
                case (int)Constants.LANG.JA:
                    return new Font("Meiryo UI", baseFont.Size);
                case (int)Constants.LANG.TW:
                    return new Font("Microsoft JhengHei UI", baseFont.Size);
                case (int)Constants.LANG.CN:
                    return new Font("Microsoft YaHei UI", baseFont.Size);
                case (int)Constants.LANG.KO:
                    return new Font("Malgun Gothic", baseFont.Size);
                default:
                    return baseFont;
            }
        }

        /// <summary>
        /// 配下のすべてのコントロールを取得する
        /// </summary>
        /// <param name="top">親コントロール</param>
        /// <returns>すべての階層の子コントロール</returns>
        public Control[] GetAllControls(Control top)
        {
            // The walk is depth-first and each child comes before its descendants; for a form
            // holding a panel that holds a text box, the result is [panel, text box], and top
            // itself is never included.
            List<Control> controls = new List<Control>();
            foreach (Control ctr in top.Controls)
            {
                controls.Add(ctr);
                controls.AddRange(GetAllControls(ctr));
            }
            return controls.ToArray();
        }
    }
}
