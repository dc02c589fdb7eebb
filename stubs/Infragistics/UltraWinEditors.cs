// Stand-in for Infragistics.Win.UltraWinEditors (commercial, not served): only the members the code uses, on plain
// Windows Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Stand-in: a text editor.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }
}
