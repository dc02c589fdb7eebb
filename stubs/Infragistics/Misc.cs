// Stand-in for Infragistics.Win.Misc (commercial, not served): only the members the code uses, on plain Windows Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>Stand-in: a group box whose ContentPadding becomes the padding of its content.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public UltraGroupBox()
        {
            ContentPadding = new Margins();
        }

        public Margins ContentPadding { get; private set; }

        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            Padding = new Padding(Padding.Left + ContentPadding.Left, Padding.Top + ContentPadding.Top,
                Padding.Right + ContentPadding.Right, Padding.Bottom + ContentPadding.Bottom);
            ResumeLayout();
        }
    }
}
