using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   製品のメインウィンドウの基底クラス（MDI 親ウィンドウ）です。
    /// </summary>
    public class FormMainBase : Form
    {
        public FormMainBase()
        {
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
