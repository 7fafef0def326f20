/*
 * Installs the application into a chosen folder in three steps, and stops at the first one that
 * fails. First it asks the user before overwriting an existing MediaLibrarian.exe. Then it copies
 * the language resource trees, the executable, a library, the readme, and two shared libraries
 * into a per-version folder under common application data. It also writes Setting.csv. Last, it
 * deletes older library files from the install folder. The language ID and the unit flag given to
 * the constructor are used only when Setting.csv is written.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// 必要ファイルコピークラス
    /// </summary>
    class FileCopy
    {
        /// <summary>
        /// 言語
        /// </summary>
        int languageID;

        /// <summary>
        /// 単位
        /// </summary>
        bool mmInch;


        static ButtonTextCustomizableMessageBox messageBox;

        /// <summary>
        /// 言語と単位の設定
        /// </summary>
        /// <param name="lang">言語</param>
        /// <param name="mmInch">単位</param>
        public FileCopy(int lang, bool mmInch)
        {
            this.languageID = lang;
            this.mmInch = mmInch;
        }
        /// <summary>
        /// 既存インストールの上書き確認
        /// </summary>
        /// <param name="path">コピー先</param>
        /// <returns>処理結果</returns>
        private bool CheckSettingFileInDirectory(string path)
        {
            // A missing exe means nothing needs overwriting, so the method falls through to true
            // without asking.
            if (System.IO.File.Exists(path + @"\MediaLibrarian.exe"))
            {
                CommonFunctions common = new CommonFunctions();
                // The localized Yes and No labels are passed in so that the dialog buttons follow
                // the loaded language.
                messageBox = new ButtonTextCustomizableMessageBox(null, null, common.GetMessageFromMessage_ID("MCT_COM_YES_KT"), common.GetMessageFromMessage_ID("MCT_COM_NO_KT"));
                //貴社は既にMediaLibrarianを導入しています。今回同梱したMediaLibrarianで上書きインストールしようとしています。よろしいですか？
                if (messageBox.Show(common.GetMessageFromMessage_ID("MCT_INS_FILEOVERW_MS"), common.GetMessageFromMessage_ID("MCT_COM_INF_WT"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Only an explicit Yes allows the overwrite. Any other dialog result returns
                    // false, and FileCopyToDirectory stops before any file is copied.
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs every copy inside one try block. The first exception is written to the console
        /// and turns into false, but files copied before it stay in place. Source paths are
        /// relative, so they resolve against the process working directory.
        /// </summary>
        private bool CopyFiles(string path)
        {
            try
            {
                //ドキュメントをディレクトリごとコピー
                DirectoryCopy(Constants.JA_DIRECTORY_PATH, path + @"\Resources\ja\");
                // Each call repeats the JA copy for another language, using the same relative
                // subfolder name under the install path.
                DirectoryCopy(Constants.EN_DIRECTORY_PATH, path + @"\Resources\en\");
                DirectoryCopy(Constants.FR_DIRECTORY_PATH, path + @"\Resources\fr\");
                DirectoryCopy(Constants.IT_DIRECTORY_PATH, path + @"\Resources\it\");
                DirectoryCopy(Constants.DE_DIRECTORY_PATH, path + @"\Resources\de\");
                DirectoryCopy(Constants.ES_DIRECTORY_PATH, path + @"\Resources\es\");
                DirectoryCopy(Constants.TW_DIRECTORY_PATH, path + @"\Resources\tw\");
                DirectoryCopy(Constants.CN_DIRECTORY_PATH, path + @"\Resources\cn\");
                DirectoryCopy(Constants.KO_DIRECTORY_PATH, path + @"\Resources\ko\");

                //MediaLibrarianファイルのコピー
                System.IO.File.Copy(@".\Application\MediaLibrarian.exe", path + @"\MediaLibrarian.exe", true);

                //MediaLibrarianアプリケーションのライブラリファイルのコピー
                System.IO.File.Copy(@".\Application\Libraries\Protocol.Cpca.dll", path + @"\Protocol.Cpca.dll", true);

                //Readmeファイルのコピー
                System.IO.File.Copy(@"Readme.pdf", path + @"\Readme.pdf", true);

                //必要ファイルの存在確認（共通アプリケーションデータにフォルダー作成）
                string driveRoot = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Selnevel\MediaLibrarian\" + Application.ProductVersion;
                // The folder path ends with Application.ProductVersion, so each product version
                // gets its own folder for the shared libraries.
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(driveRoot);
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
                //edn.dllコピー
                if (!System.IO.File.Exists(driveRoot + @"\edn.dll"))
                {
                    // Copied only when absent, so a library already in this version's folder is
                    // kept as it is.
                    System.IO.File.Copy(@".\Application\Libraries\edn.dll", driveRoot + @"\edn.dll", true);
                }

                //yzTotClientApi.dllコピー
                if (!System.IO.File.Exists(driveRoot + @"\yzTotClientApi.dll"))
                {
                    // Same rule as edn.dll: an existing copy in the versioned folder is not
                    // replaced.
                    System.IO.File.Copy(@".\Application\Libraries\yzTotClientApi.dll", driveRoot + @"\yzTotClientApi.dll", true);
                }

                //設定ファイルの作成
                CreateSettingFile(path);
            }
            catch (System.Exception e)
            {
                // The exception is swallowed here; callers only ever see false.
                System.Console.WriteLine(e.Message);
                return false;
            }
            // Reached only when every copy and the settings file succeeded.
            return true;
        }
        /// <summary>
        /// 同梱ファイル（本体とドキュメント）コピーを実施
        /// </summary>
        /// <param name="path">コピー先</param>
        /// <returns>処理結果</returns>
        public Boolean FileCopyToDirectory(string path)
        {
            //既にインストールされている場合、アプリケーションフォルダ内のMediaLibrarian.exe及びその設定の存在確認
            if (this.CheckSettingFileInDirectory(path) == false)
            {
                // The user declined the overwrite. Returning here skips both copying and deletion.
                return false;
            }

            //インストール先フォルダへのファイルコピー処理
            if (this.CopyFiles(path) == false)
            {
                // CopyFiles must succeed before RemoveOldFiles runs, so old libraries are deleted
                // only after the new files are in place.
                return false;
            }

            //古いファイルの削除
            if (this.RemoveOldFiles(path) == false)
            {
                return false;
            }

            // True only when all three steps returned true.
            return true;
        }
        /// <summary>
        /// 設定ファイルの作成
        /// </summary>
        /// <param name="path">インストール先のパス</param>
        private void CreateSettingFile(string path)
        {
            // Setting.csv sits directly in the install folder. It is rewritten on every install,
            // never merged.
            string filePath = path + @"\Setting.csv";
            if (System.IO.File.Exists(filePath))
            {
                // Deleting first means no earlier content survives, even though the writer below
                // is also opened with append set to false.
                System.IO.File.Delete(filePath);
            }
            System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath, false, Encoding.GetEncoding("utf-8"));
            // Writes "Language,<id>". For example, a Japanese install writes "Language,5".
            sw.WriteLine("{0},{1}", "Language", this.languageID);
            sw.WriteLine("{0},{1}", "InchMm", this.mmInch);
            // Close flushes the two lines; without it the file could be left empty.
            sw.Close();
        }
        /// <summary>
        /// 古いファイルの削除
        /// </summary>
        /// <param name="path">古いファイルのパス</param>
        /// <returns></returns>
        private bool RemoveOldFiles(string path)
        {
            // A failure on any delete is logged to the console and returns false. Files deleted
            // before the failure stay deleted.
            try
            {
                //一段前のEDNライブラリを削除
                if (System.IO.File.Exists(path + @"\yzTotClientApi.dll"))
                {
                    // This deletes the copy in the install folder only. CopyFiles places
                    // yzTotClientApi.dll in the versioned common-data folder, which this step does
                    // not touch.
                    System.IO.File.Delete(path + @"\yzTotClientApi.dll");
                }
                //古いバージョンのEDNライブラリを削除
                string[] files = System.IO.Directory.GetFiles(path, Constants.shouldRemoveTUIFEdnDll);
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// ドキュメントのファイルコピー
        /// </summary>
        /// <param name="sourcePath">ディレクトリのパス</param>
        /// <param name="destinationPath">ディレクトリの配置パス</param>
        private static void DirectoryCopy(string sourcePath, string destinationPath)
        {
            // Recursively mirrors a directory tree. Existing files are overwritten, but files
            // already at the destination that are not in the source are left alone.
            DirectoryInfo sourceDirectory = new DirectoryInfo(sourcePath);
            DirectoryInfo destinationDirectory = new DirectoryInfo(destinationPath);

            //コピー先のディレクトリがなければ作成する
            if (destinationDirectory.Exists == false)
            {
                destinationDirectory.Create();
                // Mono keeps the state that Exists read until Refresh, and then cannot set the attributes.
                destinationDirectory.Refresh();
                // Attributes are copied only onto directories created by this call; an existing
                // destination directory keeps its own attributes.
                destinationDirectory.Attributes = sourceDirectory.Attributes;
            }

            //ファイルのコピー
            foreach (FileInfo fileInfo in sourceDirectory.GetFiles())
            {
                //同じファイルが存在していたら、常に上書きする
                fileInfo.CopyTo(destinationDirectory.FullName + @"\" + fileInfo.Name, true);
            }

            //ディレクトリのコピー（再帰を使用）
            foreach (DirectoryInfo directoryInfo in sourceDirectory.GetDirectories())
            {
                // Recursion goes one level per subdirectory, so the whole tree under sourcePath is
                // copied.
                DirectoryCopy(directoryInfo.FullName, destinationDirectory.FullName + @"\" + directoryInfo.Name);
            }
        }
    }
}
