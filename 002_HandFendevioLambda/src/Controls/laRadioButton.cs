using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   laRadioGroup の選択肢です。グループの中の順番（0 から）が項目の値になります。
    /// </summary>
    public class laRadioButton : RadioButton
    {
    }
}
