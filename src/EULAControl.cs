/*
 * License page of the setup wizard. Each of its three buttons hides the other pages and shows one
 * page through SetupForm's static page fields, so exactly one page is visible after every click:
 * back returns to language choice, agree moves to settings, and disagree ends on the result page
 * with the failure message. InitContName must run after a string file is loaded, because until
 * then the controls keep their designer captions.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// 使用許諾契約
    /// </summary>
    public partial class EULAControl : UserControl
    {
        /// <summary>
        /// This page's own Localize instance, used for every lookup on this page.
        /// </summary>
        Localize localize = new Localize();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EULAControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 戻るボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // Going back only changes visibility; it does not clear what the settings page already
            // holds.
            SetupForm.EulaPanel.Visible = false;
            SetupForm.SettingsPanel.Visible = false;
            SetupForm.ResultPanel.Visible = false;
            SetupForm.LanguagePanel.Visible = true;
        }

        /// <summary>
        /// 同意ボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void agreeButton_Click(object sender, EventArgs e)
        {
            SetupForm.EulaPanel.Visible = false;
            SetupForm.SettingsPanel.Visible = true;
            SetupForm.ResultPanel.Visible = false;
            SetupForm.LanguagePanel.Visible = false;
        }

        /// <summary>
        /// 同意しないボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void disagreeButton_Click(object sender, EventArgs e)
        {
            SetupForm.EulaPanel.Visible = false;
            SetupForm.SettingsPanel.Visible = false;
            SetupForm.ResultPanel.Visible = true;
            SetupForm.LanguagePanel.Visible = false;
            // Disagreeing only changes pages and sets the message; nothing is copied or written.
            SetupForm.ResultPanel.setMessage(localize.localizedString("MCT_INS_SETWZFAIL_MS"));
        }

        /// <summary>
        /// 最後に読み込んだ翻訳リソースで表示文字列を設定する
        /// </summary>
        public void InitContName()
        {
            // Each Tag stores the message ID of the text shown, so the shown text can be checked
            // against the string file; an unknown ID comes back as "#" followed by the ID.
            titleLabel.Text = localize.localizedString("MCT_INS_EULA_WT");
            titleLabel.Tag = "MCT_INS_EULA_WT";
            eulaTextBox.Text = localize.localizedString("MCT_INS_EULA_TX");
            eulaTextBox.Tag = "MCT_INS_EULA_TX";
            backButton.Text = localize.localizedString("MCT_INS_BACK_KT");
            backButton.Tag = "MCT_INS_BACK_KT";
            agreeButton.Text = localize.localizedString("MCT_INS_AGREE_KT");
            agreeButton.Tag = "MCT_INS_AGREE_KT";
            disagreeButton.Text = localize.localizedString("MCT_INS_DISAGREE_KT");
            disagreeButton.Tag = "MCT_INS_DISAGREE_KT";
        }
    }
}
