/*
 * Holds two static ClosedXML formatting helpers: one styles a header range, the other marks the
 * used cells of columns one to four as text.
 */
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Data.SqlClient;

namespace Features_ImportExport_Excel
{
    partial class OpenXML_Excel
    {
        private static void SetHeaderStyle(IXLRange HeaderRange)
        {
            HeaderRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
            HeaderRange.Style.Font.Bold = true;
            HeaderRange.Style.Fill.BackgroundColor = XLColor.LightBlue;
            HeaderRange.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
            // Locking only takes effect once the worksheet itself is protected.
            HeaderRange.Style.Protection.SetLocked(true);
            // Only the row holding the range's first cell is resized, so other rows of a multi-row
            // header keep their heights.
            HeaderRange.FirstCell().WorksheetRow().AdjustToContents();
        }

        private static void SetTextColumns(IXLWorksheet wsToSet)
        {
            // Only cells already holding content are affected, so call this after the data is
            // written.
            wsToSet.Column(1).CellsUsed().SetDataType(XLCellValues.Text);
            wsToSet.Column(2).CellsUsed().SetDataType(XLCellValues.Text);
            wsToSet.Column(3).CellsUsed().SetDataType(XLCellValues.Text);
            wsToSet.Column(4).CellsUsed().SetDataType(XLCellValues.Text);
        }
    }
}
