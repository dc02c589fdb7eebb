using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   選択肢（Cell.Items）から選ぶ項目です。選んだ文字を値として確定します。
    /// </summary>
    public class laComboBox : ComboBox, ILaControl
    {
        private bool isDisplaying;
        private Cell cell;

        public laComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>結び付いたセル（選択肢を持ちます）</summary>
        public Cell Cell
        {
            get { return cell; }
            set
            {
                cell = value;
                Items.Clear();
                if (cell != null && cell.Items != null)
                {
                    Items.AddRange(cell.Items);
                }
            }
        }

        /// <summary>表の行番号（表でない項目は 0）</summary>
        public int CurrentRecordNum { get; set; }

        /// <summary>セルの項目</summary>
        public DataItem DataItem { get; set; }

        /// <summary>入力中か（デザイナの設定値）</summary>
        public bool IsInput { get; set; }

        /// <summary>確定の時にシートの計算前処理（FormMDIBase_BeforeCalculate）を呼ばないか</summary>
        public bool IsNoChangeBeforeCalc { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (isDisplaying || cell == null)
            {
                return;
            }
            FormMDIBase form = FindForm() as FormMDIBase;
            if (form != null)
            {
                form.CellValueCommit(cell, SelectedIndex < 0 ? string.Empty : (string)SelectedItem, !IsNoChangeBeforeCalc);
            }
        }

        void ILaControl.DataDisplay()
        {
            isDisplaying = true;
            try
            {
                SelectedIndex = Items.IndexOf(DataItem.S ?? string.Empty);
                Enabled = !FormMDIBase.IsInputLocked(DataItem.A);
            }
            finally
            {
                isDisplaying = false;
            }
        }
    }
}
