/*
 * First page of the setup wizard, where the user chooses the language and the measuring unit.
 * Pressing Next loads the chosen language's string file, relabels the license and settings pages,
 * and shows the license page. The choice leaves this page through the static lang and mmInch
 * fields, which the install step reads later. The combo box items, the languageCodes array and the
 * Constants.LANG values must stay in the same order, because one index is used for all three.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// 言語と単位の選択
    /// </summary>
    public partial class LanguageSelectControl : UserControl
    {
        /// <summary>
        /// 現在の言語（Constants.LANG の値）。InitLocalize が設定する
        /// </summary>
        public static int lang;

        /// <summary>
        /// 単位（true: mm、false: インチ）
        /// </summary>
        public static bool mmInch = true;

        /// <summary>
        /// 言語コード。Constants.LANG の順で、言語リストの位置と同じ
        /// </summary>
        private static readonly string[] languageCodes = { "de", "en", "es", "fr", "it", "ja", "tw", "cn", "ko" };

        /// <summary>
        /// This page's own Localize instance; its InitLocalize call on Next determines the text the
        /// later pages receive.
        /// </summary>
        Localize localize = new Localize();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguageSelectControl()
        {
            InitializeComponent();
            // lang must be 0 to 8 to match the nine items, or setting SelectedIndex throws; Next
            // reads languageCodes at SelectedIndex, so a selection must exist before it is
            // pressed.
            languageComboBox.SelectedIndex = lang;
            // This page's captions are set only here, from the string file loaded when the page
            // was built, so they do not change after another language is chosen.
            InitContName();
        }

        /// <summary>
        /// 次へボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // 選んだ言語の翻訳リソースを読み込み、以降のページの表示をその言語にする
            localize.InitLocalize(languageCodes[languageComboBox.SelectedIndex]);
            // The unit is read only when Next is pressed; with inch checked, mmInch becomes false
            // and the settings file is later written with "InchMm,False".
            mmInch = mmRadioButton.Checked;
            // The relabeling must follow InitLocalize; in the opposite order, the two pages would
            // show the previously loaded language.
            SetupForm.EulaPanel.InitContName();
            SetupForm.SettingsPanel.InitContName();

            //使用許諾ページ表示
            SetupForm.EulaPanel.Visible = true;
            // Only the license page stays visible after this block.
            SetupForm.SettingsPanel.Visible = false;
            SetupForm.ResultPanel.Visible = false;
            SetupForm.LanguagePanel.Visible = false;
        }

        /// <summary>
        /// キャンセルボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            SetupForm.EulaPanel.Visible = false;
            SetupForm.SettingsPanel.Visible = false;
            SetupForm.ResultPanel.Visible = true;
            SetupForm.LanguagePanel.Visible = false;
            // Cancelling ends on the result page with the same failure message as declining the
            // license.
            SetupForm.ResultPanel.setMessage(localize.localizedString("MCT_INS_SETWZFAIL_MS"));
        }

        /// <summary>
        /// 表示文字列の設定
        /// </summary>
        private void InitContName()
        {
            languageLabel.Text = localize.localizedString("MCT_INS_LANG_IT");
            languageLabel.Tag = "MCT_INS_LANG_IT";
            unitLabel.Text = localize.localizedString("MCT_INS_UNIT_IT");
            unitLabel.Tag = "MCT_INS_UNIT_IT";
            mmRadioButton.Text = localize.localizedString("MCT_INS_MM_TX");
            mmRadioButton.Tag = "MCT_INS_MM_TX";
            inchRadioButton.Text = localize.localizedString("MCT_INS_INCH_TX");
            inchRadioButton.Tag = "MCT_INS_INCH_TX";
            nextButton.Text = localize.localizedString("MCT_INS_NEXT_KT");
            nextButton.Tag = "MCT_INS_NEXT_KT";
            cancelButton.Text = localize.localizedString("MCT_COM_CANCEL_KT");
            cancelButton.Tag = "MCT_COM_CANCEL_KT";
        }
    }
}
