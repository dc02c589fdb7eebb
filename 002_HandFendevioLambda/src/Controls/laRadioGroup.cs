using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   ラジオボタンで選ぶ項目です。選ばれたボタンの RadioButton の中の順番（"0", "1", ...）を値として確定します。
    /// </summary>
    public class laRadioGroup : Panel, ILaControl
    {
        private readonly List<laRadioButton> radioButton = new List<laRadioButton>();
        private bool isDisplaying;

        /// <summary>結び付いたセル</summary>
        public Cell Cell { get; set; }

        /// <summary>表の行番号（表でない項目は 0）</summary>
        public int CurrentRecordNum { get; set; }

        /// <summary>セルの項目</summary>
        public DataItem DataItem { get; set; }

        /// <summary>最初の表示を申告データの値でおこなうか</summary>
        public bool IsDBFirstSetting { get; set; }

        /// <summary>選択肢（値の順）</summary>
        public List<laRadioButton> RadioButton
        {
            get { return radioButton; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            laRadioButton button = e.Control as laRadioButton;
            if (button != null)
            {
                button.CheckedChanged += new EventHandler(button_CheckedChanged);
            }
        }

        /// <summary>ボタンが選ばれたら、その順番を値として確定します</summary>
        private void button_CheckedChanged(object sender, EventArgs e)
        {
            laRadioButton button = (laRadioButton)sender;
            if (isDisplaying || Cell == null || !button.Checked)
            {
                return;
            }
            FormMDIBase form = FindForm() as FormMDIBase;
            if (form != null)
            {
                form.CellValueCommit(Cell, radioButton.IndexOf(button).ToString(), true);
            }
        }

        void ILaControl.DataDisplay()
        {
            isDisplaying = true;
            try
            {
                int value;
                if (!int.TryParse(DataItem.S, out value))
                {
                    value = -1;
                }
                for (int i = 0; i < radioButton.Count; i++)
                {
                    radioButton[i].Checked = i == value;
                }
                Enabled = !FormMDIBase.IsInputLocked(DataItem.A);
            }
            finally
            {
                isDisplaying = false;
            }
        }
    }
}
