/*
 * Strongly typed access to the Setup.Properties.Resources string table embedded in this assembly.
 * Each static property asks one shared ResourceManager for a key, using the Culture override when
 * one is set. When the override is null, ResourceManager falls back to the thread's
 * CurrentUICulture and, if needed, to the neutral resources.
 */
namespace Setup.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Cached manager, created on first use by the ResourceManager getter and then reused by
        /// every property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override passed to every GetString call. It stays null until the Culture setter
        /// is used.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。 
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: the first access builds the manager and later accesses return the
                // cached one. There is no lock, so two threads on first access could each build
                // one; the last assignment is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name of the string table;
                    // with a mismatch, each GetString call fails to find its resource set.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Setup.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源検索に
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns the override exactly as stored; null means no override.
                return resourceCulture;
            }
            set {
                // Setting this changes the language of every later property read, but strings
                // already read are not updated.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   「同意」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_AGREE {
            get {
                // Every string property follows this pattern: it passes its own name as the key
                // and returns the result of GetString for the current culture.
                return ResourceManager.GetString("BUTTON_AGREE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「&lt; 戻る」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_BACK {
            get {
                return ResourceManager.GetString("BUTTON_BACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「キャンセル」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_CANCEL {
            get {
                return ResourceManager.GetString("BUTTON_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「同意しない」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_DISAGREE {
            get {
                return ResourceManager.GetString("BUTTON_DISAGREE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インストール」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_INSTALL {
            get {
                return ResourceManager.GetString("BUTTON_INSTALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「次へ &gt;」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_NEXT {
            get {
                return ResourceManager.GetString("BUTTON_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「OK」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_OK {
            get {
                return ResourceManager.GetString("BUTTON_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「参照(R)」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_REF {
            get {
                return ResourceManager.GetString("BUTTON_REF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「デスクトップにショートカットを作成する」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CHECKBOX_SHORTCUT {
            get {
                // Like the other properties, this is read fresh from the manager on each access;
                // nothing is cached per string.
                return ResourceManager.GetString("CHECKBOX_SHORTCUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インストールが中断されました。」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_CANCELLED {
            get {
                // Several strings in this table, such as this one, describe the wizard's result
                // page text.
                return ResourceManager.GetString("INF_CANCELLED", resourceCulture);
            }
        }

        /// <summary>
        ///   「インストールが完了しました。」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_COMPLETED {
            get {
                return ResourceManager.GetString("INF_COMPLETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インストールに失敗しました。」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_FAILED {
            get {
                return ResourceManager.GetString("INF_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「同封物は次のフォルダへMediaLibrarianをインストールします。」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INST_INSTALL1 {
            get {
                return ResourceManager.GetString("INST_INSTALL1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「このフォルダにインストールするには「次へ」をクリックしてください。」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INST_INSTALL2 {
            get {
                return ResourceManager.GetString("INST_INSTALL2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「別のフォルダにインストールするには、アドレスを入力するか「参照」をクリックしてください。」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INST_INSTALL3 {
            get {
                return ResourceManager.GetString("INST_INSTALL3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「Media Librarian セットアップウィザード」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_APPNAME {
            get {
                return ResourceManager.GetString("LABEL_APPNAME", resourceCulture);
            }
        }

        /// <summary>
        ///   「使用許諾契約書」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_EULA {
            get {
                return ResourceManager.GetString("LABEL_EULA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「フォルダー(F):」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_FOLDER {
            get {
                return ResourceManager.GetString("LABEL_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「言語」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_LANG {
            get {
                return ResourceManager.GetString("LABEL_LANG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「単位」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_UNIT {
            get {
                return ResourceManager.GetString("LABEL_UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インチ」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_UNIT_INCH {
            get {
                return ResourceManager.GetString("LABEL_UNIT_INCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「mm」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_UNIT_MM {
            get {
                return ResourceManager.GetString("LABEL_UNIT_MM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「English」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MCT_COM_ENGLISH_TX {
            get {
                // The language-name entries give display names, for example English and Japanese
                // in the neutral table.
                return ResourceManager.GetString("MCT_COM_ENGLISH_TX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「日本語」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MCT_COM_JAPANESE_TX {
            get {
                return ResourceManager.GetString("MCT_COM_JAPANESE_TX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「既に MediaLibrarian v1 がインストール済みです。&#xA;今回同封した MediaLibrarian v1 で上書きしますがよろしいですか？」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_OVERWRITE {
            get {
                // The neutral text contains an encoded line break, so the overwrite question shows
                // on two lines.
                return ResourceManager.GetString("MESSAGE_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インストールの中止中」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_QUESTION {
            get {
                // This is the last key in the table; a new key is added by following the pattern
                // above with its own name.
                return ResourceManager.GetString("MESSAGE_QUESTION", resourceCulture);
            }
        }
    }
}
