// Stand-in for Infragistics.Win.UltraWinToolTip (commercial, not served): tool tips with a title, on the
// plain Windows Forms ToolTip. Only the members the code uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Stand-in: the text and title of one control's tool tip.</summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText_, ToolTipImage image_, string toolTipTitle_, DefaultableBoolean enabled_)
        {
            ToolTipText = toolTipText_;
            ToolTipTitle = toolTipTitle_;
            Enabled = enabled_;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>Stand-in: shows the tool tips set on controls.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container_)
        {
            if (container_ != null) container_.Add(this);
        }

        /// <summary>Whether tool tips are shown.</summary>
        public bool Enabled
        {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }

        public void SetUltraToolTip(Control control_, UltraToolTipInfo info_)
        {
            if (info_ == null || info_.Enabled == DefaultableBoolean.False)
            {
                toolTip.SetToolTip(control_, null);
                return;
            }
            // A ToolTip has one title for all controls; the text carries each control's own title.
            toolTip.SetToolTip(control_, string.IsNullOrEmpty(info_.ToolTipTitle) ? info_.ToolTipText : info_.ToolTipTitle + "\n" + info_.ToolTipText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
