// Stand-in for Infragistics.Win.Misc (commercial, not served): the label and button of the
// print dialogs, on plain Windows Forms. Only the members the code uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>Stand-in: a label painted with an Appearance.</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        /// <summary>
        /// This is only stored and never read here; in Infragistics the flag decides whether
        /// application styling applies to the control.
        /// </summary>
        public bool UseAppStyling { get; set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value != null)
                {
                    if (!value.ForeColor.IsEmpty) ForeColor = value.ForeColor;
                    if (!value.BackColor.IsEmpty && value.BackColor2.IsEmpty) BackColor = value.BackColor;
                    TextAlign = value.GetTextAlign(TextAlign);
                    if (value.FontData.BoldAsString != null || value.FontData.SizeInPoints > 0) Font = value.FontData.ToFont(Font);
                }
                Invalidate();
            }
        }

        /// <summary>Inner space as width (left and right) and height (top and bottom).</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (appearance != null && !appearance.BackColor2.IsEmpty)
            {
                appearance.PaintBackground(e.Graphics, ClientRectangle);
            }
        }
    }

    /// <summary>Stand-in: a push button (an IButtonControl through Button).</summary>
    public class UltraButton : Button
    {
        private Appearance appearance;
        private Appearance hotTrackAppearance;
        private bool hot;

        public bool UseAppStyling { get; set; }
        /// <summary>
        /// ButtonStyle, ShowFocusRect, ShowOutline and UseOsThemes are only stored and change
        /// nothing in this stub, whereas Infragistics uses them to draw the button's style, focus
        /// rectangle, outline and OS theme.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public DefaultableBoolean UseFlatMode
        {
            get { return FlatStyle == FlatStyle.Flat ? DefaultableBoolean.True : DefaultableBoolean.Default; }
            set
            {
                FlatStyle = value == DefaultableBoolean.True ? FlatStyle.Flat : FlatStyle.Standard;
                if (value == DefaultableBoolean.True) FlatAppearance.BorderSize = 0;
            }
        }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; ApplyAppearance(); }
        }

        public Appearance HotTrackAppearance
        {
            get { return hotTrackAppearance; }
            set { hotTrackAppearance = value; ApplyAppearance(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            ApplyAppearance();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            ApplyAppearance();
            base.OnMouseLeave(e);
        }

        private void ApplyAppearance()
        {
            Appearance a = hot && hotTrackAppearance != null && UseHotTracking != DefaultableBoolean.False ? hotTrackAppearance : appearance;
            if (a == null)
            {
                return;
            }
            if (a.ImageBackground != null)
            {
                BackgroundImage = a.ImageBackground;
                BackgroundImageLayout = ImageLayout.Stretch;
            }
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) BackColor = a.BackColor;
        }
    }
}
