/*
 * Install-folder page of the wizard. The user picks a target folder and chooses whether to create
 * a desktop shortcut. On Install it runs FileCopy and, if the box is ticked, CreateShortCut, then
 * moves to the result page with a success or failure message. Pages switch by setting Visible on
 * the static page fields of SetupForm, so SetupForm must have created them first. The language and
 * unit chosen earlier are read from LanguageSelectControl's static fields when Install is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// 同梱ファイル、ショートカットの設定
    /// </summary>
    public partial class SettingsControl : UserControl
    {
        Localize localize = new Localize();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingsControl()
        {
            InitializeComponent();
            // The shortcut box starts ticked, so a shortcut is created unless the user clears it.
            checkBox1.Checked = true;
        }

        /// <summary>
        /// 参照ボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void referenceButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            //ルートフォルダを指定する
            fbd.RootFolder = Environment.SpecialFolder.Desktop;

            //ユーザーが新しいフォルダを作成できるようにする
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result replaces the path; cancelling the dialog keeps whatever the
                // text box held.
                this.textBox1.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }

        /// <summary>
        /// キャンセルボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling goes to the result page with the failure text, not back to an earlier
            // page.
            SetupForm.EulaPanel.Visible = false;
            SetupForm.SettingsPanel.Visible = false;
            SetupForm.ResultPanel.Visible = true;
            SetupForm.LanguagePanel.Visible = false;
            SetupForm.ResultPanel.setMessage(localize.localizedString("MCT_INS_SETWZFAIL_MS"));
        }

        /// <summary>
        /// 戻るボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // Back returns to the licence page and hides the other three pages, so only one page
            // stays visible.
            SetupForm.EulaPanel.Visible = true;
            SetupForm.SettingsPanel.Visible = false;
            SetupForm.ResultPanel.Visible = false;
            SetupForm.LanguagePanel.Visible = false;
        }

        /// <summary>
        /// ファイルコピー処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            try
            {
                //アプリケーションフォルダへのファイルコピー
                FileCopy fileCopy = new FileCopy(LanguageSelectControl.lang, LanguageSelectControl.mmInch);
                // The path is used exactly as typed. A false result also covers the user declining
                // the overwrite, which therefore shows the failure page too.
                if (fileCopy.FileCopyToDirectory(textBox1.Text) == false)
                {
                    // Turning a false result into an exception sends every failure through the
                    // single catch block below.
                    throw new InvalidOperationException();
                }

                // デスクトップへのショートカットを作成する設定になっている場合は、ショートカットを作成する
                if (checkBox1.Checked == true)
                {
                    // The shortcut is created only after the file copy has succeeded, because a
                    // failed copy has already jumped to the catch block.
                    CreateShortCut createShortCut = new CreateShortCut();
                    if (createShortCut.SetShortCut(this.textBox1.Text) == false)
                    {
                        throw new InvalidOperationException();
                    }
                }
                //インストール完了ページ表示
                SetupForm.EulaPanel.Visible = false;
                SetupForm.SettingsPanel.Visible = false;
                SetupForm.ResultPanel.Visible = true;
                SetupForm.LanguagePanel.Visible = false;
                // Success path: only the result page stays visible, showing the completion text.
                SetupForm.ResultPanel.setMessage(localize.localizedString("MCT_INS_SETWZEND_MS"));
            }
            catch (Exception ex)
            {
                //失敗ページ表示
                SetupForm.EulaPanel.Visible = false;
                SetupForm.SettingsPanel.Visible = false;
                SetupForm.ResultPanel.Visible = true;
                SetupForm.LanguagePanel.Visible = false;
                // Any exception, whether thrown here for a false result or raised by the copy or
                // shortcut code, ends on this failure page.
                SetupForm.ResultPanel.setMessage(localize.localizedString("MCT_INS_SETWZFAIL_MS"));
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// ウィンドウを閉じる処理
        /// </summary>
        private void closeForm()
        {
            //親フォーム名の取得
            Form frm = this.FindForm();
            frm.Dispose();
        }

        // 新規追加項目
        public void InitContName()
        {
            installString1.Text = localize.localizedString("MCT_INS_SETWZPATH1_MS");
            installString1.Tag = "MCT_INS_SETWZPATH1_MS";
            installString2.Text = localize.localizedString("MCT_INS_SETWZPATH2_MS");
            installString2.Tag = "MCT_INS_SETWZPATH2_MS";
            installString3.Text = localize.localizedString("MCT_INS_SETWZPATH3_MS");
            installString3.Tag = "MCT_INS_SETWZPATH3_MS";
            folderLabel.Text = localize.localizedString("MCT_INS_FOLDER_IT");
            folderLabel.Tag = "MCT_INS_FOLDER_IT";
            referenceButton.Text = localize.localizedString("MCT_COM_FILE_KT");
            referenceButton.Tag = "MCT_COM_FILE_KT";
            installButton.Text = localize.localizedString("MCT_INS_INST_KT");
            installButton.Tag = "MCT_INS_INST_KT";
            backButton.Text = localize.localizedString("MCT_INS_BACK_KT");
            backButton.Tag = "MCT_INS_BACK_KT";
            cancelButton.Text = localize.localizedString("MCT_COM_CANCEL_KT");
            cancelButton.Tag = "MCT_COM_CANCEL_KT";
            checkBox1.Text = localize.localizedString("MCT_INS_SHORTCUT_TX");
            checkBox1.Tag = "MCT_INS_SHORTCUT_TX";

            CommonFunctions common = new CommonFunctions();
            // The font is chosen from the language stored in LanguageSelectControl.lang, not from
            // the operating system culture that SetupForm_Load uses.
            Font formFont = common.getFormFont(Control.DefaultFont, LanguageSelectControl.lang);

            Control[] controls = common.GetAllControls(this);
            // The page itself gets the font too, in addition to every control found by
            // GetAllControls.
            this.Font = formFont;

            CommonFunctionsDebug debug = new CommonFunctionsDebug();
            foreach (Control ctr in controls)
            {
                // Null entries in the array are skipped.
                if (ctr != null)
                {
                    ctr.Font = formFont;
                    debug.OutputRyouikiListItemData(ctr);

                }
            }

        }
    }
}
