/*
 * Base for MDI input sheets bound to the return in D. On load, DataBind finds the sheet's Row
 * controls and the la* controls named by their cells and links each to D's items. Those lists are
 * then used by DataDisplay to repaint and by OnShown to place the first focus. A committed cell
 * value goes through CellValueCommit: before-calc hook, store into the item, after-calc hook. D
 * must be set before the form loads, because binding happens only in OnLoad and does nothing
 * without D.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   入力シート（MDI 子ウィンドウ）の基底クラスです。
    ///   読み込む時にシートの Row と la* コントロールを申告データ D に結び付けて値を表示します。
    ///   入力で確定した値は、FormMDIBase_BeforeCalculate（D はまだ前の値）→ 格納（項目の変更イベントで計算が走ります）
    ///   → FormMDIBase_CalculatedCell（基底の処理で再表示）の順に処理します。
    /// </summary>
    public class FormMDIBase : Form
    {
        /// <summary>入力を終えた時にフォーカスを預かるコントロール（スクロール位置を変えないように入力したセルの位置に置きます）</summary>
        protected Control DummyScrollControl;

        /// <summary>
        /// Filled once by DataBind and read by OnShown and DataDisplay; they stay empty if D was
        /// null at load time.
        /// </summary>
        private readonly List<Row> rows = new List<Row>();
        private readonly List<ILaControl> laControls = new List<ILaControl>();

        public FormMDIBase()
        {
            KeyPreview = true;
            AutoScroll = true;
            // A 1×1 control with no tab stop, added to the form so focus can be parked on it
            // without keyboard navigation ever landing there.
            DummyScrollControl = new Control();
            DummyScrollControl.Size = new Size(1, 1);
            DummyScrollControl.TabStop = false;
            Controls.Add(DummyScrollControl);
        }

        /// <summary>申告データ</summary>
        public DataManager D { get; set; }

        /// <summary>開いた時に入力を始める項目名</summary>
        public string DefaultFieldNo { get; set; }

        /// <summary>MDI 親ウィンドウ（MDI 子でなければ null）</summary>
        protected FormMainBase MdiParentForm
        {
            // Null both for a sheet with no MDI parent and for one whose parent is not a
            // FormMainBase.
            get { return MdiParent as FormMainBase; }
        }

        /// <summary>入力を止める項目の属性か</summary>
        internal static bool IsInputLocked(FieldAttribute attribute_)
        {
            // Only these eight attributes lock input. Input, Hidden and LOCKED_INPUT (29), among
            // others, do not. Disabled (43) and Disable (44) are distinct values, which is why
            // both can appear as labels.
            switch (attribute_)
            {
                case FieldAttribute.Disabled:
                case FieldAttribute.Disable:
                case FieldAttribute.Protect:
                case FieldAttribute.ReadOnly:
                case FieldAttribute.NoInput:
                case FieldAttribute.Lock:
                case FieldAttribute.LOCK:
                case FieldAttribute.Locked:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>シートを申告データに結び付けて表示してから、シートの Load を呼び、その結果を表示し直します</summary>
        protected override void OnLoad(EventArgs e)
        {
            // Binding comes first so the lists exist. The first display lets Load handlers see
            // current values, and the second shows anything those handlers changed.
            DataBind();
            DataDisplay();
            base.OnLoad(e);
            DataDisplay();
        }

        /// <summary>DefaultFieldNo の項目から入力を始めます</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The first cell, in row order, whose FNo equals DefaultFieldNo gets focus. If none
            // matches, no cell is focused.
            foreach (Row row in rows)
            {
                foreach (Cell cell in row.Cells)
                {
                    if (cell.FNo == DefaultFieldNo)
                    {
                        row.CellFocus(cell);
                        return;
                    }
                }
            }
        }

        /// <summary>ほかのシートで変わった値を表示してから、シートの Activated を呼びます</summary>
        protected override void OnActivated(EventArgs e)
        {
            // Repainting before base.OnActivated lets Activated handlers see values changed in
            // other sheets.
            DataDisplay();
            base.OnActivated(e);
        }

        /// <summary>
        ///   計算前の処理です。e.Value が入力された値で、D はまだ前の値を持っています。
        /// </summary>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
        }

        /// <summary>
        ///   値を格納して計算した後の処理です。基底の処理はシートを表示し直します（派生クラスは先に呼びます）。
        /// </summary>
        /// <param name="fno_">確定した項目名</param>
        public virtual void FormMDIBase_CalculatedCell(string fno_)
        {
            DataDisplay();
        }

        /// <summary>
        ///   入力で確定した値を処理します：値が変わった時だけ、計算前の処理、格納（変更イベントで計算）、計算後の処理の順に呼びます。
        /// </summary>
        /// <param name="cell_">入力したセル</param>
        /// <param name="value_">入力された値</param>
        /// <param name="isBeforeCalc_">計算前の処理を呼ぶか</param>
        internal void CellValueCommit(Cell cell_, string value_, bool isBeforeCalc_)
        {
            // A stored null counts as "", so committing "" to an empty item returns without
            // calling any hook. Nothing is processed when no D is attached.
            if (D == null || (D[cell_.FNo].S ?? string.Empty) == value_)
            {
                return;
            }
            if (isBeforeCalc_)
            {
                // The hook runs before the assignment below, so overrides still read the old value
                // from D and the new one from e.
                FormMDIBase_BeforeCalculate(new CalcEventArgs(cell_.FNo, value_));
            }
            // The indexer returns the item already registered for this name, so the value lands on
            // the same item the la* controls display.
            D[cell_.FNo].SC = value_;
            FormMDIBase_CalculatedCell(cell_.FNo);
        }

        /// <summary>フォーカスを DummyScrollControl に預けます</summary>
        /// <param name="location_">置く位置（入力していたセル）</param>
        internal void FocusPark(Point location_)
        {
            // The control is moved to the cell's position before taking focus, so the scroll
            // position stays where the user was typing.
            DummyScrollControl.Location = location_;
            DummyScrollControl.Focus();
        }

        /// <summary>Row を D に結び付け、セルの la* コントロールに Cell と項目を渡します</summary>
        private void DataBind()
        {
            if (D == null)
            {
                return;
            }
            laTextBox editor = null;
            // Only direct children are scanned, and if there are several laTextBox controls the
            // last one found becomes every row's editor.
            foreach (Control control in Controls)
            {
                if (control is laTextBox)
                {
                    editor = (laTextBox)control;
                }
            }
            // Rows are likewise taken only from direct children, in Controls order, which is also
            // the order OnShown searches.
            foreach (Control control in Controls)
            {
                Row row = control as Row;
                if (row == null)
                {
                    continue;
                }
                row.MDI = this;
                row.DataManager = D;
                row.Editor = editor;
                rows.Add(row);
                foreach (Cell cell in row.Cells)
                {
                    if (cell.ControlName != null)
                    {
                        // Find searches nested controls too, and [0] takes the first match. A
                        // ControlName with no matching control makes the index throw.
                        ILaControl la = (ILaControl)Controls.Find(cell.ControlName, true)[0];
                        la.Cell = cell;
                        // Reading through the indexer registers the field in D, so every bound
                        // field exists as an item even before it has a value.
                        la.DataItem = D[cell.FNo];
                        laControls.Add(la);
                    }
                }
            }
        }

        /// <summary>申告データの値と属性を表示し直します</summary>
        private void DataDisplay()
        {
            // Activation or a late commit can reach this method after the form has been disposed,
            // and the guard then skips repainting.
            if (IsDisposed)
            {
                return;
            }
            foreach (Row row in rows)
            {
                row.Invalidate();
            }
            foreach (ILaControl la in laControls)
            {
                la.DataDisplay();
            }
        }
    }
}
