/*
 * Sets a form's size or minimum size while keeping both dimensions within the working area of the
 * screen that shows the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>画面の寸法の共通処理</summary>
    public static partial class Utility
    {
        /// <summary>画面の最小サイズを変更します（画面の作業領域を超えない範囲）</summary>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            form_.MinimumSize = FitToScreen(form_, size_);
        }

        /// <summary>画面のサイズを変更します（画面の作業領域を超えない範囲）</summary>
        public static void FormSizeChange(Form form_, Size size_)
        {
            form_.Size = FitToScreen(form_, size_);
        }

        /// <summary>画面のサイズを最小サイズ以上、画面の作業領域以下に収めます</summary>
        public static void FormSizeChange(Form form_)
        {
            // The minimum size is applied first and the screen limit last, so a minimum wider than
            // the screen still yields the screen width. Width 300 with minimum 500 and an area of
            // 1280 gives 500.
            Size size = new Size(Math.Max(form_.Width, form_.MinimumSize.Width), Math.Max(form_.Height, form_.MinimumSize.Height));
            form_.Size = FitToScreen(form_, size);
        }

        private static Size FitToScreen(Form form_, Size size_)
        {
            Rectangle area = Screen.FromControl(form_).WorkingArea;
            return new Size(Math.Min(size_.Width, area.Width), Math.Min(size_.Height, area.Height));
        }
    }
}
