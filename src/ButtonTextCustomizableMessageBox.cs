/*
 * Builds a small modal dialog in code that looks and answers like a standard message box but lets
 * the caller replace the OK, Cancel, Yes and No captions. The four caption fields are set once in
 * the constructor and read on every Show, so one instance can show many prompts with the same
 * captions. Show lays out the icon and text, asks GetResults for the results of the chosen button
 * set, and asks GetButtonText for each caption. Each button carries its own DialogResult, so
 * ShowDialog hands back the result of whichever button closed the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// ボタンの文字列を変更できるメッセージボックス
    /// </summary>
    class ButtonTextCustomizableMessageBox
    {
        /// <summary>
        /// OK ボタンの文字列（null は標準の文字列）
        /// </summary>
        private readonly string okText;

        /// <summary>
        /// キャンセルボタンの文字列（null は標準の文字列）
        /// </summary>
        private readonly string cancelText;

        /// <summary>
        /// はいボタンの文字列（null は標準の文字列）
        /// </summary>
        private readonly string yesText;

        /// <summary>
        /// いいえボタンの文字列（null は標準の文字列）
        /// </summary>
        private readonly string noText;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="okText">OK ボタンの文字列</param>
        /// <param name="cancelText">キャンセルボタンの文字列</param>
        /// <param name="yesText">はいボタンの文字列</param>
        /// <param name="noText">いいえボタンの文字列</param>
        public ButtonTextCustomizableMessageBox(string okText, string cancelText, string yesText, string noText)
        {
            this.okText = okText;
            this.cancelText = cancelText;
            this.yesText = yesText;
            this.noText = noText;
        }

        /// <summary>
        /// メッセージボックスをモーダルで表示する
        /// </summary>
        /// <param name="text">メッセージ</param>
        /// <param name="caption">タイトル</param>
        /// <param name="buttons">ボタンの組み合わせ</param>
        /// <param name="icon">アイコン</param>
        /// <returns>押されたボタンの結果</returns>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The using disposes the form and its child controls after ShowDialog returns, because
            // a form shown modally is not disposed when it closes.
            using (Form form = new Form())
            {
                form.Text = caption;
                // A fixed border, no maximize or minimize box and no taskbar entry make the form
                // behave like a message box rather than a resizable window.
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                // The 400×150 client area keeps 110 pixels above the 40-pixel bottom panel for the
                // icon and the 325×80 label, which ends at y=95; text that needs more than 80
                // pixels of wrapped lines is cut off.
                form.ClientSize = new Size(400, 150);

                // GetIcon gives null for None and any unmapped value, so the null-conditional
                // leaves Image null and the picture box stays empty instead of throwing.
                PictureBox picture = new PictureBox { Location = new Point(15, 15), Size = new Size(32, 32), Image = GetIcon(icon)?.ToBitmap() };
                Label label = new Label { Location = new Point(60, 15), Size = new Size(325, 80), Text = text };
                form.Controls.Add(picture);
                form.Controls.Add(label);

                // With right-to-left flow, the first control added sits at the right edge and each
                // later one lands to its left.
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(5) };
                form.Controls.Add(panel);
                // 右から左へ並べるので、最後のボタンから追加する
                DialogResult[] results = GetResults(buttons);
                // For YesNoCancel, results is [Yes, No, Cancel] and the loop adds Cancel, No, Yes,
                // so the buttons read Yes, No, Cancel from left to right.
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button { Text = GetButtonText(results[i]), DialogResult = results[i], Width = 90 };
                    panel.Controls.Add(button);
                    // AcceptButton is overwritten on each pass, so the last button added
                    // (results[0], the leftmost) answers the Enter key: OK for OKCancel, Yes for
                    // YesNo.
                    form.AcceptButton = button;
                }
                // Closing the dialog from the title bar instead of a button returns
                // DialogResult.Cancel.
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// ボタンの組み合わせから各ボタンの結果を返す
        /// </summary>
        private static DialogResult[] GetResults(MessageBoxButtons buttons)
        {
            // Each array lists the results in the left-to-right order the buttons should read;
            // MessageBoxButtons.OK and any other value fall to the single OK button.
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel:
                    return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel:
                    return new[] { DialogResult.Retry, DialogResult.Cancel };
                default:
                    return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// ボタンの文字列を返す（指定がなければ標準の文字列）
        /// </summary>
        private string GetButtonText(DialogResult result)
        {
            // A null field falls back to the English word, but an empty string is not null and
            // gives a blank caption; Abort, Retry and Ignore cannot be overridden and show their
            // enum names, such as "Retry".
            switch (result)
            {
                case DialogResult.OK:
                    return okText ?? "OK";
                case DialogResult.Cancel:
                    return cancelText ?? "Cancel";
                case DialogResult.Yes:
                    return yesText ?? "Yes";
                case DialogResult.No:
                    return noText ?? "No";
                default:
                    return result.ToString();
            }
        }

        /// <summary>
        /// メッセージボックスのアイコンに合うシステムアイコンを返す
        /// </summary>
        private static Icon GetIcon(MessageBoxIcon icon)
        {
            // The enum aliases share values, so Hand and Stop match Error, Exclamation matches
            // Warning, and Asterisk matches Information.
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }
    }
}
