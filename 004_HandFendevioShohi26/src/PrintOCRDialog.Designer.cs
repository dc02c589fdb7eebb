namespace Hand.Fendevio.Shohi26
{
    partial class PrintOCRDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.injiSetteiOCR1 = new Hand.Fendevio.Shohi26.InjiSetteiOCR();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxKubun = new System.Windows.Forms.CheckBox();
            this.checkBoxChukanNofu = new System.Windows.Forms.CheckBox();
            this.radioButtonExcept = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.TabPadding = new System.Drawing.Size(15, 1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            appearance3.BackColor = System.Drawing.Color.Navy;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            ultraTab1.ActiveAppearance = appearance3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(161, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(602, 491);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(530, 14);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxFormID);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Size = new System.Drawing.Size(598, 292);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(645, 14);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(415, 14);
            ultraToolTipInfo12.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo12.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo12.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo12);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo13.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo13.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo13.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo13);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(445, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(602, 491);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo14.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo14.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo14.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo14);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo15.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo15.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo15.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo15);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(439, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(598, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(317, 28);
            ultraToolTipInfo16.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo16.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo16.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo16);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(316, 30);
            ultraToolTipInfo17.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo17.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo17.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo17);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.injiSetteiOCR1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(602, 491);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(585, 40);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "印字設定を選択します";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // injiSetteiOCR1
            // 
            this.injiSetteiOCR1.BackColor = System.Drawing.Color.Transparent;
            this.injiSetteiOCR1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.injiSetteiOCR1.Location = new System.Drawing.Point(3, 43);
            this.injiSetteiOCR1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.injiSetteiOCR1.Name = "injiSetteiOCR1";
            this.injiSetteiOCR1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.injiSetteiOCR1.Size = new System.Drawing.Size(450, 480);
            this.injiSetteiOCR1.TabIndex = 0;
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(598, 197);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // labelTitle
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance2;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Location = new System.Drawing.Point(3, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(592, 170);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "一般用／簡易課税用";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxKubun);
            this.groupBoxTarget.Controls.Add(this.checkBoxChukanNofu);
            this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 197);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(598, 95);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxKubun
            // 
            this.checkBoxKubun.AutoSize = true;
            this.checkBoxKubun.Enabled = false;
            this.checkBoxKubun.Location = new System.Drawing.Point(325, 68);
            this.checkBoxKubun.Name = "checkBoxKubun";
            this.checkBoxKubun.Size = new System.Drawing.Size(145, 24);
            this.checkBoxKubun.TabIndex = 3;
            this.checkBoxKubun.Text = "申告区分は印刷する";
            this.checkBoxKubun.UseVisualStyleBackColor = true;
            // 
            // checkBoxChukanNofu
            // 
            this.checkBoxChukanNofu.AutoSize = true;
            this.checkBoxChukanNofu.Enabled = false;
            this.checkBoxChukanNofu.Location = new System.Drawing.Point(150, 68);
            this.checkBoxChukanNofu.Name = "checkBoxChukanNofu";
            this.checkBoxChukanNofu.Size = new System.Drawing.Size(158, 24);
            this.checkBoxChukanNofu.TabIndex = 2;
            this.checkBoxChukanNofu.Text = "中間納付額は印刷する";
            this.checkBoxChukanNofu.UseVisualStyleBackColor = true;
            // 
            // radioButtonExcept
            // 
            this.radioButtonExcept.AutoSize = true;
            this.radioButtonExcept.Location = new System.Drawing.Point(150, 33);
            this.radioButtonExcept.Name = "radioButtonExcept";
            this.radioButtonExcept.Size = new System.Drawing.Size(157, 24);
            this.radioButtonExcept.TabIndex = 1;
            this.radioButtonExcept.Text = "税務署印字項目を除く";
            this.radioButtonExcept.UseVisualStyleBackColor = true;
            this.radioButtonExcept.CheckedChanged += new System.EventHandler(this.radioButtonExcept_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 33);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(690, 480);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
            this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private System.Windows.Forms.RadioButton radioButtonExcept;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.CheckBox checkBoxKubun;
        private System.Windows.Forms.CheckBox checkBoxChukanNofu;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private InjiSetteiOCR injiSetteiOCR1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
