/*
 * Writes the leading columns of one worksheet row for a feature definition or a feature symbology,
 * filling fixed columns from column 1 at the row index the caller passes.
 */
using System;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Features_ImportExport_Excel
{
    partial class OpenXML_Excel
    {
        #region Save/Load Common Methods

        static void SaveBaseDefinition(ref IXLWorksheet wsCurr, int intRowCurr, TALNOTIA.FeatureDefinition featDefCurr, int Index)
        {
            wsCurr.Cell(intRowCurr, 1).Value = featDefCurr.name;
            wsCurr.Cell(intRowCurr, 2).Value = featDefCurr.featurePath;
            wsCurr.Cell(intRowCurr, 3).Value = featDefCurr.description;
            wsCurr.Cell(intRowCurr, 4).Value = featDefCurr.nameSeed;

            // With no item type, column 5 of the row is left as it was.
            if (featDefCurr.itemType != null)
            {
                // Each "::::" becomes a backslash, so "A::::B" is written as "A\B".
                string strID = featDefCurr.itemType.Replace("::::", "\\");
                wsCurr.Cell(intRowCurr, 5).Value = strID;
            }
        }

        static void SaveBaseSymbology(ref IXLWorksheet wsCurr, int intRowCurr, TALNOTIA.FeatureSymbology featSymbCurr)
        {
            // The name is set explicitly as a string value.
            wsCurr.Cell(intRowCurr, 1).SetValue<string>(featSymbCurr.name);
            wsCurr.Cell(intRowCurr, 2).Value = featSymbCurr.featurePath;
        }
        #endregion
    }
}
