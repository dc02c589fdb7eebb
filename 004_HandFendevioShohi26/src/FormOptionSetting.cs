/*
 * Option dialog that fills its controls from the shared Setting when constructed and lays them out
 * as label and control-row pairs in a two-column table. Clicking OK writes the values back into
 * the same Setting; Cancel closes without touching it. OK's Click handler runs before the dialog
 * closes, so the values are stored by the time the caller sees the OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// オプション（データフォルダ、ツールチップ、税理士の情報）。OK で設定に入れ、呼び出し元が保存します。
    /// </summary>
    /// <category>オプション</category>
    public class FormOptionSetting : FormOptionSettingBase
    {
        private readonly TextBox textDataFolder = new TextBox { Width = 330 };
        private readonly CheckBox checkTooltip = new CheckBox { Text = "ツールチップを表示する", AutoSize = true };
        private readonly TextBox textHojinName = new TextBox { Width = 200 }, textKatagaki = new TextBox { Width = 200 }, textName = new TextBox { Width = 200 },
            textTel1 = new TextBox(), textTel2 = new TextBox(), textTel3 = new TextBox();

        public FormOptionSetting()
        {
            ClientSize = new Size(520, 220);
            // KeyPreview lets the form's KeyDown handler see F1 even when a child control has
            // focus.
            KeyPreview = true;
            // The controls are filled from Setting only here; the Setting is not read again while
            // the dialog is open.
            Setting setting = ConfigManager.GetInstance().Setting;
            textDataFolder.Text = setting.DataFolder;
            checkTooltip.Checked = setting.IsTooltipShow;
            textHojinName.Text = setting.ZeirishiHojinName;
            textKatagaki.Text = setting.ZeirishiKatagaki;
            textName.Text = setting.ZeirishiName;
            textTel1.Text = setting.ZeirishiTel1;
            textTel2.Text = setting.ZeirishiTel2;
            textTel3.Text = setting.ZeirishiTel3;

            Button browse = new Button { Text = "参照...", AutoSize = true };
            browse.Click += delegate
            {
                // The browser starts at the folder currently typed and replaces the text only on
                // OK.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = textDataFolder.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        textDataFolder.Text = dialog.SelectedPath;
                    }
                }
            };
            // AddRow always adds one label and then one flow panel, so with two columns each call
            // fills exactly one row.
            TableLayoutPanel table = new TableLayoutPanel { Location = new Point(12, 12), AutoSize = true, ColumnCount = 2 };
            AddRow(table, "データフォルダ", textDataFolder, browse);
            AddRow(table, string.Empty, checkTooltip);
            AddRow(table, "税理士法人名", textHojinName);
            AddRow(table, "肩書", textKatagaki);
            AddRow(table, "税理士氏名", textName);
            // The phone number is split into three 60-pixel boxes in one row.
            textTel1.Width = textTel2.Width = textTel3.Width = 60;
            AddRow(table, "電話番号", textTel1, textTel2, textTel3);
            Controls.Add(table);

            // The buttons sit at fixed positions inside the 520 by 220 client area.
            Button ok = new Button { Text = "OK", Location = new Point(332, 184), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "キャンセル", Location = new Point(420, 184), DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            // AcceptButton and CancelButton make Enter and Esc act as OK and Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            KeyDown += FormOptionSetting_KeyDown;
        }

        private static void AddRow(TableLayoutPanel table_, string caption_, params Control[] controls_)
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            flow.Controls.AddRange(controls_);
            // An empty caption still adds a label, which keeps the checkbox in the second column.
            table_.Controls.Add(new Label { Text = caption_, AutoSize = true, Anchor = AnchorStyles.Left });
            table_.Controls.Add(flow);
        }

        /// <summary>入れた値を設定に入れます（保存は呼び出し元）</summary>
        private void ok_Click(object sender, EventArgs e)
        {
            Setting setting = ConfigManager.GetInstance().Setting;
            // A blank or whitespace-only folder leaves the stored folder unchanged. The other
            // fields are stored exactly as typed, without trimming, even when empty.
            if (textDataFolder.Text.Trim().Length > 0)
            {
                setting.DataFolder = textDataFolder.Text.Trim();
            }
            setting.IsTooltipShow = checkTooltip.Checked;
            setting.ZeirishiHojinName = textHojinName.Text;
            setting.ZeirishiKatagaki = textKatagaki.Text;
            setting.ZeirishiName = textName.Text;
            setting.ZeirishiTel1 = textTel1.Text;
            setting.ZeirishiTel2 = textTel2.Text;
            setting.ZeirishiTel3 = textTel3.Text;
        }

        /// <summary>F1でヘルプを開く</summary>
        private void FormOptionSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled here; other keys pass through unchanged.
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_OPTION_SETTING);
            }
        }
    }
}
