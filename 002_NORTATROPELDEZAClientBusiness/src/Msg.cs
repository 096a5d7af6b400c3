/*
 * Shows every prompt with OK and Cancel buttons under the caption 提示 and returns the button
 * pressed.
 */
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 提示框：窗口的提示与确认都经由此处，确认时调用方比较返回值是否为 DialogResult.OK
    /// </summary>
    public static class Msg
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
    }
}
