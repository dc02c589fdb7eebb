// Stand-in for Infragistics.Win (commercial, not served): the appearance types the print dialogs use,
// on plain Windows Forms. Only the members the code uses.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Stand-in: direction of a background gradient.</summary>
    public enum GradientStyle
    {
        None,
        Horizontal,
        Vertical,
        GlassBottom,
    }

    /// <summary>Stand-in: the image of a tool tip.</summary>
    public enum ToolTipImage
    {
        Default,
        None,
    }

    /// <summary>Stand-in: the style of a button.</summary>
    public enum UIElementButtonStyle
    {
        Default,
        ButtonSoft,
    }

    /// <summary>Stand-in: the font part of an Appearance.</summary>
    public class FontData
    {
        /// <summary>"True" for bold, "False" or empty for regular.</summary>
        public string BoldAsString { get; set; }

        /// <summary>Font size in points; 0 keeps the control's size.</summary>
        public float SizeInPoints { get; set; }

        /// <summary>The font these settings give on top of a control's font.</summary>
        public Font ToFont(Font base_)
        {
            bool bold = string.Equals(BoldAsString, "True", System.StringComparison.OrdinalIgnoreCase);
            float size = SizeInPoints > 0 ? SizeInPoints : base_.SizeInPoints;
            return new Font(base_.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
        }
    }

    /// <summary>Stand-in: colours, font, alignment and background image of a control.</summary>
    public class Appearance
    {
        private readonly FontData fontData = new FontData();

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public FontData FontData { get { return fontData; } }
        /// <summary>"Top", "Middle" or "Bottom".</summary>
        public string TextVAlignAsString { get; set; }
        /// <summary>"Left", "Center" or "Right".</summary>
        public string TextHAlignAsString { get; set; }
        public Image ImageBackground { get; set; }

        /// <summary>The ContentAlignment that TextHAlignAsString and TextVAlignAsString give.</summary>
        public ContentAlignment GetTextAlign(ContentAlignment default_)
        {
            int h = default_ == ContentAlignment.TopCenter || default_ == ContentAlignment.MiddleCenter || default_ == ContentAlignment.BottomCenter ? 1
                : default_ == ContentAlignment.TopRight || default_ == ContentAlignment.MiddleRight || default_ == ContentAlignment.BottomRight ? 2 : 0;
            int v = default_ >= ContentAlignment.BottomLeft ? 2 : default_ >= ContentAlignment.MiddleLeft ? 1 : 0;
            switch (TextHAlignAsString)
            {
                case "Left": h = 0; break;
                case "Center": h = 1; break;
                case "Right": h = 2; break;
            }
            switch (TextVAlignAsString)
            {
                case "Top": v = 0; break;
                case "Middle": v = 1; break;
                case "Bottom": v = 2; break;
            }
            // ContentAlignment is a bit set: Top 1,2,4 / Middle 16,32,64 / Bottom 256,512,1024.
            return (ContentAlignment)(1 << (h + v * 4));
        }

        /// <summary>Paints the background colours (with the gradient, if any) into the rectangle.</summary>
        public void PaintBackground(Graphics g_, Rectangle rect_)
        {
            if (rect_.Width <= 0 || rect_.Height <= 0 || BackColor.IsEmpty)
            {
                return;
            }
            if (BackColor2.IsEmpty || BackGradientStyle == GradientStyle.None)
            {
                using (Brush b = new SolidBrush(BackColor))
                {
                    g_.FillRectangle(b, rect_);
                }
                return;
            }
            float angle = BackGradientStyle == GradientStyle.Horizontal ? 0f : 90f;
            using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rect_, BackColor, BackColor2, angle))
            {
                g_.FillRectangle(b, rect_);
            }
        }
    }
}
