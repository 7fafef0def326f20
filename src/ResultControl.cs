/*
 * Final wizard page. It shows a success or failure message and ends the application when OK is
 * pressed. Its texts come from Localize when it is constructed, which happens inside the SetupForm
 * constructor after Program.Main has loaded the language. Other pages later replace the message
 * through setMessage.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// インストール結果の表示
    /// </summary>
    public partial class ResultControl : UserControl
    {
        /// <summary>
        /// Shares the static translation data loaded by Program.Main, so no InitLocalize call is
        /// needed here.
        /// </summary>
        Localize localize = new Localize();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResultControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to controls that
            // InitializeComponent creates.
            InitContName();
        }

        /// <summary>
        /// OKボタンクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            closeForm();
        }

        /// <summary>
        /// ラベルクリック処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void resultLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ウィンドウを閉じる処理
        /// </summary>
        private void closeForm()
        {
            // Requires the control to be hosted on a form; the hosting SetupForm is disposed
            // before the message loop is ended.
            Form frm = this.FindForm();
            frm.Dispose();
            // Ends the message loop started by Application.Run in Program.Main, so Main returns
            // and the installer exits.
            Application.ExitThread();
        }

        /// <summary>
        /// ラベルに表示する結果の受け取る
        /// </summary>
        /// <param name="message">表示する文字列</param>
        public void setMessage(string message)
        {
            // Replaces the default completion text set in InitContName; both SettingsControl
            // handlers call this with either a success or a failure string.
            resultLabel.Text = message;
        }

        private void ResultControl_Load(object sender, EventArgs e)
        {

        }

        private void InitContName()
        {
            okButton.Text = localize.localizedString("MCT_COM_OK_KT");
            // The Tag keeps the resource key beside the translated text, so the key of the
            // displayed string can be found from the control.
            okButton.Tag = "MCT_COM_OK_KT";
            resultLabel.Text = localize.localizedString("MCT_INS_SETWZEND_MS");
            resultLabel.Tag = "MCT_INS_SETWZEND_MS";
        }

    }
}
