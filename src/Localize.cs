/*
 * Loads the translation XML for one language code and answers string lookups by resource ID. The
 * XmlDocument and its Message node list are static, so a single InitLocalize call serves every
 * Localize instance that is created later. For that reason InitLocalize must run before any
 * localizedString call. InitLocalize also records the chosen language in
 * LanguageSelectControl.lang, and localizedString reads that value to pick the Japanese source
 * text or the translated target text.
 */
using System.Xml;

namespace Setup
{
    /// <summary>
    /// 翻訳用クラス
    /// </summary>
    class Localize
    {
        #region Private

        /// <summary>
        /// ドキュメント
        /// </summary>
        private static XmlDocument document = new XmlDocument();
        /// <summary>
        /// 文字情報
        /// </summary>
        private static XmlNodeList nodeList;
        #endregion

        #region 初回実行
        /// <summary>
        /// 翻訳リソースの読み込み
        /// </summary>
        public void InitLocalize(string lang)
        {
            // The xx placeholder is replaced by the language code. For example, "fr" gives
            // .\Resources\fr\Media Librarian.xml, relative to the working directory.
            string loadFileName = @".\Resources\xx\Media Librarian.xml";
            switch (lang)
            {
                case "en":
                    // Each case keeps LanguageSelectControl.lang in step with the file that is
                    // loaded. Later code reads that field for lookups, fonts and Setting.csv.
                    LanguageSelectControl.lang = (int)Constants.LANG.EN;
                    loadFileName = loadFileName.Replace("xx", "en");
                    break;

                case "ja":
                    LanguageSelectControl.lang = (int)Constants.LANG.JA;
                    loadFileName = loadFileName.Replace("xx", "ja");
                    break;

                case "fr":
                    LanguageSelectControl.lang = (int)Constants.LANG.FR;
                    loadFileName = loadFileName.Replace("xx", "fr");
                    break;
                case "it":
                    LanguageSelectControl.lang = (int)Constants.LANG.IT;
                    loadFileName = loadFileName.Replace("xx", "it");
                    break;
                case "de":
                    LanguageSelectControl.lang = (int)Constants.LANG.DE;
                    loadFileName = loadFileName.Replace("xx", "de");
                    break;
                case "es":
                    LanguageSelectControl.lang = (int)Constants.LANG.ES;
                    loadFileName = loadFileName.Replace("xx", "es");
                    break;
                case "tw":
                    LanguageSelectControl.lang = (int)Constants.LANG.TW;
                    loadFileName = loadFileName.Replace("xx", "tw");
                    break;
                case "cn":
                    LanguageSelectControl.lang = (int)Constants.LANG.CN;
                    loadFileName = loadFileName.Replace("xx", "cn");
                    break;
                case "ko":
                    LanguageSelectControl.lang = (int)Constants.LANG.KO;
                    loadFileName = loadFileName.Replace("xx", "ko");
                    break;
                default:
                    // Any unrecognized code, including null, falls back to English for both the
                    // file and the stored language.
                    LanguageSelectControl.lang = (int)Constants.LANG.EN;
                    loadFileName = loadFileName.Replace("xx", "en");
                    break;
            }

            document.Load(loadFileName);
            // Caches every Message element under ROOT/BODY. localizedString scans this list on
            // each call.
            nodeList = document.SelectNodes("ROOT/BODY/Message");
        }


        /// <summary>
        /// テキスト情報の取得（文字列のみ）
        /// </summary>
        /// <param name="key">MessageID</param>
        /// <returns>TextBoxのテキスト</returns>
        public string localizedString(string key)
        {
            // Linear scan in document order: the first Message whose ResourceID equals the key
            // wins, so a duplicate ID later in the file is ignored.
            foreach (XmlNode node in nodeList)
            {
                if (node.SelectSingleNode("ResourceID").InnerText == key)
                {
                    // Japanese always uses the Source text, whatever Target holds.
                    if (LanguageSelectControl.lang == (int)Constants.LANG.JA)
                    {
                        return node.SelectSingleNode("Source").InnerText;
                    }
                    else
                    {
                        // An empty Target means there is no translation, so the Source text is
                        // shown instead of a blank label.
                        if (node.SelectSingleNode("Target").InnerText == "")
                        {
                            return node.SelectSingleNode("Source").InnerText;
                        }
                        else
                        {
                            return node.SelectSingleNode("Target").InnerText;
                        }
                    }
                }
            }
            // A key not found in the list comes back marked, for example "#MCT_COM_OK_KT", so a
            // missing entry shows up on screen instead of throwing.
            return "#" + key;
        }
        #endregion
    }
}
