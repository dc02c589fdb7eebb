/*
 * Defines a form whose controls are built from resources (a cell row, a two-choice radio group, a
 * text box and a combo box), with a DataManager held in D. Before a calculation, changing field
 * K01000_T_1_1_28 from 0 to 1 closes the DSOUFU_DENSHI child form. F1 opens the help page that
 * ShohiHelp finds for this form's Name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Shohi26
{
    public class Table_KYOTEI : FormMDIBase
    {
        private System.ComponentModel.IContainer components = null;
        private Row row1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;

        public Table_KYOTEI()
        {
            InitializeComponent();
        }
        public Table_KYOTEI(DataManager dataManager_)
        {
            InitializeComponent();
            D = dataManager_;
        }

        /// <summary>
        /// 計算前処理。
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Closing a child form needs the MDI parent, so without one nothing is checked.
            FormMainBase main_ = this.MdiParentForm;
            if (main_ == null) return;

            // A non-numeric e.Value makes int.Parse throw, and the catch turns that into no
            // action.
            try
            {
                if (e.FNo == "K01000_T_1_1_28")
                {
                    // Only a stored 0 meeting an incoming 1 closes the linked form. For example,
                    // stored 0 with "1" closes it, while stored 0 with "0" does nothing.
                    if (D["K01000_T_1_1_28"].I == 0 &&
                        int.Parse(e.Value) == 1)
                    {
                        //連動削除
                        main_.ChildFormClose("DSOUFU_DENSHI");
                    }
                    else if (D["K01000_T_1_1_28"].I == 1)
                    {
                        int.Parse(e.Value);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Table_KYOTEI_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KYOTEI));
            this.row1 = new Row();
            this.laRadioGroup1 = new laRadioGroup();
            this.laRadioButton1 = new laRadioButton();
            this.laRadioButton2 = new laRadioButton();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Gray;
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(477, 586);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(151, 562);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(200, 18);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(74, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "法人";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(80, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "個人";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(363, 290);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(427, 520);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(36, 21);
            this.laComboBox1.TabIndex = 4;
            // 
            // Table_KYOTEI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(481, 591);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KYOTEI";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KYOTEI_KeyDown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
