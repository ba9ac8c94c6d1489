/*
 * Dialog that exports elements carrying item types to shapefiles. On Export it takes the selection
 * set, or every graphic element of the active model, reads each element's item properties and
 * geometry, and makes one record per item type found on it. Property names can optionally be
 * renamed through a CSV name map. Records are grouped by item type name and geometry type. Each
 * group is written as one point, polyline or polygon shapefile with an Asset_ID column, and a .prj
 * file holding the model's ESRI projection text is written beside it.
 */
namespace ItemTypesTools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Data;
    using Bentley.GeometryNET;
    using Bentley.Services.Core.ShapeFile;
    using Bentley.Services.Core.Geometry;
    using Bentley.DgnPlatformNET;
    using Bentley.DgnPlatformNET.Elements;
    using Bentley.MstnPlatformNET;
    using Bentley.GeoCoordinatesNET;


    public class frmExportSHP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps item property names to shapefile column names, filled from the mapping file and
        /// created when the form is shown.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> _propertyNameMap;
        private System.Windows.Forms.TextBox txtStrokeTolerance;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtExportFolder;
        private System.Windows.Forms.Button btnBrowseForFolder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ssPrompt;
        private System.Windows.Forms.ToolStripProgressBar ssProgress;
        private System.Windows.Forms.TextBox txtMappingFile;
        private System.Windows.Forms.Button btnBrowseForMappingFile;
        private System.Windows.Forms.CheckBox chkUseMappingFile;
        /// <summary>
        /// Stroke tolerance passed to ElementData; it stays 0.01 until the text box is edited.
        /// </summary>
        private double dblTol = 0.01;
        private System.ComponentModel.IContainer components = null;

        public frmExportSHP()
        {
            InitializeComponent();
        }

        private void frmExportSHP_Shown(object sender, EventArgs e)
        {
            txtStrokeTolerance.Text = dblTol.ToString();
            // The map is created only here, so names loaded from successive mapping files
            // accumulate until the form is shown again.
            _propertyNameMap = new Dictionary<string, string>();
        }

        private void btnBrowseForFolder_Click(object sender, EventArgs e)
        {
            // Browsing starts in the active design file's folder.
            folderBrowserDialog1.SelectedPath = Path.GetDirectoryName(ITPAddIn.GetActiveDgnFile().GetFileName());
            folderBrowserDialog1.ShowNewFolderButton = true;
            folderBrowserDialog1.Description = "Select folder for exporting SHP files:";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtExportFolder.Text = folderBrowserDialog1.SelectedPath;
                toolTip1.SetToolTip(txtExportFolder, folderBrowserDialog1.SelectedPath);
            }
        }

        private void txtExportFolder_Enter(object sender, EventArgs e)
        {
            // Focus moves to the browse button, so the path box is filled only through the dialog.
            btnBrowseForFolder.Focus();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtExportFolder.Text))
            {
                MessageBox.Show("Select a folder for exporting SHP files", "SHP Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // do preliminary check of selection
            if (!Session.Instance.IsSelectionSetActive)
            {
                // Cancel here stops before anything is gathered.
                if (MessageBox.Show("No elements are selected, all elements in the active model will be exported", "No Selection", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;
            }

            ssPrompt.Text = "Exporting";
            ssProgress.Visible = true;

            // get the list of elements to process
            ElementAgenda agenda = null;
            if (Session.Instance.IsSelectionSetActive)
            {
                SelectionSetManager.BuildAgenda(ref agenda);
            }
            else
            {
                // Without a selection, every graphic element of the active model goes into a new
                // agenda.
                ModelElementsCollection gec = Session.Instance.GetActiveDgnModel().GetGraphicElements();
                var enumerator = gec.GetEnumerator();
                agenda = new ElementAgenda();
                while (enumerator.MoveNext())
                {
                    agenda.Insert(enumerator.Current, false);
                }
            }

            // if selection is empty return
            if (agenda == null || agenda.IsEmpty)
            {
                ssPrompt.Text = "Ready";
                ssProgress.Visible = false;
                return;
            }

            // harvest geometry and properties
            List<ElementData> elementDatas = new List<ElementData>();
            for (uint i = 0; i < agenda.GetCount(); i++)
            {
                Element elemCurr = agenda.GetEntry(i);

                if (elemCurr == null)
                    continue;

                ItemPropertyCollection props = new ItemPropertyCollection("");
                // Properties are read first, so elements without item types are skipped before any
                // geometry is computed.
                props.ExtractPropertiesFromElement(elemCurr);

                if (props.Count == 0)
                    continue;

                try
                {
                    // An error on one element is swallowed by the catch below, and that element is
                    // left out of the export.
                    ElementData data = new ElementData(elemCurr, dblTol);
                    if (data != null)
                    {
                        // One record per item type name on the element. Item types with the same
                        // name in two libraries fall into one subset.
                        List<string> itemTypeNames = props.ItemTypeNames("*");
                        foreach (string itemTypeName in itemTypeNames)
                        {
                            var itProps = props.Subset(itemTypeName);
                            if (itProps.Count > 0)
                            {
                                // Renaming changes PropertyName on the extracted objects, so the
                                // new names become the shapefile column names. Names not in the
                                // map stay as they are.
                                if (chkUseMappingFile.Checked && _propertyNameMap.Count > 0)
                                {
                                    foreach (ItemProperty prop in itProps)
                                    {
                                        if (_propertyNameMap.ContainsKey(prop.PropertyName))
                                            prop.PropertyName = _propertyNameMap[prop.PropertyName];
                                    }
                                }
                                // The clone shares the element's point list but gets its own
                                // subset of properties.
                                ElementData newData = data.Clone();
                                newData.ItemProperties = itProps;  // replace the full property collection with one from single ItemTypeName
                                elementDatas.Add(newData);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // write to Shape files
            if (elementDatas.Count > 0)
            {
                int fileSetsSaved = 0;

                // store the elements into dictionary based on their item type name and geometry type
                Dictionary<string, List<ElementData>> dataDict = new Dictionary<string, List<ElementData>>();
                foreach (ElementData currData in elementDatas)
                {
                    if (currData.ItemProperties.Count > 0)  // this should always be true
                    {
                        // The key is the item type name plus the geometry type, e.g.
                        // Pipe_PolyLine, and it is also the file name. All properties in a record
                        // share one item type name, so the first one decides.
                        string dictKey = currData.ItemProperties[0].ItemTypeName + "_" + currData.GeometryType.ToString();
                        if (!dataDict.ContainsKey(dictKey))
                        {
                            dataDict.Add(dictKey, new List<ElementData>());
                        }
                        dataDict[dictKey].Add(currData);
                    }
                }

                foreach (KeyValuePair<string, List<ElementData>> kvpair in dataDict)
                {
                    string fileName = Path.Combine(txtExportFolder.Text, kvpair.Key + ".shp");
                    
                    ShapeFileDataTable shapeData;
                    // The suffix selects the M variant of each shapefile type.
                    if (kvpair.Key.EndsWith("_Point"))
                        shapeData = new ShapeFileDataTable(ShapeFileType.PointM);
                    else if (kvpair.Key.EndsWith("_PolyLine"))
                        shapeData = new ShapeFileDataTable(ShapeFileType.PolyLineM);
                    else if (kvpair.Key.EndsWith("_Polygon"))
                        shapeData = new ShapeFileDataTable(ShapeFileType.PolygonM);
                    else    // the geometry type is either none or point / line with insufficient points
                        continue;

                    // Add the fields to the dbf file.
                    shapeData.Columns.Add(new DataColumn("Asset_ID", typeof(int)));
                    foreach (ItemProperty prop in kvpair.Value[0].ItemProperties)   // use the first one to define the columns names and data types, assuming the rest would be the same
                    {
                        try
                        {
                            // A null value makes GetType throw and a duplicate column name makes
                            // Add throw. In either case the catch leaves that column out.
                            shapeData.Columns.Add(new DataColumn(prop.PropertyName, prop.Value.GetType()));
                        }
                        catch { }
                    }

                    int assetId = 0;
                    foreach (ElementData currData in kvpair.Value)
                    {
                        // Records without points are skipped and do not consume an Asset_ID, so
                        // IDs run 1, 2, 3 within each file without gaps.
                        if (currData.PointList.Count == 0)
                            continue;
                        
                        ShapeFileDataRow row = (ShapeFileDataRow)shapeData.NewRow();
                        assetId++;
                        row["Asset_ID"] = assetId;
                        foreach (ItemProperty prop in currData.ItemProperties)
                        {
                            try
                            {
                                // Strings longer than 64 characters are cut to 64, and the
                                // shortened text is also stored back on the property object.
                                if (prop.Value is string && prop.Value.ToString().Length > 64)
                                {
                                    prop.Value = prop.Value.ToString().Substring(0, 64);
                                }

                                // A property with no matching column, or a value that cannot
                                // convert to the column type, is dropped from this row by the
                                // empty catch.
                                row[prop.PropertyName] = prop.Value;
                            }
                            catch { }
                        }

                        // Get the points of all the polygons in the feature into a point list.
                        foreach (DPoint3d curPoint in currData.PointList)
                        {
                            row.Geometry.Add(new Point3D(curPoint.X, curPoint.Y, curPoint.Z));
                        }
                        shapeData.Rows.Add(row);
                    }

                    try
                    {
                        // The projection file is tried only after a successful save. A projection
                        // failure still counts the set as saved.
                        shapeData.Save(fileName);

                        try
                        {
                            DgnModelRef dgnModel = Session.Instance.GetActiveDgnModel();
                            DgnGCS gcsD = DgnGCS.FromModel(Session.Instance.GetActiveDgnModel(), true);
                            if (gcsD != null)
                            {
                                string projText = "";
                                // The code treats a return of 0 as success.
                                if (gcsD.GetWellKnownText(ref projText, BaseGCS.WellKnownTextFlavor.ESRI) == 0)
                                {
                                    // The .prj file takes the shapefile's name with its extension
                                    // changed.
                                    string prjFileName = Path.ChangeExtension(fileName, ".prj");
                                    using (StreamWriter sw = new StreamWriter(prjFileName))
                                    {
                                        sw.WriteLine(projText);
                                    }
                                }
                                else
                                    MessageBox.Show("Error saving PRJ file: Could not get projection text", "SHP Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                MessageBox.Show("Error saving PRJ file: Could not get Geographic Coordinate System from design file", "SHP Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show("Error saving PRJ file: " + ex.Message, "SHP Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        fileSetsSaved++;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error saving to SHP files: " + ex.Message, "SHP Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Reports how many groups were saved. Groups skipped for their geometry type, or
                // that failed to save, are not counted.
                MessageBox.Show(fileSetsSaved.ToString() + " Shape file sets exported", "SHP Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("No elements with ItemTypesPlus properties were found", "Nothing to Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ssPrompt.Text = "Ready";
            ssProgress.Visible = false;
        }

        private void txtStrokeTolerance_Leave(object sender, EventArgs e)
        {
            // On a parse failure TryParse sets dblTol to 0, and the box is rewritten with that
            // value. A valid entry is rewritten in the default number format.
            if (!Double.TryParse(txtStrokeTolerance.Text.Trim(), out dblTol))
            {
                MessageBox.Show("Invalid Stroke Tolerance entered", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            txtStrokeTolerance.Text = dblTol.ToString();
        }

        private void chkUseMappingFile_CheckedChanged(object sender, EventArgs e)
        {
            // The box and browse button work only while mapping is on. The map is not cleared when
            // the option is unchecked, but export ignores it then.
            txtMappingFile.Enabled = chkUseMappingFile.Checked;
            btnBrowseForMappingFile.Enabled = chkUseMappingFile.Checked;
        }

        private void btnBrowseForMappingFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = ".csv";
            fileDialog.CheckFileExists = true;
            fileDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            // The dialog reopens at the current file when one is set.
            if (txtMappingFile.Text != "") // then the output file name has been explicitly specified so set the file name to be the same
            {
                fileDialog.InitialDirectory = Path.GetDirectoryName(txtMappingFile.Text);
                fileDialog.FileName = txtMappingFile.Text;
            }
            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtMappingFile.Text = fileDialog.FileName;
            }
        }

        private void txtMappingFile_Enter(object sender, EventArgs e)
        {
            btnBrowseForMappingFile.Focus();
        }

        private void txtMappingFile_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the one made by the browse dialog. A path that
            // does not exist shows a message.
            if (File.Exists(txtMappingFile.Text))
            {
                try
                {
                    using (StreamReader reader = new StreamReader(txtMappingFile.Text))
                    {
                        while (!reader.EndOfStream)
                        {
                            string line = reader.ReadLine();
                            // Each non-empty line that does not start with '#' must have exactly
                            // two comma-separated fields, e.g. Pipe Size,PIPE_SZ. Other lines are
                            // ignored, and the first mapping for a name wins.
                            if (!String.IsNullOrEmpty(line) && !line.StartsWith("#"))  // not empty or a comment:
                            {
                                string[] items = line.Split(',');
                                if (items.Length == 2)
                                {
                                    if (!_propertyNameMap.ContainsKey(items[0].Trim()))
                                        _propertyNameMap.Add(items[0].Trim(), items[1].Trim());
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading Property Name Mapping file: " + ex.Message, "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Property Name Mapping file not found", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// Designer layout for the text boxes, browse buttons, mapping check box, export button and
        /// status strip. Each control's event handlers are wired within its block.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtStrokeTolerance = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtExportFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseForFolder = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnExport = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ssPrompt = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.txtMappingFile = new System.Windows.Forms.TextBox();
            this.btnBrowseForMappingFile = new System.Windows.Forms.Button();
            this.chkUseMappingFile = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStrokeTolerance
            // 
            this.txtStrokeTolerance.Location = new System.Drawing.Point(112, 106);
            this.txtStrokeTolerance.Name = "txtStrokeTolerance";
            this.txtStrokeTolerance.Size = new System.Drawing.Size(74, 20);
            this.txtStrokeTolerance.TabIndex = 0;
            this.txtStrokeTolerance.Leave += new System.EventHandler(this.txtStrokeTolerance_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Stroke Tolerance:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Export to Folder:";
            // 
            // txtExportFolder
            // 
            this.txtExportFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExportFolder.BackColor = System.Drawing.SystemColors.Control;
            this.txtExportFolder.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtExportFolder.Location = new System.Drawing.Point(12, 25);
            this.txtExportFolder.Name = "txtExportFolder";
            this.txtExportFolder.Size = new System.Drawing.Size(398, 20);
            this.txtExportFolder.TabIndex = 0;
            this.txtExportFolder.Enter += new System.EventHandler(this.txtExportFolder_Enter);
            // 
            // btnBrowseForFolder
            // 
            this.btnBrowseForFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseForFolder.Image = global::ItemTypesTools.Properties.Resources.BrowseForFile16;
            this.btnBrowseForFolder.Location = new System.Drawing.Point(416, 23);
            this.btnBrowseForFolder.Name = "btnBrowseForFolder";
            this.btnBrowseForFolder.Size = new System.Drawing.Size(22, 22);
            this.btnBrowseForFolder.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnBrowseForFolder, "Browse for SHP Export Folder");
            this.btnBrowseForFolder.UseVisualStyleBackColor = true;
            this.btnBrowseForFolder.Click += new System.EventHandler(this.btnBrowseForFolder_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(298, 104);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(140, 22);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssPrompt,
            this.ssProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 138);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(450, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ssPrompt
            // 
            this.ssPrompt.Name = "ssPrompt";
            this.ssPrompt.Size = new System.Drawing.Size(39, 17);
            this.ssPrompt.Text = "Ready";
            // 
            // ssProgress
            // 
            this.ssProgress.Name = "ssProgress";
            this.ssProgress.Size = new System.Drawing.Size(330, 16);
            this.ssProgress.Visible = false;
            // 
            // txtMappingFile
            // 
            this.txtMappingFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMappingFile.BackColor = System.Drawing.SystemColors.Control;
            this.txtMappingFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMappingFile.Enabled = false;
            this.txtMappingFile.Location = new System.Drawing.Point(12, 74);
            this.txtMappingFile.Name = "txtMappingFile";
            this.txtMappingFile.Size = new System.Drawing.Size(398, 20);
            this.txtMappingFile.TabIndex = 0;
            this.txtMappingFile.TextChanged += new System.EventHandler(this.txtMappingFile_TextChanged);
            this.txtMappingFile.Enter += new System.EventHandler(this.txtMappingFile_Enter);
            // 
            // btnBrowseForMappingFile
            // 
            this.btnBrowseForMappingFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseForMappingFile.Enabled = false;
            this.btnBrowseForMappingFile.Image = global::ItemTypesTools.Properties.Resources.BrowseForFile16;
            this.btnBrowseForMappingFile.Location = new System.Drawing.Point(416, 72);
            this.btnBrowseForMappingFile.Name = "btnBrowseForMappingFile";
            this.btnBrowseForMappingFile.Size = new System.Drawing.Size(22, 22);
            this.btnBrowseForMappingFile.TabIndex = 2;
            this.btnBrowseForMappingFile.UseVisualStyleBackColor = true;
            this.btnBrowseForMappingFile.Click += new System.EventHandler(this.btnBrowseForMappingFile_Click);
            // 
            // chkUseMappingFile
            // 
            this.chkUseMappingFile.AutoSize = true;
            this.chkUseMappingFile.Location = new System.Drawing.Point(12, 51);
            this.chkUseMappingFile.Name = "chkUseMappingFile";
            this.chkUseMappingFile.Size = new System.Drawing.Size(181, 17);
            this.chkUseMappingFile.TabIndex = 5;
            this.chkUseMappingFile.Text = "Use Attribute Name Mapping File";
            this.chkUseMappingFile.UseVisualStyleBackColor = true;
            this.chkUseMappingFile.CheckedChanged += new System.EventHandler(this.chkUseMappingFile_CheckedChanged);
            // 
            // frmExportSHP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 160);
            this.Controls.Add(this.chkUseMappingFile);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnBrowseForMappingFile);
            this.Controls.Add(this.btnBrowseForFolder);
            this.Controls.Add(this.txtMappingFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtExportFolder);
            this.Controls.Add(this.txtStrokeTolerance);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(466, 149);
            this.Name = "frmExportSHP";
            this.Text = "Export to SHP";
            this.Shown += new System.EventHandler(this.frmExportSHP_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
