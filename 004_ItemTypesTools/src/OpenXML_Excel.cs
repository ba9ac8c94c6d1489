/*
 * Reads two spreadsheet formats with ClosedXML, opening each file read-only while letting other
 * processes keep it open for writing. One method turns each worksheet whose name contains LOOKUP
 * into lookup tables, one per value column. The other turns rows of the first worksheet into
 * ItemTypeSupplement records. Both wrap failures inside the read in a plain Exception carrying
 * only the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace ItemTypesTools
{
    internal class OpenXML_Excel
    {
        public static List<LookupTable> ReadLookupTablesFromExcel(string ExcelFileName)
        {
            List<LookupTable> retValue = new List<LookupTable>();

            if (!File.Exists(ExcelFileName))
            {
                throw new FileNotFoundException("Excel file not found: " + ExcelFileName);
            }

            try
            {
                // FileShare.ReadWrite allows reading a workbook that another program still holds
                // open for editing.
                using (var fs = new FileStream(ExcelFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var workbook = new XLWorkbook(fs))
                {
                    if (workbook.Worksheets.Count() < 1)
                    {
                        throw new InvalidDataException("Invalid Lookup Table Spreadsheet file (too few worksheets)");
                    }

                    var worksheets = workbook.Worksheets;
                    foreach (IXLWorksheet worksheet in worksheets)
                    {
                        // The sheet name is upper-cased before the check, so "Size Lookup" and
                        // "lookups" both qualify.
                        if (!worksheet.Name.ToUpper().Contains("LOOKUP"))
                            continue; //Not a lookup table sheet

                        // The leftmost used column holds the keys, and its first used cell is
                        // taken as the key source name.
                        IXLColumn Column0 = worksheet.ColumnsUsed().First(); //Get the first column
                        int ColumnIndex0 = worksheet.ColumnsUsed().First().ColumnNumber(); //Get the first column

                        string TableKeySourceName = Column0.CellsUsed().First().Value.ToString().ToUpper();

                        IXLColumns Columns = worksheet.ColumnsUsed();
                        // Each other used column becomes its own table with the same key column.
                        // Headers Code, Width and Height give two tables with key source CODE and
                        // targets WIDTH and HEIGHT.
                        foreach (IXLColumn Column in Columns)
                        {
                            int ColumnIndex = Column.ColumnNumber();
                            if (ColumnIndex == ColumnIndex0)
                                continue;

                            string TableValueTargetName = Column.CellsUsed().First().Value.ToString().ToUpper();

                            if (string.IsNullOrEmpty(TableKeySourceName) || string.IsNullOrEmpty(TableValueTargetName))
                                continue;

                            LookupTable newTable = new LookupTable(worksheet.Name, TableKeySourceName, TableValueTargetName);

                            IXLRows rows = worksheet.RowsUsed();
                            // The first used row of the sheet is treated as the header row and
                            // skipped.
                            int row0 = rows.First().RowNumber();
                            foreach (IXLRow row in rows)
                            {
                                if (row.RowNumber() == row0)
                                    continue;

                                // Keys are upper-cased and values keep their case. Rows with an
                                // empty key or value are skipped, and a repeated key keeps its
                                // first value.
                                string newKey = row.Cell(ColumnIndex0).Value.ToString().ToUpper();
                                string newValue = row.Cell(ColumnIndex).Value.ToString();
                                if (!string.IsNullOrEmpty(newKey) && !string.IsNullOrEmpty(newValue))
                                {
                                    if (!newTable.KeyValuePairs.ContainsKey(newKey))
                                    {
                                        newTable.KeyValuePairs.Add(newKey, newValue);
                                    }
                                }
                            }
                            retValue.Add(newTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rewrapping keeps only the message, so the InvalidDataException type and the
                // original stack are not passed on.
                throw new Exception(ex.Message);
            }

            return retValue;
        }

        public static List<ItemTypeSupplement> ReadSupplementDataFromExcel(string ExcelFileName)
        {
            List<ItemTypeSupplement> retValue = new List<ItemTypeSupplement>();

            if (!File.Exists(ExcelFileName))
            {
                throw new FileNotFoundException("Excel file not found: " + ExcelFileName);
            }

            try
            {
                using (var fs = new FileStream(ExcelFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var workbook = new XLWorkbook(fs))
                {
                    if (workbook.Worksheets.Count() < 1)
                    {
                        throw new InvalidDataException("Invalid Supplemental Item Type Data Spreadsheet file (too few worksheets)");
                    }
                    // Only the first worksheet is read, and sheet row 1 is skipped as the header
                    // wherever the data actually starts.
                    var worksheet = workbook.Worksheet(1); //Just use the first one
                    IXLRows rows = worksheet.RowsUsed();

                    foreach(IXLRow row in rows)
                    {
                        if (row.RowNumber() == 1)
                            continue; //Ignore header

                        //Data is in columns A - D
                        string NewLibraryName;
                        string NewItemTypeName;
                        string NewPropertyName;
                        string NewSubPropertyName;

                        // Columns A to F hold library, item type, property, sub-property,
                        // expression and comma-separated options, and each is trimmed.
                        NewLibraryName = row.Cell(1).Value.ToString().Trim();
                        NewItemTypeName = row.Cell(2).Value.ToString().Trim();
                        NewPropertyName = row.Cell(3).Value.ToString().Trim();
                        NewSubPropertyName = row.Cell(4).Value.ToString().Trim();

                        // Column C may be blank, in which case column D becomes the property name.
                        // Column D is required, so a row with only a property in C is dropped.
                        if (!string.IsNullOrEmpty(NewLibraryName) && !string.IsNullOrEmpty(NewItemTypeName) && !string.IsNullOrEmpty(NewSubPropertyName))
                        {
                            //valid data, add to dataset
                            ItemTypeSupplement newSupplement = new ItemTypeSupplement(NewLibraryName, NewItemTypeName, NewPropertyName, NewSubPropertyName);

                            string NewExpression = row.Cell(5).Value.ToString().Trim();
                            string NewOptions = row.Cell(6).Value.ToString().Trim(); //Comma separated list

                            // An expression takes precedence: options are read only when the
                            // expression cell is empty.
                            if (!string.IsNullOrEmpty(NewExpression))
                            {
                                newSupplement.Expression = NewExpression;
                            }
                            else if(!string.IsNullOrEmpty(NewOptions))
                            {
                                // The pieces are not trimmed, so "Red, Green" yields "Red" and "
                                // Green".
                                newSupplement.Options = NewOptions.Split(new[] { ',' });
                            }

                            retValue.Add(newSupplement);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return retValue;
        }
    }
}
