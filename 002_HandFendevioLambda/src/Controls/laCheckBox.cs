using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   チェックボックスで入力する項目です。チェックありを "1"、なしを "0" として確定します。
    /// </summary>
    public class laCheckBox : CheckBox, ILaControl
    {
        private bool isDisplaying;

        /// <summary>結び付いたセル</summary>
        public Cell Cell { get; set; }

        /// <summary>表の行番号（表でない項目は 0）</summary>
        public int CurrentRecordNum { get; set; }

        /// <summary>セルの項目</summary>
        public DataItem DataItem { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (isDisplaying || Cell == null)
            {
                return;
            }
            FormMDIBase form = FindForm() as FormMDIBase;
            if (form != null)
            {
                form.CellValueCommit(Cell, Checked ? "1" : "0", true);
            }
        }

        void ILaControl.DataDisplay()
        {
            isDisplaying = true;
            try
            {
                Checked = DataItem.S == "1";
                Enabled = !FormMDIBase.IsInputLocked(DataItem.A);
            }
            finally
            {
                isDisplaying = false;
            }
        }
    }
}
