/*
 * Builds a panel of five check boxes, one per print-off item of the return, and moves their state
 * to and from the return data. LoadSettings must run before SaveSettings: it fixes which form's
 * keys Key builds and copies each stored value into its box. SaveSettings writes every box back,
 * and it marks the return modified only when the caller asks for that and at least one item has
 * changed.
 */
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   申告書（一般用 S01000／簡易課税用 S02000）の印字設定です。FormPrintSettingKobetu と同じ
    ///   申告データの印刷オフの項目（{帳票}_T_7_1_{1,2,3,5,6}、"0" 印字する／"1" 印字しない）を編集します。
    /// </summary>
    public class InjiSetteiOCR : UserControl
    {
        /// <summary>項目の番号と、印字するかの問い</summary>
        private static readonly string[,] ITEMS = new string[,]
        {
            { "6", "「フリガナ」を印字する" },
            { "1", "「代表者氏名又は氏名」を印字する" },
            { "2", "「経理担当者」を印字する" },
            { "5", "「事務所名又は税理士法人名」を印字する" },
            { "3", "「税理士氏名（肩書含む）」を印字する" },
        };

        private readonly CheckBox[] checkBoxes = new CheckBox[ITEMS.GetLength(0)];
        /// <summary>
        /// Stays "S01000" until LoadSettings is given another form.
        /// </summary>
        private string formId = "S01000";

        public InjiSetteiOCR()
        {
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                checkBoxes[i] = new CheckBox();
                checkBoxes[i].Text = ITEMS[i, 1];
                // Boxes start checked, meaning "print", until LoadSettings overwrites them.
                checkBoxes[i].Checked = true;
                checkBoxes[i].AutoSize = true;
                // Boxes sit 44 pixels apart from the top, in ITEMS order.
                checkBoxes[i].Location = new Point(20, 20 + i * 44);
                Controls.Add(checkBoxes[i]);
            }
        }

        /// <summary>申告書 formId_（"S01000" か "S02000"）の印字設定を読みます</summary>
        public void LoadSettings(DataManager dm_, string formId_)
        {
            formId = formId_;
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                // Only a stored value equal to 0 checks the box; any other value, including 1,
                // leaves it unchecked.
                checkBoxes[i].Checked = dm_[Key(i)].C == 0;
            }
        }

        /// <summary>印字設定を申告データに書きます。modified_ なら変わった時に申告データを変更ありにします</summary>
        public void SaveSettings(DataManager dm_, bool modified_)
        {
            // For a read-only return nothing is written and Modified is left alone.
            if (dm_.IsReadOnly)
            {
                return;
            }
            bool changed = false;
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                string value = checkBoxes[i].Checked ? "0" : "1";
                // The old value has to be compared before it is overwritten below; otherwise
                // changed would never be set.
                if ((dm_[Key(i)].C == 0) != checkBoxes[i].Checked)
                {
                    changed = true;
                }
                // Every item is written, changed or not, as "0" for checked and "1" for unchecked.
                dm_[Key(i)].SS = value;
            }
            if (modified_ && changed)
            {
                dm_.Modified = true;
            }
        }

        private string Key(int index_)
        {
            // For example, index 0 with form "S02000" gives "S02000_T_7_1_6".
            return formId + "_T_7_1_" + ITEMS[index_, 0];
        }
    }
}
