using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using System.Globalization;

namespace BriviFen
{
    class OpenXML_Excel
    {
        private static void SetHeaderStyle(IXLRange HeaderRange)
        {
            HeaderRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
            HeaderRange.Style.Font.Bold = true;
            HeaderRange.Style.Fill.BackgroundColor = XLColor.LightBlue;
            HeaderRange.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
            HeaderRange.Style.Protection.SetLocked(true);
            HeaderRange.FirstCell().WorksheetRow().AdjustToContents();
        }

        public static bool SaveMelmelinDataToExcel(string FileName, MELMELINData TemplateData, bool ConvertToMetric)
        {
            try
            {
                XLWorkbook wb = new XLWorkbook();

                IXLWorksheet wsUnits = wb.Worksheets.Add("Template Library Units");
                IXLWorksheet wsTemplates = wb.Worksheets.Add("Templates");
                IXLWorksheet wsPoints = wb.Worksheets.Add("Template Points");
                IXLWorksheet wsComponents = wb.Worksheets.Add("Template Components");
                IXLWorksheet wsPointNames = wb.Worksheets.Add("Point Name List");

                // write Units sheet
                wsUnits.Cell(1, 1).Value = "Units";
                SetHeaderStyle(wsUnits.Range(1, 1, 1, 1));
                wsUnits.SheetView.FreezeRows(1);
                wsUnits.Cell(1, 27).Value = "Imperial";
                wsUnits.Cell(2, 27).Value = "Metric";
                IXLRange UnitsList = wsUnits.Range(1, 27, 2, 27);
                IXLRange UnitsCell = wsUnits.Range(2, 1, 2, 1);
                UnitsCell.SetDataValidation().List(UnitsList);

                if (ConvertToMetric) wsUnits.Cell(2, 1).Value = "Metric";
                else wsUnits.Cell(2, 1).Value = TemplateData.Units;
                wsUnits.Cell(2, 1).Style.Protection.SetLocked(false);
                wsUnits.Column(1).AdjustToContents();
                wsUnits.Column(27).Hide();
                wsUnits.Protect("MELMELIN");

                // write Templates sheet
                wsTemplates.Cell(1, 1).Value = "Template ID\r\n(Do Not Edit)";
                wsTemplates.Cell(1, 2).Value = "Sorting\r\n(Do Not Edit)";
                wsTemplates.Cell(1, 3).Value = "Template Path\r\n(Do Not Edit)";
                wsTemplates.Cell(1, 4).Value = "Template Name\r\n(Do Not Edit)";
                wsTemplates.Cell(1, 5).Value = "Description";
                wsTemplates.Cell(1, 6).Value = "Properties Link";
                SetHeaderStyle(wsTemplates.Range(1, 1, 1, 6));
                wsTemplates.SheetView.FreezeRows(1);

                // write Template Points sheet
                wsPoints.Cell(1, 1).Value = "Template ID\r\n(Do Not Edit)";
                wsPoints.Cell(1, 2).Value = "Sorting\r\n(Do Not Edit)";
                wsPoints.Cell(1, 3).Value = "Template Path\r\n(Do Not Edit)";
                wsPoints.Cell(1, 4).Value = "Template Name\r\n(Do Not Edit)";
                wsPoints.Cell(1, 5).Value = "Point Name\r\n(Do Not Edit)";
                wsPoints.Cell(1, 6).Value = "Feature Name";
                wsPoints.Cell(1, 7).Value = "Feature Path";
                wsPoints.Cell(1, 8).Value = "Override Name";
                wsPoints.Cell(1, 9).Value = "Super\r\nFlag";
                wsPoints.Cell(1, 10).Value = "Alt Surface Name";
                wsPoints.Cell(1, 11).Value = "Horz Feature\r\nConstraint Name";
                wsPoints.Cell(1, 12).Value = "Horz Feature\r\nConstraint Range";
                wsPoints.Cell(1, 13).Value = "Constraint 1 Type\r\n(Do Not Edit)";
                wsPoints.Cell(1, 14).Value = "Constraint 1\r\nValue";
                wsPoints.Cell(1, 15).Value = "Constraint 1\r\nLabel";
                wsPoints.Cell(1, 16).Value = "Constraint 2 Type\r\n(Do Not Edit)";
                wsPoints.Cell(1, 17).Value = "Constraint 2\r\nValue";
                wsPoints.Cell(1, 18).Value = "Constraint 2\r\nLabel";
                SetHeaderStyle(wsPoints.Range(1, 1, 1, 18));
                wsPoints.SheetView.FreezeRows(1);

                // write Template Components sheet
                wsComponents.Cell(1, 1).Value = "Template ID\r\n(Do Not Edit)";
                wsComponents.Cell(1, 2).Value = "Sorting\r\n(Do Not Edit)";
                wsComponents.Cell(1, 3).Value = "Template Path\r\n(Do Not Edit)";
                wsComponents.Cell(1, 4).Value = "Template Name\r\n(Do Not Edit)";
                wsComponents.Cell(1, 5).Value = "Component Name\r\n(Do Not Edit)";
                wsComponents.Cell(1, 6).Value = "Feature Name";
                wsComponents.Cell(1, 7).Value = "Feature Path";
                wsComponents.Cell(1, 8).Value = "Override Name";
                wsComponents.Cell(1, 9).Value = "Description";
                wsComponents.Cell(1, 10).Value = "Parent\r\nComponent";
                wsComponents.Cell(1, 11).Value = "Exclude from\r\nTop/Bot Mesh";
                wsComponents.Cell(1, 12).Value = "Component Type\r\n(Do Not Edit)";
                wsComponents.Cell(1, 13).Value = "Close Shape";
                SetHeaderStyle(wsComponents.Range(1, 1, 1, 13));
                wsComponents.SheetView.FreezeRows(1);

                // write Point Name List sheet
                wsPointNames.Cell(1, 1).Value = "Sorting\r\n(Do Not Edit)";
                wsPointNames.Cell(1, 2).Value = "Name";
                wsPointNames.Cell(1, 3).Value = "Style";
                SetHeaderStyle(wsPointNames.Range(1, 1, 1, 3));
                wsPointNames.SheetView.FreezeRows(1);

                // text columns are formatted as text before the rows are written, so values such as
                // "001", "1/2" or "true" are kept as written; the Sorting columns stay numbers
                wsTemplates.Columns("1,3:6").Style.NumberFormat.Format = "@";
                wsPoints.Columns("1,3:18").Style.NumberFormat.Format = "@";
                wsComponents.Columns("1,3:13").Style.NumberFormat.Format = "@";
                wsPointNames.Columns("2:3").Style.NumberFormat.Format = "@";

                // write line items
                int ID = 1;
                int PointID = 0;
                int CompID = 0;
                List<int> EndConditions = new List<int>();

                foreach (Template t in TemplateData.Templates)
                {
                    // add template line item
                    ID++;
                    wsTemplates.Cell(ID, 1).Value = t.OID;
                    wsTemplates.Cell(ID, 2).Value = ID - 1;                     // row number to sort in same order
                    wsTemplates.Cell(ID, 3).Value = t.Path;
                    wsTemplates.Cell(ID, 4).Value = t.Name;
                    wsTemplates.Cell(ID, 5).Value = t.Description;
                    wsTemplates.Cell(ID, 6).Value = t.PropertiesLink;

                    // add template point line items
                    PointID++;
                    if (PointID > 1) wsPoints.Cell(PointID, 2).Value = PointID - 1;     // row number to sort in same order
                    foreach (TemplatePoint tp in t.Points)
                    {
                        PointID++;
                        wsPoints.Cell(PointID, 1).Value = t.OID;
                        wsPoints.Cell(PointID, 2).Value = PointID - 1;                           // row number to sort in same order
                        wsPoints.Cell(PointID, 3).Value = t.Path;
                        wsPoints.Cell(PointID, 4).Value = t.Name;
                        wsPoints.Cell(PointID, 5).Value = tp.Name;
                        wsPoints.Cell(PointID, 6).Value = tp.FeatureName;
                        wsPoints.Cell(PointID, 7).Value = tp.FeaturePath;
                        wsPoints.Cell(PointID, 8).Value = tp.OverrideName;
                        wsPoints.Cell(PointID, 9).Value = tp.SuperFlag;
                        wsPoints.Cell(PointID, 10).Value = tp.AlternateSurfaceName;
                        wsPoints.Cell(PointID, 11).Value = tp.HorzConstraintName;
                        if (ConvertToMetric && !string.IsNullOrEmpty(tp.HorzConstraintRange))
                        {
                            double hcr = 0;
                            if (double.TryParse(tp.HorzConstraintRange, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out hcr))
                                wsPoints.Cell(PointID, 12).Value = (hcr / 3.28083333).ToString(CultureInfo.InvariantCulture);
                            else
                                wsPoints.Cell(PointID, 12).Value = tp.HorzConstraintRange;
                        }
                        else
                            wsPoints.Cell(PointID, 12).Value = tp.HorzConstraintRange;
                        wsPoints.Cell(PointID, 13).Value = tp.Constraints[0].Type;
                        if (ConvertToMetric && !string.IsNullOrEmpty(tp.Constraints[0].Type) &&
                            tp.Constraints[0].Type.ToUpper() != "NONE" && tp.Constraints[0].Type.ToUpper() != "SLOPE" &&
                            tp.Constraints[0].Type.ToUpper() != "PERPENDICULARDISTANCE")
                        {
                            double c1v = 0;
                            if (double.TryParse(tp.Constraints[0].Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out c1v))
                                wsPoints.Cell(PointID, 14).Value = (c1v / 3.28083333).ToString(CultureInfo.InvariantCulture);
                            else
                                wsPoints.Cell(PointID, 14).Value = tp.Constraints[0].Value;
                        }
                        else
                            wsPoints.Cell(PointID, 14).Value = tp.Constraints[0].Value;
                        wsPoints.Cell(PointID, 15).Value = tp.Constraints[0].ParaLabel;
                        wsPoints.Cell(PointID, 16).Value = tp.Constraints[1].Type;
                        if (ConvertToMetric && !string.IsNullOrEmpty(tp.Constraints[1].Type) && (tp.Constraints[1].Type.ToUpper() != "SLOPE") )
                        {
                            double c2v = 0;
                            if (double.TryParse(tp.Constraints[1].Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out c2v))
                                wsPoints.Cell(PointID, 17).Value = (c2v / 3.28083333).ToString(CultureInfo.InvariantCulture);
                            else
                                wsPoints.Cell(PointID, 17).Value = tp.Constraints[1].Value;
                        }
                        else
                            wsPoints.Cell(PointID, 17).Value = tp.Constraints[1].Value;
                        wsPoints.Cell(PointID, 18).Value = tp.Constraints[1].ParaLabel;
                    }

                    // add template component line items
                    CompID++;
                    if (CompID > 1) wsComponents.Cell(CompID, 2).Value = CompID - 1;       // row number to sort in same order
                    foreach (TemplateComponent tc in t.Components)
                    {
                        CompID++;
                        wsComponents.Cell(CompID, 1).Value = t.OID;
                        wsComponents.Cell(CompID, 2).Value = CompID - 1;                             // row number to sort in same order
                        wsComponents.Cell(CompID, 3).Value = t.Path;
                        wsComponents.Cell(CompID, 4).Value = t.Name;
                        wsComponents.Cell(CompID, 5).Value = tc.Name;
                        wsComponents.Cell(CompID, 6).Value = tc.FeatureName;
                        wsComponents.Cell(CompID, 7).Value = tc.FeaturePath;
                        wsComponents.Cell(CompID, 8).Value = tc.OverrideName;
                        wsComponents.Cell(CompID, 9).Value = tc.Description;
                        wsComponents.Cell(CompID, 10).Value = tc.ParentComponentName;
                        wsComponents.Cell(CompID, 11).Value = tc.ExcludeFromMesh;
                        wsComponents.Cell(CompID, 12).Value = tc.Type;
                        wsComponents.Cell(CompID, 13).Value = tc.CloseShape;

                        if (tc.Type == "EndCondition" || tc.Type == "Stripping")
                            EndConditions.Add(CompID);
                    }
                }

                // write Point Name List sheet
                int ListID = 1;
                foreach (PointListEntry ple in TemplateData.PointList)
                {
                    ListID++;
                    wsPointNames.Cell(ListID, 1).Value = ListID - 1;                       // row number to sort in same order
                    wsPointNames.Cell(ListID, 2).Value = ple.Name;
                    wsPointNames.Cell(ListID, 3).Value = ple.Style;
                }

                if (TemplateData.Templates.Count > 0)
                {
                    IXLRange tl1 = wsTemplates.Range(2, 1, TemplateData.Templates.Count + 1, 4);
                    tl1.Style.Protection.SetLocked(true);
                    IXLRange tl2 = wsTemplates.Range(2, 5, TemplateData.Templates.Count + 1, 6);
                    tl2.Style.Protection.SetLocked(false);
                }

                if (PointID > 1)
                {
                    IXLRange tp1 = wsPoints.Range(2, 1, PointID, 5);
                    tp1.Style.Protection.SetLocked(true);
                    IXLRange tp2 = wsPoints.Range(2, 6, PointID, 18);
                    tp2.Style.Protection.SetLocked(false);
                    IXLRange tp3 = wsPoints.Range(2, 13, PointID, 13);
                    tp3.Style.Protection.SetLocked(true);
                    IXLRange tp4 = wsPoints.Range(2, 16, PointID, 16);
                    tp4.Style.Protection.SetLocked(true);
                }

                if (CompID > 1)
                {
                    IXLWorksheet wsOptions = wb.Worksheets.Add("Options");
                    wsOptions.Column(1).Style.NumberFormat.Format = "@";      // text, as the cells it validates
                    wsOptions.Cell(1, 1).Value = "TRUE";
                    wsOptions.Cell(2, 1).Value = "FALSE";
                    IXLRange OptionList = wsOptions.Range(1, 1, 2, 1);
                    wsOptions.Hide();

                    IXLRange tc1 = wsComponents.Range(2, 11, CompID, 11);
                    tc1.SetDataValidation().List(OptionList);
                    IXLRange tc2 = wsComponents.Range(2, 13, CompID, 13);
                    tc2.SetDataValidation().List(OptionList);

                    IXLRange tc3 = wsComponents.Range(2, 1, CompID, 13);
                    tc3.Style.Protection.SetLocked(false);
                    IXLRange tc4 = wsComponents.Range(2, 1, CompID, 5);
                    tc4.Style.Protection.SetLocked(true);
                    IXLRange tc5 = wsComponents.Range(2, 12, CompID, 12);
                    tc5.Style.Protection.SetLocked(true);

                    // clear validation from end conditions and strippings
                    foreach (int x in EndConditions)
                    {
                        wsComponents.Row(x).Cell(13).Style.Protection.SetLocked(true);
                        wsComponents.Row(x).Cell(13).SetDataValidation().Clear();
                    }
                }

                IXLRange tn = wsPointNames.Range(2, 1, ListID, 3);
                tn.Style.Protection.SetLocked(false);

                wsTemplates.ColumnsUsed().AdjustToContents();
                wsPoints.ColumnsUsed().AdjustToContents();
                wsComponents.ColumnsUsed().AdjustToContents();
                wsPointNames.ColumnsUsed().AdjustToContents();
                wsUnits.Column(1).Width += 2;

                for (int x = 1; x <= wsTemplates.ColumnsUsed().Count(); x++)
                    wsTemplates.Column(x).Width += 2;
                for (int x = 1; x <= wsPoints.ColumnsUsed().Count(); x++)
                    wsPoints.Column(x).Width += 2;
                for (int x = 1; x <= wsComponents.ColumnsUsed().Count(); x++)
                    wsComponents.Column(x).Width += 2;
                for (int x = 1; x <= wsPointNames.ColumnsUsed().Count(); x++)
                    wsPointNames.Column(x).Width += 2;

                wb.SaveAs(FileName);

                Program.MainForm.txtStatus.Text += TemplateData.Templates.Count.ToString() + " Templates written to spreadsheet\r\n";
                Program.MainForm.txtStatus.Text += (PointID - TemplateData.Templates.Count).ToString() + " Template Points written to spreadsheet\r\n";
                Program.MainForm.txtStatus.Text += (CompID - TemplateData.Templates.Count).ToString() + " Template Components written to spreadsheet\r\n";
                Program.MainForm.txtStatus.Text += (ListID - 1).ToString() + " Point Names written to spreadsheet\r\n";
            }
            catch (Exception ex)
            {
                Program.MainForm.txtStatus.Text += "Error creating spreadsheet: " + ex.Message + "\r\n";
                return false;
            }
            
            return true;
        }
    }
}
