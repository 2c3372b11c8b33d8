/*
 * Grid that visually merges runs of equal values in its first column: a cell whose value matches
 * the cell in the row above is drawn blank and without its top border. Formatting and painting
 * both ask IsCellValueRepeated about the same row and column, so the hidden text and the missing
 * border line always match.
 */
using System.Windows.Forms;

namespace BHY2
{
    public class GroupCellsByGrid : DataGridView
    {
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var dataGridViewCellFormattingEventArgs = e;
            base.OnCellFormatting(dataGridViewCellFormattingEventArgs);
            // Row 0 has no row above to compare with, and negative indexes are header cells, so
            // these keep whatever the base formatting produced.
            if ((dataGridViewCellFormattingEventArgs.RowIndex < 1) || (dataGridViewCellFormattingEventArgs.ColumnIndex < 0))
                return;
            if (IsCellValueRepeated(dataGridViewCellFormattingEventArgs.RowIndex, dataGridViewCellFormattingEventArgs.ColumnIndex))
            {
                // Only the displayed value is blanked; the cell's stored Value is unchanged, and
                // FormattingApplied stops the grid from formatting it any further.
                dataGridViewCellFormattingEventArgs.Value = string.Empty;
                dataGridViewCellFormattingEventArgs.FormattingApplied = true;
            }
        }

        private bool IsCellValueRepeated(int rowIndex, int columnIndex)
        {
            // Despite the names, aboveRow is the cell being checked and cell is the one in the
            // previous row.
            var aboveRow = Rows[rowIndex].Cells[columnIndex];
            var cell = Rows[rowIndex - 1].Cells[columnIndex];
            // Two nulls or the same reference count as equal; otherwise the ToString texts are
            // compared, so two separately boxed 5s match, while a null against a non-null value
            // falls through to false.
            if ((aboveRow.Value == cell.Value) || ((aboveRow.Value != null) && (cell.Value != null) && (aboveRow.Value.ToString() == cell.Value.ToString())))
                if (aboveRow.ColumnIndex == 0)
                {
                    // Only column 0 is ever grouped; for column 0 values "A", "A", "B" this
                    // returns true for row 1 and false for row 2, and equal values in any other
                    // column give false.
                    return true;
                }
                else
                {
                    return false;
                }
            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var dataGridViewCellPaintingEventArgs = e;
            base.OnCellPainting(dataGridViewCellPaintingEventArgs);
            // Every cell loses its bottom border, so the only line between two rows is the lower
            // cell's top border, decided below.
            dataGridViewCellPaintingEventArgs.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if ((dataGridViewCellPaintingEventArgs.RowIndex >= 1) && (dataGridViewCellPaintingEventArgs.ColumnIndex >= 0))
            {
                if (IsCellValueRepeated(dataGridViewCellPaintingEventArgs.RowIndex,
                    dataGridViewCellPaintingEventArgs.ColumnIndex))
                {
                    dataGridViewCellPaintingEventArgs.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                }
                else
                {
                    // A new value gets the grid's configured top border back, which draws the line
                    // that starts the next group.
                    dataGridViewCellPaintingEventArgs.AdvancedBorderStyle.Top = AdvancedCellBorderStyle.Top;
                }
            }
        }

    }
}
