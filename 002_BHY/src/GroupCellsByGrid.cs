/*
 * A DataGridView that visually merges runs of equal values in the first column: formatting blanks
 * a cell whose value matches the one above, and painting drops the border between them. Both
 * overrides ask IsCellValueRepeated about the same cell, so blanking and border removal stay in
 * step.
 */
using System.Windows.Forms;

namespace BHY {
    public class GroupCellsByGrid : DataGridView {
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) {
            base.OnCellFormatting(e);
            if (e.RowIndex < 1 || e.ColumnIndex < 0) // It is the first row or a header, no need to group them
                return;

            if (this.IsCellValueRepeated(e.RowIndex, e.ColumnIndex)) {
                // Only the displayed value is blanked; the cell's Value is kept, so the next row
                // still compares against the real value and a run of three blanks both lower rows.
                e.Value = string.Empty;
                e.FormattingApplied = true;
            }
        }

        private bool IsCellValueRepeated(int rowIndex, int columnIndex) {
            DataGridViewCell currentCell = this.Rows[rowIndex].Cells[columnIndex];
            DataGridViewCell aboveCell = this.Rows[rowIndex - 1].Cells[columnIndex];

            // Values match when both are the same reference (including both null) or give equal
            // ToString text, so int 5 and string "5" match. Only column 0 is grouped.
            if (currentCell.Value == aboveCell.Value || (currentCell.Value != null && aboveCell.Value != null && currentCell.Value.ToString() == aboveCell.Value.ToString())) {
                if (currentCell.ColumnIndex == 0) {
                    return true;
                }
                else {
                    return false;
                }
            }

            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) {
            base.OnCellPainting(e);

            // The bottom border is cleared on every cell, headers included, so each row's top
            // border alone draws the line between rows.
            e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            if (this.IsCellValueRepeated(e.RowIndex, e.ColumnIndex)) {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else {
                e.AdvancedBorderStyle.Top = this.AdvancedCellBorderStyle.Top;
            }
        }
    }
}
