/*
 * Provides a grid preset whose rows cannot be added, deleted or resized. Also provides a check box
 * cell that can be switched off, which makes it read-only, greys it and draws it without its box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>帳票の一覧（白紙印刷の帳票選択）の表です</summary>
    public class HandDataGridView : DataGridView
    {
        public HandDataGridView()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            BackgroundColor = SystemColors.Window;
            // EditOnEnter starts editing as soon as a cell gets focus, so a check box toggles on
            // the first click.
            EditMode = DataGridViewEditMode.EditOnEnter;
        }
    }

    /// <summary>使えなくできるチェックボックスのセルです（使えない時は灰色で、値を変えられません）</summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabledCell = true;

        public bool EnabledCell
        {
            get { return enabledCell; }
            // The flag, ReadOnly and back colour change together. Color.Empty lets an enabled cell
            // fall back to the inherited style colour.
            set
            {
                enabledCell = value;
                ReadOnly = !value;
                Style.BackColor = value ? Color.Empty : SystemColors.Control;
            }
        }

        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            // The field is set directly because base.Clone creates a fresh instance whose flag
            // starts as true. Without this line, cells cloned from a disabled template would paint
            // as enabled.
            cell.enabledCell = enabledCell;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // For a disabled cell, masking out both content flags drops the check mark and its
            // box, while the border and background are still painted.
            if (enabledCell)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // 使えないセルは枠と背景だけを描きます
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
        }
    }
}
