using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データ一覧の検索ダイアログの基底クラス。OK で閉じた時の検索条件を SearchFilter に持ちます。</summary>
    public class FormSearchBase : Form
    {
        public FormSearchBase()
        {
            Text = "検索";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>検索条件</summary>
        public FilterItem SearchFilter { get; protected set; }
    }
}
