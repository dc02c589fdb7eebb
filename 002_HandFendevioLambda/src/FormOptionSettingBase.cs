/*
 * Provides a fixed, centred, non-resizable dialog frame for option dialogs; it adds no controls or
 * settings of its own.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>オプションダイアログの基底クラス。OK で閉じると呼び出し元が設定を保存します。</summary>
    public class FormOptionSettingBase : Form
    {
        public FormOptionSettingBase()
        {
            Text = "オプション";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
        }
    }
}
