/*
 * Writes a tab-separated table of each control's name, tag, position, size and text to the debug
 * listeners, a header line first and then one row per control; the calls are dropped from builds
 * without DEBUG defined.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// 翻訳確認用の領域リスト出力（デバッグビルドのみ）
    /// </summary>
    class CommonFunctionsDebug
    {
        /// <summary>
        /// 領域リストの見出しを出力する
        /// </summary>
        /// <param name="form">対象のフォーム</param>
        public void OutputRyouikiListItemName(Control form)
        {
            Debug.WriteLine(form.Name + ": Name\tTag\tX\tY\tWidth\tHeight\tText");
        }

        /// <summary>
        /// コントロールの領域を一行出力する
        /// </summary>
        /// <param name="ctr">対象のコントロール</param>
        public void OutputRyouikiListItemData(Control ctr)
        {
            // string.Join writes a null Tag or Text as an empty field, so the columns stay
            // aligned.
            Debug.WriteLine(string.Join("\t", ctr.Name, ctr.Tag, ctr.Left, ctr.Top, ctr.Width, ctr.Height, ctr.Text));
        }
    }
}
