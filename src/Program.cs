/*
 * Entry point. It picks a UI language from the operating system culture and loads the matching
 * translation file. It then either shows the setup wizard or, when the required .NET Framework is
 * not found, shows a warning box and ends. Localization is set up first because the warning box
 * and every wizard page read from it.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// STAThread below is required for Windows Forms, including dialogs such as
    /// FolderBrowserDialog.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //表示する言語を選択
            Localize localize = new Localize();

            CommonFunctions common = new CommonFunctions();
            // GetOsCulture returns a Constants.LANG value, which is mapped to the two-letter code
            // InitLocalize expects. OTHER and any unknown value fall to the English default.
            switch (common.GetOsCulture())
            {
                case (int)Constants.LANG.JA:
                    localize.InitLocalize("ja");
                    break;
                case (int)Constants.LANG.EN:
                    localize.InitLocalize("en");
                    break;
                case (int)Constants.LANG.FR:
                    localize.InitLocalize("fr");
                    break;
                case (int)Constants.LANG.IT:
                    localize.InitLocalize("it");
                    break;
                case (int)Constants.LANG.DE:
                    localize.InitLocalize("de");
                    break;
                case (int)Constants.LANG.ES:
                    localize.InitLocalize("es");
                    break;
                case (int)Constants.LANG.TW:
                    localize.InitLocalize("tw");
                    break;
                case (int)Constants.LANG.CN:
                    localize.InitLocalize("cn");
                    break;
                case (int)Constants.LANG.KO:
                    localize.InitLocalize("ko");
                    break;
                default:
                    localize.InitLocalize("en");
                    break;
            }

            // When the check fails, the warning is the only thing shown; Main then returns without
            // starting the wizard.
            if (CommonFunctions.GetNETFramework46PlusVersionFromRegistry() == false)
            {
                //.Net Framework v4.6以上がインストールされていないので、MediaLibrarianをインストールすることができない。
                //インストール終了
                ButtonTextCustomizableMessageBox messageBox = new ButtonTextCustomizableMessageBox(common.GetMessageFromMessage_ID("MCT_COM_CLOSE_KT"), null, null, null);
                messageBox.Show(common.GetMessageFromMessage_ID("MCT_ERR_NETFWV46_MS"), common.GetMessageFromMessage_ID("MCT_COM_MDCONCSU_WT"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // These two calls must come before the first window is created, which is why they
                // precede Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Runs the message loop until the wizard exits it. ResultControl's OK button does
                // this through Application.ExitThread.
                Application.Run(new SetupForm());
            }
        }
    }
}
