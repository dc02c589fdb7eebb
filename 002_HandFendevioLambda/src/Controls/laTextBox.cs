using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   Row の文字・数値のセルを入力するテキストボックスです（Row.Editor）。
    ///   入力するセルの上に移って値を受け取り、Enter またはフォーカスが離れた時に確定し、Esc で取り消します。
    /// </summary>
    public class laTextBox : TextBox
    {
        /// <summary>入力中のセル</summary>
        public Cell Cell { get; set; }

        /// <summary>表の行番号（表でない項目は 0）</summary>
        public int CurrentRecordNum { get; set; }

        /// <summary>入力中のセルの項目</summary>
        public DataItem DataItem { get; set; }

        /// <summary>セルの値から書き換えられたか</summary>
        public bool IsInput { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Cell != null)
            {
                IsInput = true;
            }
        }
    }
}
