/*
 * Builds a fixed search dialog whose condition panels are laid out in two columns by NewPanel,
 * each panel a group box holding a flow of input controls. Pressing OK, or Enter through
 * AcceptButton, runs CreateFilter, which turns the inputs into one FilterItem. Checked category
 * boxes become Selected filter details on header items. The number, name, year, period and
 * save-date inputs become a single AddCheck predicate. Derived dialogs reach the panels, group
 * boxes, the 修正 check and the period editors through the protected fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   データ一覧の検索ダイアログの基底クラス。条件ごとにパネルとグループボックスを持ち、OK で閉じた時の
    ///   検索条件（入れた条件の全てに合うデータ）を SearchFilter に持ちます。空の条件は使いません。
    /// </summary>
    public class FormSearchBase : Form
    {
        /// <summary>
        /// panel_SubDirectoryCheck is a bare panel with no group box; it is added to the form empty
        /// and left visible.
        /// </summary>
        protected Panel panel_Number, panel_HojinName, panel_SinkokuKubun, panel_SinkokuKind, panel_HojinKubun, panel_Aosiro,
            panel_Date, panel_StartDate, panel_EndDate, panel_LastWriteTime, panel_SosinKubun, panel_SubDirectoryCheck;
        protected UltraGroupBox ultraGroupBoxNumber, ultraGroupBoxName, ultraGroupBoxKubun, ultraGroupBoxSinkokuKind,
            ultraGroupBoxHojinKubun, ultraGroupBoxAosiro, ultraGroupBoxDate, ultraGroupBoxNendoFrom, ultraGroupBoxNendoTo,
            ultraGroupBoxLastWrite, ultraGroupBoxSosinKubun;
        /// <summary>選んだ申告区分の修正申告も含めます</summary>
        protected CheckBox checkSyusei;
        /// <summary>課税期間（自）の年月の範囲</summary>
        protected UltraTextEditor textDateStartYY, textDateStartMM, textDateEndYY, textDateEndMM;

        private readonly TextBox textNumber = new TextBox { Width = 300 }, textName = new TextBox { Width = 300 },
            textNendoFrom = new TextBox(), textNendoTo = new TextBox();
        private readonly DateTimePicker dateLastWrite = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short, Width = 160 };
        /// <summary>
        ///   申告区分（確定・中間・予定）のチェックボックスと、そのコード・修正のコード。
        ///   予定は予定申告データ作成が書くコード（電子通報 = 27）で、その修正のコードは無いので修正も同じコードです。
        /// </summary>
        private readonly CheckBox[] checkKubun = { new CheckBox { Text = "確定", AutoSize = true },
            new CheckBox { Text = "中間", AutoSize = true }, new CheckBox { Text = "予定", AutoSize = true } };
        /// <summary>
        /// Row i pairs with checkKubun[i]: column 0 is the regular code, and column 1 is the code
        /// added when checkSyusei is checked.
        /// </summary>
        private readonly ShinkokuKubunCD[,] kubunCodes = { { ShinkokuKubunCD.Kakutei, ShinkokuKubunCD.Kakutei_Syuusei },
            { ShinkokuKubunCD.Tyuukan, ShinkokuKubunCD.Tyuukan_Syuusei }, { ShinkokuKubunCD.電子通報, ShinkokuKubunCD.電子通報 } };
        /// <summary>法人・個人（見出し項目 X_HOJINKOJINKUBUN の 0・1）</summary>
        private readonly CheckBox[] checkHojinKubun = { new CheckBox { Text = "法人", AutoSize = true },
            new CheckBox { Text = "個人", AutoSize = true } };

        public FormSearchBase()
        {
            Text = "検索";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            ClientSize = new Size(984, 663);

            checkSyusei = new CheckBox { Text = "修正申告を含む", AutoSize = true };
            textDateStartYY = NewEditor();
            textDateStartMM = NewEditor();
            textDateEndYY = NewEditor();
            textDateEndMM = NewEditor();
            // The left column is at x 16 and the right at x 500, with rows 85 pixels apart; every
            // panel is 468 by 80.
            panel_Number = NewPanel(16, 16, "番号（を含む）", out ultraGroupBoxNumber, textNumber);
            panel_HojinName = NewPanel(16, 101, "名称（を含む）", out ultraGroupBoxName, textName);
            // The 修正 check goes after the three 区分 boxes in the same flow.
            List<Control> kubun = new List<Control>(checkKubun);
            kubun.Add(checkSyusei);
            panel_SinkokuKubun = NewPanel(16, 186, "申告区分", out ultraGroupBoxKubun, kubun.ToArray());
            panel_HojinKubun = NewPanel(16, 271, "法人・個人", out ultraGroupBoxHojinKubun, checkHojinKubun);
            panel_Date = NewPanel(500, 16, "課税期間（自）", out ultraGroupBoxDate, textDateStartYY, NewLabel("年"), textDateStartMM,
                NewLabel("月 ～"), textDateEndYY, NewLabel("年"), textDateEndMM, NewLabel("月"));
            panel_LastWriteTime = NewPanel(500, 101, "この日以降に保存したデータ", out ultraGroupBoxLastWrite, dateLastWrite);
            panel_StartDate = NewPanel(500, 186, "年度（から）", out ultraGroupBoxNendoFrom, textNendoFrom);
            panel_EndDate = NewPanel(500, 271, "年度（まで）", out ultraGroupBoxNendoTo, textNendoTo);
            // この製品の申告データには申告の種類・青白・送信区分の見出し項目が無いので、その条件は出しません
            panel_SinkokuKind = NewPanel(16, 356, "申告の種類", out ultraGroupBoxSinkokuKind);
            panel_Aosiro = NewPanel(16, 441, "青色・白色", out ultraGroupBoxAosiro);
            panel_SosinKubun = NewPanel(500, 356, "送信区分", out ultraGroupBoxSosinKubun);
            panel_SinkokuKind.Visible = panel_Aosiro.Visible = panel_SosinKubun.Visible = false;
            panel_SubDirectoryCheck = new Panel { Location = new Point(500, 441), Size = new Size(468, 30) };
            Controls.Add(panel_SubDirectoryCheck);

            Button ok = new Button { Text = "OK", Location = new Point(776, 620), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "キャンセル", Location = new Point(872, 620), DialogResult = DialogResult.Cancel };
            // The filter is built at click time, before the OK DialogResult closes the dialog;
            // Cancel leaves SearchFilter unchanged.
            ok.Click += delegate { SearchFilter = CreateFilter(); };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            // KeyPreview lets the form receive F1 even while a child control has focus.
            KeyDown += delegate(object sender_, KeyEventArgs e_)
            {
                if (e_.KeyCode == Keys.F1)
                {
                    ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_FILTER_SETTING);
                }
            };
        }

        /// <summary>検索条件</summary>
        public FilterItem SearchFilter { get; protected set; }

        private static UltraTextEditor NewEditor()
        {
            return new UltraTextEditor { Width = 40 };
        }

        private static Label NewLabel(string text_)
        {
            return new Label { Text = text_, AutoSize = true, Margin = new Padding(0, 6, 0, 0) };
        }

        /// <summary>条件の入力欄を並べたグループボックスを載せたパネルを作ります</summary>
        private Panel NewPanel(int x_, int y_, string title_, out UltraGroupBox box_, params Control[] controls_)
        {
            // Each control goes into a filling FlowLayoutPanel inside a filling group box, so
            // controls wrap within the panel; with no controls the panel shows only an empty
            // titled box.
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flow.Controls.AddRange(controls_);
            box_ = new UltraGroupBox { Text = title_, Dock = DockStyle.Fill };
            box_.Controls.Add(flow);
            Panel panel = new Panel { Location = new Point(x_, y_), Size = new Size(468, 80) };
            panel.Controls.Add(box_);
            Controls.Add(panel);
            return panel;
        }

        /// <summary>入れた条件から検索条件を作ります</summary>
        private FilterItem CreateFilter()
        {
            FilterItem item = new FilterItem();
            List<string> codes = new List<string>();
            // For each checked 区分 the regular code is added, plus its 修正 code when checkSyusei is
            // checked; for 予定 both columns hold the same code, so that code is listed twice.
            for (int i = 0; i < checkKubun.Length; i++)
            {
                if (checkKubun[i].Checked)
                {
                    codes.Add(LambdaMainProperty.ShinkokuKubunNo(kubunCodes[i, 0]).ToString());
                    if (checkSyusei.Checked)
                    {
                        codes.Add(LambdaMainProperty.ShinkokuKubunNo(kubunCodes[i, 1]).ToString());
                    }
                }
            }
            AddSelected(item, "X_SHINKOKUKBNkubunCD", codes);
            codes = new List<string>();
            for (int i = 0; i < checkHojinKubun.Length; i++)
            {
                if (checkHojinKubun[i].Checked)
                {
                    // The checkbox index is the stored value, so 法人 adds "0" and 個人 adds "1".
                    codes.Add(i.ToString());
                }
            }
            AddSelected(item, "X_HOJINKOJINKUBUN", codes);

            // After Trim, an empty number or name matches all data, because string.Contains with
            // an empty argument is true.
            string number = textNumber.Text.Trim(), name = textName.Text.Trim();
            // A blank or non-numeric year leaves that side open, since int.MinValue and
            // int.MaxValue bound nothing.
            int nendoFrom = ToInt(textNendoFrom.Text, int.MinValue), nendoTo = ToInt(textNendoTo.Text, int.MaxValue);
            // Periods compare as year*100+month: a start of 2023 and 4 gives 202304, and a blank
            // start gives 0.
            int dateFrom = ToInt(textDateStartYY.Text, 0) * 100 + ToInt(textDateStartMM.Text, 0);
            // A blank end year means no upper bound. An end year with a blank month takes month
            // 12, so 2024 alone gives 202412 and covers the whole year.
            int dateTo = textDateEndYY.Text.Trim().Length == 0 ? int.MaxValue
                : ToInt(textDateEndYY.Text, 0) * 100 + ToInt(textDateEndMM.Text, 12);
            // Only the date part is kept, so a save at any time on that day or later qualifies.
            DateTime? lastWrite = dateLastWrite.Checked ? dateLastWrite.Value.Date : (DateTime?)null;
            // Every input is already copied into locals, so the predicate uses the values present
            // when OK was pressed, not any later edits.
            item.AddCheck += delegate(FendevioData data_)
            {
                // Data without a readable year or period counts as 0, which passes a lower bound
                // only when that bound is blank or not above 0.
                int nendo = ToInt(data_.ItItems["X_Nendo"], 0);
                int date = ToInt(data_.ItItems["X_KAZEIKIKANFROMyy"], 0) * 100 + ToInt(data_.ItItems["X_KAZEIKIKANFROMmm"], 0);
                return data_.ItItems["X_Number"].Contains(number)
                    && data_.ItItems[LambdaMainProperty.NameField].Contains(name)
                    && (nendo >= nendoFrom && nendo <= nendoTo)
                    && (date >= dateFrom && date <= dateTo)
                    && (lastWrite == null || data_.LastWriteTime >= lastWrite.Value);
            };
            return item;
        }

        /// <summary>選んだ値のいずれかと一致する条件を加えます（選んでいなければ加えません）</summary>
        private static void AddSelected(FilterItem item_, string tag_, List<string> values_)
        {
            // With nothing checked, no detail is added and that category does not restrict the
            // result.
            if (values_.Count > 0)
            {
                // The chosen values are joined with "|" into one CheckString; for example, both 法人
                // and 個人 give "0|1".
                item_.FilterDetails.Add(new FilterDetail { Enabled = true, DataType = FilterDataType.StringData,
                    FilterType = StringFilterType.Selected, ITTagName = tag_, CheckString = string.Join("|", values_.ToArray()) });
            }
        }

        private static int ToInt(string text_, int default_)
        {
            int value;
            // Trims before parsing, so " 2024 " reads as 2024; anything that does not parse
            // returns default_.
            return int.TryParse(text_.Trim(), out value) ? value : default_;
        }
    }
}
