/*
 * Shows a print-settings dialog with five yes/no choices about which name fields are printed on
 * the return form, keeping each choice as a flag in the DataManager passed to the constructor. The
 * constructor asks Table_K01000.IsIppanKazei whether the general or the simplified form applies.
 * LoadConfig then picks one of two key sets, sets the window title and checks each "はい" button
 * whose stored flag is 0. On OK, SaveConfig writes the buttons back and the data is marked
 * modified, unless it is read-only; Cancel writes nothing.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi26
{
    public class FormPrintSettingKobetu : FormBase
    {
        protected DataManager D;

        private string ID = string.Empty;

        /// <summary>
        /// These keys stay empty until LoadConfig fills them, so SaveConfig relies on LoadConfig
        /// having run first.
        /// </summary>
        private string _keyDaihyosha = "";
        private string _keyKeiriTanto = "";
        private string _keyZeirishi = "";
        private string _keyJimusho = "";
        private string _keyFurigana = "";

        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel titleLabel;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        public RadioButton radioButton4;
        public RadioButton radioButton3;
        private Label label2;
        private GroupBox groupBox2;
        private Label label1;
        private GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private GroupBox groupBox5;
        private Label label3;
        private Label label4;
        private Panel panel1;
        public RadioButton radioButton6;
        public RadioButton radioButton5;
        private Panel panel2;
        public RadioButton radioButton8;
        public RadioButton radioButton7;
        protected Infragistics.Win.Misc.UltraButton buttonOk;
        protected Infragistics.Win.Misc.UltraButton buttonCancel;
        private Label label5;
        private Panel panel4;
        public RadioButton radioButton10;
        public RadioButton radioButton9;
        private Panel panel3;
        public RadioButton radioButton2;
        public RadioButton radioButton1;
        /// <summary>
        /// Overwritten in the data constructor before LoadConfig reads it: true selects the S01000
        /// keys and the general-form title, false selects the S02000 keys and the simplified-form
        /// title.
        /// </summary>
        private bool isIppan = true;

        /// <summary>
        /// Skips LoadConfig and leaves D unset, so the radio buttons keep their designer defaults,
        /// with every "はい" checked.
        /// </summary>
        public FormPrintSettingKobetu()
        {
            InitializeComponent();

            this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        public FormPrintSettingKobetu(string id_, DataManager D_)
        {
            InitializeComponent();
            this.ID = id_;
            this.D = D_;

            // Must come before LoadConfig, which reads isIppan to choose the key prefix and the
            // title.
            isIppan = Table_K01000.IsIppanKazei(D);
            this.LoadConfig();


            this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Raises the designer's 530x550 minimum to 630x550 and sets the current size to match.
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(630, 550));
            Utility.FormSizeChange(this, new System.Drawing.Size(630, 550));
        }

        /// <summary>
        /// The keys do not follow control order: _keyDaihyosha is the representative name
        /// (radioButton1), _keyKeiriTanto the accounting contact (3), _keyZeirishi the tax accountant
        /// name (5), _keyJimusho the office name (7) and _keyFurigana the reading (9).
        /// </summary>
        protected void LoadConfig()
        {
            if (isIppan)
            {
                this.Text = "申告書(一般用)";
                _keyDaihyosha = "S01000_T_7_1_1";
                _keyKeiriTanto = "S01000_T_7_1_2";
                _keyZeirishi = "S01000_T_7_1_3";
                _keyJimusho = "S01000_T_7_1_5";
                _keyFurigana = "S01000_T_7_1_6";
            }
            else
            {
                this.Text = "申告書(簡易用)";
                _keyDaihyosha = "S02000_T_7_1_1";
                _keyKeiriTanto = "S02000_T_7_1_2";
                _keyZeirishi = "S02000_T_7_1_3";
                _keyJimusho = "S02000_T_7_1_5";
                _keyFurigana = "S02000_T_7_1_6";
            }

            // Only a stored value of exactly 0 counts as "print". Any other value, such as 2,
            // checks "いいえ" and would be saved back as "1". The second button of each pair is set
            // explicitly to the opposite state.
            this.radioButton1.Checked = this.D[_keyDaihyosha].C == 0;
            this.radioButton2.Checked = !this.radioButton1.Checked;
            this.radioButton3.Checked = this.D[_keyKeiriTanto].C == 0;
            this.radioButton4.Checked = !this.radioButton3.Checked;
            this.radioButton5.Checked = this.D[_keyZeirishi].C == 0;
            this.radioButton6.Checked = !this.radioButton5.Checked;
            this.radioButton7.Checked = this.D[_keyJimusho].C == 0;
            this.radioButton8.Checked = !this.radioButton7.Checked;
            this.radioButton9.Checked = this.D[_keyFurigana].C == 0;
            this.radioButton10.Checked = !this.radioButton9.Checked;
        }

        private void SaveConfig()
        {
            // Mirrors LoadConfig. For example, a checked radioButton5 stores "0" under the
            // tax-accountant key, which the next LoadConfig reads back as checked.
            this.D[_keyDaihyosha].SS = this.radioButton1.Checked ? "0" : "1";
            this.D[_keyKeiriTanto].SS = this.radioButton3.Checked ? "0" : "1";
            this.D[_keyZeirishi].SS = this.radioButton5.Checked ? "0" : "1";
            this.D[_keyJimusho].SS = this.radioButton7.Checked ? "0" : "1";
            this.D[_keyFurigana].SS = this.radioButton9.Checked ? "0" : "1";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // When the data is read-only, nothing is saved or flagged as modified, but the dialog
            // still returns OK.
            if (!this.D.IsReadOnly)
            {
                this.SaveConfig();
                this.D.Modified = true;
            }
            // Set here because the designer gives buttonOk a DialogResult of Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The caller sees Cancel through the DialogResult that the designer sets on
            // buttonCancel; no settings are written.
            this.Close();
        }


        /// <summary>
        /// Opens help page 41, the same page that F1 opens in FormPrintSettingKobetu_KeyDown.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(41);
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void FormPrintSettingKobetu_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(41);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // form disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region "#Region "Windows フォーム デザイナで生成されたコード"

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            titleLabel = new Infragistics.Win.Misc.UltraLabel();
            groupBox1 = new GroupBox();
            groupBox5 = new GroupBox();
            panel2 = new Panel();
            radioButton8 = new RadioButton();
            radioButton7 = new RadioButton();
            panel1 = new Panel();
            radioButton6 = new RadioButton();
            radioButton5 = new RadioButton();
            label4 = new Label();
            label3 = new Label();
            groupBox3 = new GroupBox();
            radioButton4 = new RadioButton();
            radioButton3 = new RadioButton();
            label2 = new Label();
            groupBox2 = new GroupBox();
            panel3 = new Panel();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            label5 = new Label();
            panel4 = new Panel();
            radioButton10 = new RadioButton();
            radioButton9 = new RadioButton();
            label1 = new Label();
            groupBox4 = new GroupBox();
            buttonOk = new Infragistics.Win.Misc.UltraButton();
            buttonHelp = new Infragistics.Win.Misc.UltraButton();
            buttonCancel = new Infragistics.Win.Misc.UltraButton();
            groupBox1.SuspendLayout();
            groupBox5.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // titleLabel
            // 
            appearance3.BackColor = System.Drawing.Color.RoyalBlue;
            appearance3.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 14F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            titleLabel.Appearance = appearance3;
            titleLabel.Dock = DockStyle.Top;
            titleLabel.Location = new System.Drawing.Point(0, 0);
            titleLabel.Margin = new Padding(3, 5, 3, 5);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(614, 38);
            titleLabel.TabIndex = 0;
            titleLabel.Text = "印字設定";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(groupBox5);
            groupBox1.Controls.Add(groupBox3);
            groupBox1.Controls.Add(groupBox2);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 38);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(15, 3, 15, 15);
            groupBox1.Size = new System.Drawing.Size(614, 417);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = System.Drawing.Color.Transparent;
            groupBox5.Controls.Add(panel2);
            groupBox5.Controls.Add(panel1);
            groupBox5.Controls.Add(label4);
            groupBox5.Controls.Add(label3);
            groupBox5.Dock = DockStyle.Top;
            groupBox5.Location = new System.Drawing.Point(15, 253);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(584, 165);
            groupBox5.TabIndex = 2;
            groupBox5.TabStop = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(radioButton8);
            panel2.Controls.Add(radioButton7);
            panel2.Location = new System.Drawing.Point(35, 45);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(265, 40);
            panel2.TabIndex = 1;
            // 
            // radioButton8
            // 
            radioButton8.AutoSize = true;
            radioButton8.Location = new System.Drawing.Point(94, 9);
            radioButton8.Margin = new Padding(3, 5, 3, 5);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new System.Drawing.Size(66, 24);
            radioButton8.TabIndex = 1;
            radioButton8.TabStop = true;
            radioButton8.Text = "いいえ";
            radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            radioButton7.AutoSize = true;
            radioButton7.Checked = true;
            radioButton7.Location = new System.Drawing.Point(13, 8);
            radioButton7.Margin = new Padding(3, 5, 3, 5);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new System.Drawing.Size(53, 24);
            radioButton7.TabIndex = 0;
            radioButton7.TabStop = true;
            radioButton7.Text = "はい";
            radioButton7.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(radioButton6);
            panel1.Controls.Add(radioButton5);
            panel1.Location = new System.Drawing.Point(35, 118);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(265, 40);
            panel1.TabIndex = 3;
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.Location = new System.Drawing.Point(120, 9);
            radioButton6.Margin = new Padding(3, 5, 3, 5);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(66, 24);
            radioButton6.TabIndex = 1;
            radioButton6.TabStop = true;
            radioButton6.Text = "いいえ";
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.Checked = true;
            radioButton5.Location = new System.Drawing.Point(15, 8);
            radioButton5.Margin = new Padding(3, 5, 3, 5);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(53, 24);
            radioButton5.TabIndex = 0;
            radioButton5.TabStop = true;
            radioButton5.Text = "はい";
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(19, 21);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(295, 20);
            label4.TabIndex = 0;
            label4.Text = "「事務所名又は税理士法人名」を印字しますか？";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(19, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(282, 20);
            label3.TabIndex = 2;
            label3.Tag = "d";
            label3.Text = "「税理士氏名（肩書含む）」を印字しますか？";
            // 
            // groupBox3
            // 
            groupBox3.BackColor = System.Drawing.Color.Transparent;
            groupBox3.Controls.Add(radioButton4);
            groupBox3.Controls.Add(radioButton3);
            groupBox3.Controls.Add(label2);
            groupBox3.Dock = DockStyle.Top;
            groupBox3.Location = new System.Drawing.Point(15, 183);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(584, 70);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.Location = new System.Drawing.Point(126, 40);
            radioButton4.Margin = new Padding(3, 5, 3, 5);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(66, 24);
            radioButton4.TabIndex = 2;
            radioButton4.TabStop = true;
            radioButton4.Text = "いいえ";
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Checked = true;
            radioButton3.Location = new System.Drawing.Point(47, 40);
            radioButton3.Margin = new Padding(3, 5, 3, 5);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(53, 24);
            radioButton3.TabIndex = 1;
            radioButton3.TabStop = true;
            radioButton3.Text = "はい";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(19, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(204, 20);
            label2.TabIndex = 0;
            label2.Text = "「経理担当者」を印字しますか？";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(panel3);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(panel4);
            groupBox2.Controls.Add(label1);
            groupBox2.Dock = DockStyle.Top;
            groupBox2.Location = new System.Drawing.Point(15, 23);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(584, 160);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(radioButton2);
            panel3.Controls.Add(radioButton1);
            panel3.Location = new System.Drawing.Point(35, 114);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(265, 40);
            panel3.TabIndex = 3;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(108, 8);
            radioButton2.Margin = new Padding(3, 5, 3, 5);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(66, 24);
            radioButton2.TabIndex = 1;
            radioButton2.TabStop = true;
            radioButton2.Text = "いいえ";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(13, 8);
            radioButton1.Margin = new Padding(3, 5, 3, 5);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(53, 24);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "はい";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(19, 90);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(256, 20);
            label5.TabIndex = 2;
            label5.Text = "「代表者氏名又は氏名」を印字しますか？";
            // 
            // panel4
            // 
            panel4.Controls.Add(radioButton10);
            panel4.Controls.Add(radioButton9);
            panel4.Location = new System.Drawing.Point(35, 41);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(265, 40);
            panel4.TabIndex = 1;
            // 
            // radioButton10
            // 
            radioButton10.AutoSize = true;
            radioButton10.Location = new System.Drawing.Point(108, 8);
            radioButton10.Margin = new Padding(3, 5, 3, 5);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new System.Drawing.Size(66, 24);
            radioButton10.TabIndex = 1;
            radioButton10.TabStop = true;
            radioButton10.Text = "いいえ";
            radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            radioButton9.AutoSize = true;
            radioButton9.Checked = true;
            radioButton9.Location = new System.Drawing.Point(13, 8);
            radioButton9.Margin = new Padding(3, 5, 3, 5);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new System.Drawing.Size(53, 24);
            radioButton9.TabIndex = 0;
            radioButton9.TabStop = true;
            radioButton9.Text = "はい";
            radioButton9.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(19, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(308, 20);
            label1.TabIndex = 0;
            label1.Text = "「代表者氏名又は氏名フリガナ」を印字しますか？";
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.Color.Transparent;
            groupBox4.Controls.Add(buttonOk);
            groupBox4.Controls.Add(buttonHelp);
            groupBox4.Controls.Add(buttonCancel);
            groupBox4.Dock = DockStyle.Bottom;
            groupBox4.Location = new System.Drawing.Point(0, 455);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(614, 56);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            // 
            // buttonOk
            // 
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.DialogResult = DialogResult.Cancel;
            buttonOk.Location = new System.Drawing.Point(376, 18);
            buttonOk.Margin = new Padding(3, 5, 3, 5);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(105, 30);
            buttonOk.TabIndex = 1;
            buttonOk.Text = "&OK";
            buttonOk.Click += buttonOK_Click;
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = Properties.Resources.help2;
            buttonHelp.Appearance = appearance1;
            buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            appearance2.ImageBackground = Properties.Resources.helpHot;
            buttonHelp.HotTrackAppearance = appearance2;
            buttonHelp.Location = new System.Drawing.Point(12, 15);
            buttonHelp.Margin = new Padding(3, 5, 3, 5);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.ShowFocusRect = false;
            buttonHelp.ShowOutline = false;
            buttonHelp.Size = new System.Drawing.Size(37, 37);
            buttonHelp.TabIndex = 0;
            buttonHelp.TabStop = false;
            buttonHelp.UseAppStyling = false;
            buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            buttonHelp.Click += buttonHelp_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(487, 18);
            buttonCancel.Margin = new Padding(3, 5, 3, 5);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(105, 30);
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "キャンセル";
            buttonCancel.Click += buttonCancel_Click;
            // 
            // FormPrintSettingKobetu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(614, 511);
            Controls.Add(groupBox1);
            Controls.Add(groupBox4);
            Controls.Add(titleLabel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MinimumSize = new System.Drawing.Size(530, 550);
            Name = "FormPrintSettingKobetu";
            Text = "申告書（一般用）";
            KeyDown += FormPrintSettingKobetu_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
