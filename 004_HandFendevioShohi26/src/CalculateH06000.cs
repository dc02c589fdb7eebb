/*
 * Works out dependent values and field states for the H06000 form held in a DataManager. Calculate
 * first sets a few header items from other header items, then walks each row of the H060001 table.
 * For each row it uses C24 to choose which row fields are editable, turns text choices into
 * numeric codes, and shares the header amounts out by the row's ratio. Row values are written
 * through SetValue, which checks the item's companion "A_" column and leaves fields marked Input
 * or ForcedInput untouched. Because of that check, the attributes set at the start of a row decide
 * which later writes in that row take effect.
 */
using System;
using System.Data;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateH06000 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06000"; }
        }
        
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H06000_T_1_1_1"].C = D["H06000_T_1_1_2"].C != 0 ? 4 : 0;
                D["H06000_T_1_1_5"].C = D["H06000_T_1_1_6"].C != 0 ? 4 : 0;
                D["H06000_T_2_3_1"].C = D["H06000_T_2_3_2"].C != 0 ? 4 : 0;
                // These two totals are built here, but the row loop reads their parts T_3_1_2 and
                // T_3_1_3 directly, not the totals.
                D["H06000_T_3_1_1"].C = D["H06000_T_3_1_2"].C + D["H06000_T_3_1_3"].C;
                D["H06000_T_3_2_1"].C = D["H06000_T_3_2_2"].C + D["H06000_T_3_2_3"].C;

                for (int i = 0; i < D.T.Tables["H060001"].Rows.Count; i++)
                {
                    DataRow R = D.T.Tables["H060001"].Rows[i];

                    // BeginEdit with EndEdit at the bottom puts the row's many writes into one
                    // edit.
                    R.BeginEdit();

                    // C24 switches between two groups of fields. At 0, C25, C26, C28, C29, C31 and
                    // C33 are open for input and C34 to C36 are disabled; any other value reverses
                    // this. Because SetValue skips Input fields, this choice also decides which
                    // group the blank-outs further down really clear. Convert.ToDecimal throws on
                    // DBNull, so C24 must hold a value.
                    if (Convert.ToDecimal(R["C24"]) == 0)
                    {
                        SetFieldAttribute(R, "C25", FieldAttribute.Input);
                        SetFieldAttribute(R, "C26", FieldAttribute.Input);
                        SetFieldAttribute(R, "C28", FieldAttribute.Input);
                        SetFieldAttribute(R, "C29", FieldAttribute.Input);
                        SetFieldAttribute(R, "C31", FieldAttribute.Input);
                        SetFieldAttribute(R, "C33", FieldAttribute.Input);
                        SetFieldAttribute(R, "C34", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C35", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C36", FieldAttribute.Disabled);
                    }
                    else
                    {
                        SetFieldAttribute(R, "C34", FieldAttribute.Input);
                        SetFieldAttribute(R, "C35", FieldAttribute.Input);
                        SetFieldAttribute(R, "C36", FieldAttribute.Input);
                        SetFieldAttribute(R, "C25", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C26", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C28", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C29", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C31", FieldAttribute.Disabled);
                        SetFieldAttribute(R, "C33", FieldAttribute.Disabled);
                    }

                    // The text in C7 picks the code in C6: 平 gives 4, 昭 gives 3, 大 gives 2, 明
                    // gives 1, and any other text, empty included, gives 0.
                    switch (Convert.ToString(R["C7"]))
                    {
                        case "平":
                            SetValue(R, "C6", 4);
                            break;
                        case "昭":
                            SetValue(R, "C6", 3);
                            break;
                        case "大":
                            SetValue(R, "C6", 2);
                            break;
                        case "明":
                            SetValue(R, "C6", 1);
                            break;
                        default:
                            SetValue(R, "C6", 0);
                            break;
                    }

                    // C18 and C19 take T_3_1_2 and T_3_1_3 in the ratio C15/C16, passed through
                    // Utility.RoundDown with 2 digits. A C16 of 0 gives 0, which avoids decimal
                    // division by zero. Example: T_3_1_2 = 1000, C15 = 1 and C16 = 3 give
                    // 333.33... before rounding.
                    SetValue(R, "C18", Convert.ToDecimal(R["C16"]) == 0 ? 0 : Utility.RoundDown(D["H06000_T_3_1_2"].C * Convert.ToDecimal(R["C15"]) / Convert.ToDecimal(R["C16"]), 2));
                    SetValue(R, "C19", Convert.ToDecimal(R["C16"]) == 0 ? 0 : Utility.RoundDown(D["H06000_T_3_1_3"].C * Convert.ToDecimal(R["C15"]) / Convert.ToDecimal(R["C16"]), 2));
                    // The sums read C18, C19, C21 and C22 back from the row, so an Input value
                    // that SetValue did not overwrite is the one that gets added.
                    SetValue(R, "C20", Convert.ToDecimal(R["C18"]) + Convert.ToDecimal(R["C19"]));
                    SetValue(R, "C23", Convert.ToDecimal(R["C21"]) + Convert.ToDecimal(R["C22"]));
                    // Only fields that C24 made Disabled are blanked here. With C24 = 0 the typed
                    // text stays and feeds the switches below.
                    SetValue(R, "C25", "");
                    SetValue(R, "C26", "");

                    // Empty text gives 0 and the listed texts give 1 to 5 in order. There is no
                    // default, so unlisted text leaves C27 as it was.
                    switch (Convert.ToString(R["C26"]))
                    {
                        case "":
                            SetValue(R, "C27", 0);
                            break;
                        case "銀行":
                            SetValue(R, "C27", 1);
                            break;
                        case "金庫":
                            SetValue(R, "C27", 2);
                            break;
                        case "組合":
                            SetValue(R, "C27", 3);
                            break;
                        case "農協":
                            SetValue(R, "C27", 4);
                            break;
                        case "漁協":
                            SetValue(R, "C27", 5);
                            break;
                    }
                    SetValue(R, "C28", "");
                    SetValue(R, "C29", "");

                    // Same pattern for C29 into C30: empty gives 0, the listed texts give 1 to 5,
                    // and anything else leaves C30 unchanged.
                    switch (Convert.ToString(R["C29"]))
                    {
                        case "":
                            SetValue(R, "C30", 0);
                            break;
                        case "本店":
                            SetValue(R, "C30", 1);
                            break;
                        case "支店":
                            SetValue(R, "C30", 2);
                            break;
                        case "本所":
                            SetValue(R, "C30", 3);
                            break;
                        case "支所":
                            SetValue(R, "C30", 4);
                            break;
                        case "出張所":
                            SetValue(R, "C30", 5);
                            break;
                    }

                    SetValue(R, "C31", "");

                    // The first six texts give 1 to 6 and その他 gives 9. Unlisted text leaves C32
                    // unchanged.
                    switch(Convert.ToString(R["C31"]))
                    {
                        case "":
                            SetValue(R, "C32", 0);
                            break;
                        case "普通":
                            SetValue(R, "C32", 1);
                            break;
                        case "当座":
                            SetValue(R, "C32", 2);
                            break;
                        case "納税準備":
                            SetValue(R, "C32", 3);
                            break;
                        case "通知":
                            SetValue(R, "C32", 4);
                            break;
                        case "別段":
                            SetValue(R, "C32", 5);
                            break;
                        case "貯蓄":
                            SetValue(R, "C32", 6);
                            break;
                        case "その他":
                            SetValue(R, "C32", 9);
                            break;
                    }

                    // Under the same rule, the group that C24 disabled ends up empty and the other
                    // group keeps its input.
                    SetValue(R, "C33", "");
                    SetValue(R, "C34", "");
                    SetValue(R, "C35", "");
                    SetValue(R, "C36", "");

                    R.EndEdit();
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// The row must have an "A_" column for the item whose value unboxes to FieldAttribute, or
        /// the cast throws. A skipped write is not reported. An int argument such as 4 reaches this
        /// overload through the implicit int-to-decimal conversion.
        /// </summary>
        private void SetValue(DataRow Row_, string ItemID_, decimal Value_)
        {
            if ((FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.Input &&
                (FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.ForcedInput)
            {
                Row_[ItemID_] = Value_;
            }
        }

        private void SetValue(DataRow Row_, string ItemID_, string Value_)
        {
            if ((FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.Input &&
                (FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.ForcedInput)
            {
                Row_[ItemID_] = Value_;
            }
        }

        /// <summary>
        /// A ForcedInput field is not turned into Calculated. Any other change, including
        /// ForcedInput to Input or Disabled, is stored.
        /// </summary>
        private void SetFieldAttribute(DataRow Row_, string ItemID_, FieldAttribute Value_)
        {
            if ((FieldAttribute)Row_["A_" + ItemID_] == FieldAttribute.ForcedInput && Value_ == FieldAttribute.Calculated) return;
            Row_["A_" + ItemID_] = Value_;
        }

        #endregion
    }
}
