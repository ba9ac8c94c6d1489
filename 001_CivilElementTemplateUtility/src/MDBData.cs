/*
 * Reads items from an Access database through the Jet OLE DB provider and turns their symbology
 * rows into element templates in a new DgnData. Items are read in ID order. Each category records
 * its full backslash path in a dictionary, so that later items can look up their parent's path.
 * For each non-category item, a second query fetches its symbology rows, and each kept row becomes
 * one ECXAttrData filed under the parent path plus the row's normalised description. The number of
 * items read is added to the main form's status text, and any failure reaches the caller as a
 * plain Exception that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.IO;
using ClosedXML.Excel;

namespace Civil_ElementTemplate_Utility {
    public class MDBData {
        /// <summary>
        /// The enum name of MDBSource is used as the table prefix, so SMD reads SMD_ITEM and
        /// SMD_LINEAR_LEVEL_SYMBOLOGY. OptionForLoad chooses how each template is named.
        /// </summary>
        public static DgnData ExtractElementTemplates(string MDBFileName, DataOption OptionForLoad,
                                                               MDBSourceType MDBSource) {
            if (!File.Exists(MDBFileName)) {
                throw new FileNotFoundException("MDB File not found: " + MDBFileName);
            }
            DgnData dgnData = new DgnData();
            string connectionString = "Provider=Microsoft.JET.OLEDB.4.0;data source=" + MDBFileName;
            // Maps a category ID to its full path. For example, category 5 "Roads" under category
            // 2 "Civil" is stored as "Civil\Roads". Add throws on a repeated ID, and the outer
            // catch then turns that into an Exception.
            Dictionary<int, string> dict = new Dictionary<int, string>();
            int countObtained = 0;
            try {
                // Connect to the database
                using (OleDbConnection connection = new OleDbConnection(connectionString)) {
                    connection.Open();
                    // Extract category and items names from tables
                    OleDbCommand selectCommand = new OleDbCommand("SELECT * FROM " + MDBSource.ToString() + "_ITEM ORDER BY ID", connection);
                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter(selectCommand);
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);

                    foreach (DataRow itemRow in dataTable.Rows) {
                        int id = (int)itemRow["ID"];
                        string name = (string)itemRow["NAME"];
                        string description = "";
                        object dbnVal = itemRow["DESCRIPTION"];
                        if (dbnVal != DBNull.Value) {
                            description = (string)dbnVal;
                        }
                        // A null PARENT_ID becomes 0. Only a positive ID that is already in the
                        // dictionary yields a parent path.
                        int parentID = 0;
                        dbnVal = itemRow["PARENT_ID"];
                        if (dbnVal != DBNull.Value) {
                            parentID = (int)dbnVal;
                        }
                        string parent = "";
                        if (parentID > 0 && dict.ContainsKey(parentID)) {
                            parent = dict[parentID];
                        }
                        // A category only extends the path dictionary and never produces templates
                        // itself.
                        bool isCategory = (bool)itemRow["IS_CATEGORY"];
                        if (isCategory == true) {
                            if (parent != "") {
                                dict.Add(id, parent + "\\" + name);
                            } else {
                                dict.Add(id, name);
                            }
                        } else {
                            // Items with no resolvable parent are grouped under the fixed folder
                            // AAA_Orphan_Items.
                            if (parent.Trim() == "") {
                                parent = "AAA_Orphan_Items";
                            }

                            string itemName = name.Trim();
                            // With NAME "Curb" and DESCRIPTION "Type A", MDBItemDesc gives "Type
                            // A", MDBItemNameDesc gives "Curb Type A", and any other option keeps
                            // "Curb".
                            if (OptionForLoad == DataOption.MDBItemDesc) {
                                itemName = description.Trim();
                            } else if (OptionForLoad == DataOption.MDBItemNameDesc) {
                                itemName = itemName + " " + description.Trim();
                            }
                            // Values of zero or less become empty strings, so the template does
                            // not set priority, transparency or class for them.
                            string priorityStr = "";
                            int priority = (int)itemRow["PRIORITY"];
                            if (priority > 0) priorityStr = priority.ToString();
                            string transparencyStr = "";
                            int transparency = (int)itemRow["TRANSPARENCY"];
                            if (transparency > 0) transparencyStr = transparency.ToString();
                            string classStr = "";
                            // CLASS and the cell columns are optional and depend on the table.
                            // CELL_NAME is preferred over POINT_CELL_NAME, and a null value
                            // becomes an empty string.
                            if (itemRow.Table.Columns.Contains("CLASS")) {
                                int eleclass = (int)itemRow["CLASS"];
                                if (eleclass > 0) classStr = eleclass.ToString();
                            }
                            string cellNameStr = "";
                            if (itemRow.Table.Columns.Contains("CELL_NAME")) {
                                cellNameStr = itemRow["CELL_NAME"] as string ?? "";
                            }
                            else if (itemRow.Table.Columns.Contains("POINT_CELL_NAME")) {
                                cellNameStr = itemRow["POINT_CELL_NAME"] as string ?? "";
                            }

                            string pointSymbolStr = "";
                            if (itemRow.Table.Columns.Contains("POINT_SYMBOL_CHARACTER")) {
                                pointSymbolStr = itemRow["POINT_SYMBOL_CHARACTER"] as string ?? "";
                            }

                            // This query runs once per item on the same open connection and
                            // selects that item's symbology rows by ITEM_ID.
                            OleDbCommand selectLayoutCommand = new OleDbCommand("SELECT * FROM " + MDBSource.ToString() + "_LINEAR_LEVEL_SYMBOLOGY WHERE ITEM_ID = " + id.ToString(),
                                           connection);
                            OleDbDataAdapter layoutDataAdapter = new OleDbDataAdapter(selectLayoutCommand);
                            DataTable layoutDataTable = new DataTable();
                            layoutDataAdapter.Fill(layoutDataTable);
                            foreach (DataRow layoutRow in layoutDataTable.Rows) {
                                try {
                                    dbnVal = layoutRow["DATA_DESCRIPTION"];
                                    if (dbnVal != DBNull.Value) {
                                        // A description such as "Linear Feature" becomes
                                        // "LINEAR_FEATURE". This form is used both to filter rows
                                        // and as the last segment of the template path.
                                        string layoutDescription = ((string)dbnVal).ToUpper().Replace(" ", "_");

                                        // Rows whose description mentions LAYOUT, LABEL or LOCATOR
                                        // produce no template.
                                        if (layoutDescription.Contains("LAYOUT") ||
                                            layoutDescription.Contains("LABEL") ||
                                            layoutDescription.Contains("LOCATOR")) continue;
                                        
                                        // Only for SMD, POINT* and LINEAR* rows are dropped when
                                        // the item's matching *_FEATURE_DEFINED flag is false.
                                        if (MDBSource == MDBSourceType.SMD) {
                                            if (layoutDescription.StartsWith("POINT") &&
                                                 (bool)itemRow["POINT_FEATURE_DEFINED"] == false) continue;
                                            if (layoutDescription.StartsWith("LINEAR") && 
                                                 (bool)itemRow["LINEAR_FEATURE_DEFINED"] == false) continue;
                                        }                                    

                                        // Each non-null column gets a one-entry list. A null
                                        // column leaves that parameter untouched in the template.
                                        ECXAttrData ecData = new ECXAttrData();
                                        dbnVal = layoutRow["LEVEL_NAME"];
                                        if (dbnVal != DBNull.Value) {
                                            ecData.Ustn_ElementParams.Levels = new List<Level>();
                                            ecData.Ustn_ElementParams.Levels.Add(new Level { Value = (string)dbnVal });
                                        }
                                        
                                        // The colour number is stored as text and marked as a
                                        // colour-table index.
                                        dbnVal = layoutRow["COLOR"];
                                        if (dbnVal != DBNull.Value) {
                                            ecData.Ustn_ElementParams.Colors = new List<Color>();
                                            ecData.Ustn_ElementParams.Colors.Add(new Color {
                                                Value = ((int)dbnVal).ToString(),
                                                ColorType = ColorDefinitionType.ColorTable
                                            });
                                        }
                                        
                                        dbnVal = layoutRow["STYLE"];
                                        if (dbnVal != DBNull.Value) {
                                            ecData.Ustn_ElementParams.LineStyles = new List<LineStyle>();
                                            ecData.Ustn_ElementParams.LineStyles.Add(new LineStyle { Value = (string)dbnVal });
                                        }

                                        dbnVal = layoutRow["WEIGHT"];
                                        if (dbnVal != DBNull.Value) {
                                            ecData.Ustn_ElementParams.Weights = new List<Weight>();
                                            ecData.Ustn_ElementParams.Weights.Add(new Weight { Value = ((int)dbnVal).ToString() });
                                        }

                                        // Priority, transparency and class come from the item row,
                                        // so every template built for this item shares them.
                                        if (!string.IsNullOrEmpty(priorityStr)) {
                                            ecData.Ustn_ElementParams.Priorities = new ElementPriorityCollection();
                                            ecData.Ustn_ElementParams.Priorities.Add(new Priority { Value = priorityStr });
                                        }

                                        if (!string.IsNullOrEmpty(transparencyStr)) {
                                            ecData.Ustn_ElementParams.Transparencies = new ElementTransparencyCollection();
                                            ecData.Ustn_ElementParams.Transparencies.Add(new Transparency { Value = transparencyStr });
                                        }

                                        if (!string.IsNullOrEmpty(classStr)) {
                                            ecData.Ustn_ElementParams.ElementClasses = new ElementClassCollection();
                                            ecData.Ustn_ElementParams.ElementClasses.Add(new ElementClass { Value = classStr });
                                        }

                                        // A cell name is attached only to SET_FEATURE or
                                        // POINT_CELL rows, and a point symbol only to POINT_SYMBOL
                                        // rows. All other rows get neither.
                                        if ((layoutDescription == "SET_FEATURE" || layoutDescription == "POINT_CELL") &&
                                           !string.IsNullOrEmpty(cellNameStr)) {
                                            ecData.Ustn_ElementParams.CellNames = new ElementCellNameCollection();
                                            ecData.Ustn_ElementParams.CellNames.Add(new CellName { Value = cellNameStr });
                                        } else if (layoutDescription == "POINT_SYMBOL" && 
                                                  !string.IsNullOrEmpty(pointSymbolStr)) {
                                            ecData.Ustn_ElementParams.ActivePoints = new ElementActivePointCollection();
                                            ecData.Ustn_ElementParams.ActivePoints.Add(new ActivePoint { Value = pointSymbolStr, Type = "1" });
                                        }
                                    
                                        // The template key is the parent path plus the
                                        // description, for example "Civil\Roads\LINEAR_FEATURE",
                                        // and the template name is itemName.
                                        dgnData.ElementTemplates.AddElementTemplate(parent + "\\" + layoutDescription, itemName, ecData);
                                    }
                                } catch {

                                }
                            }

                            // This counts items, not templates. It increases even when all of an
                            // item's rows were skipped.
                            countObtained++;
                        }
                    }
                }

                // The status line is appended after the connection has been disposed.
                Program.MainForm.txtStatus.Text += "\r\n" + MDBSource.ToString() + " Items obtained: " + countObtained.ToString();

                return dgnData;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
