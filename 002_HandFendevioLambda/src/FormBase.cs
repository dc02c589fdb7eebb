/*
 * Base for the product's dialogs. The constructor fixes key preview, DPI-based scaling, the base
 * font, centring on the parent and hiding from the taskbar. The form owns one ToolTip for all its
 * controls and disposes it along with the form. OnLoad calls BeforeLoadFormSetting ahead of the
 * normal Load processing, except in the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   製品の画面（ダイアログ）の基底クラスです。キー入力はまず画面が受け取り（F1 のヘルプなど）、
    ///   ツールチップを持ち、表示前に BeforeLoadFormSetting を呼びます。
    /// </summary>
    public class FormBase : Form
    {
        private readonly ToolTip toolTip = new ToolTip();

        public FormBase()
        {
            KeyPreview = true;
            // 派生画面のデザイナは AutoScaleMode を書かずに 96dpi の寸法を書いています
            AutoScaleMode = AutoScaleMode.Dpi;
            // 文字はこのフォントを基準に置かれています
            Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        /// <summary>コントロールにツールチップ（タイトル付き）を設定します</summary>
        public void SetTooltip(Control target_, string text_, string title_)
        {
            // When a title is given it goes on the first line and the text on the second. A null
            // or empty title shows the text alone.
            toolTip.SetToolTip(target_, string.IsNullOrEmpty(title_) ? text_ : title_ + "\n" + text_);
        }

        /// <summary>ツールチップを表示するかを設定します</summary>
        public void SetTooltipEnable(bool enabled_)
        {
            // Setting Active to false suppresses every tip on the form without removing the texts,
            // so they return when it is set back to true.
            toolTip.Active = enabled_;
        }

        /// <summary>画面の寸法を決める前に呼ばれます（最小サイズ・サイズの変更など）</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                // The hook runs before base.OnLoad, so Load event handlers already see the sizes
                // it sets. It is skipped at design time.
                BeforeLoadFormSetting();
            }
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
