/*
 * Main wizard window. It creates the four pages, stacks them in one panel and starts with only the
 * language page visible. The pages are stored in static fields so that each page's handlers can
 * switch pages by toggling Visible through SetupForm. On load, a font chosen from the operating
 * system culture is applied to the form and every control found on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// インストーラのメインフォーム
    /// </summary>
    public partial class SetupForm : Form
    {
        /// <summary>
        /// 使用許諾ページ
        /// </summary>
        public static EULAControl EulaPanel;

        /// <summary>
        /// インストール先設定ページ
        /// </summary>
        public static SettingsControl SettingsPanel;

        /// <summary>
        /// 結果ページ
        /// </summary>
        public static ResultControl ResultPanel;

        /// <summary>
        /// 言語選択ページ
        /// </summary>
        public static LanguageSelectControl LanguagePanel;

        Localize localize = new Localize();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetupForm()
        {
            // panel1 must exist before the pages are added, so InitializeComponent comes first.
            InitializeComponent();

            // The static fields are reassigned on each construction, so they always refer to the
            // pages of the most recent SetupForm.
            LanguagePanel = new LanguageSelectControl();
            EulaPanel = new EULAControl();
            SettingsPanel = new SettingsControl();
            ResultPanel = new ResultControl();

            panel1.Controls.Add(LanguagePanel);
            panel1.Controls.Add(EulaPanel);
            panel1.Controls.Add(SettingsPanel);
            panel1.Controls.Add(ResultPanel);

            // Only the language page starts visible; each later page keeps the rule that exactly
            // one page is shown.
            LanguagePanel.Visible = true;
            EulaPanel.Visible = false;
            SettingsPanel.Visible = false;
            ResultPanel.Visible = false;
            initContName();
        }

        //新規追加項目
        private void SetupForm_Load(object sender, EventArgs e)
        {
            CommonFunctions common = new CommonFunctions();
            // Runs at Load, after every page has been added, so the recursive control list
            // includes the controls of all four pages.
            Font formFont = common.getFormFont(Control.DefaultFont, common.GetOsCulture());

            Control[] controls = common.GetAllControls(this);
            this.Font = formFont;

            CommonFunctionsDebug debug = new CommonFunctionsDebug();
            debug.OutputRyouikiListItemName(this);

            foreach (Control ctr in controls)
            {
                if (ctr != null)
                {
                    ctr.Font = formFont;
                    debug.OutputRyouikiListItemData(ctr);

                }
            }

        }

        private void initContName()
        {
            // The window title comes from the translation loaded in Program.Main, replacing the
            // designer default.
            this.Text = localize.localizedString("MCT_COM_MDCONCSU_WT");
            this.Tag = "MCT_COM_MDCONCSU_WT";
        }
    }
}
