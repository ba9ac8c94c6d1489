namespace Features_ImportExport_Excel
    {
    partial class Form1
        {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing )
            {
            if ( disposing && (components != null) )
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ( )
            {
            this.components = new System.ComponentModel.Container();
            this.txtFeatureFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBrowseForFeatureFile = new System.Windows.Forms.Button();
            this.btnBrowseForExcelFile = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnExportToXML = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.txtExcelFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSchemaVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtFeatureFile
            // 
            this.txtFeatureFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFeatureFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFeatureFile.Location = new System.Drawing.Point(12, 31);
            this.txtFeatureFile.Name = "txtFeatureFile";
            this.txtFeatureFile.ReadOnly = true;
            this.txtFeatureFile.Size = new System.Drawing.Size(397, 20);
            this.txtFeatureFile.TabIndex = 0;
            this.txtFeatureFile.TabStop = false;
            this.txtFeatureFile.TextChanged += new System.EventHandler(this.txtFeatureFile_TextChanged);
            this.txtFeatureFile.Enter += new System.EventHandler(this.txtFeatureFile_Enter);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Feature XML File:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowseForFeatureFile
            // 
            this.btnBrowseForFeatureFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseForFeatureFile.Image = global::Features_ImportExport_Excel.Properties.Resources.BrowseForFile16;
            this.btnBrowseForFeatureFile.Location = new System.Drawing.Point(415, 28);
            this.btnBrowseForFeatureFile.Name = "btnBrowseForFeatureFile";
            this.btnBrowseForFeatureFile.Size = new System.Drawing.Size(24, 24);
            this.btnBrowseForFeatureFile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnBrowseForFeatureFile, "Browse for Feature XML File");
            this.btnBrowseForFeatureFile.UseVisualStyleBackColor = true;
            this.btnBrowseForFeatureFile.Click += new System.EventHandler(this.btnBrowseForFeatureFile_Click);
            // 
            // btnBrowseForExcelFile
            // 
            this.btnBrowseForExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseForExcelFile.Image = global::Features_ImportExport_Excel.Properties.Resources.BrowseForFile16;
            this.btnBrowseForExcelFile.Location = new System.Drawing.Point(415, 73);
            this.btnBrowseForExcelFile.Name = "btnBrowseForExcelFile";
            this.btnBrowseForExcelFile.Size = new System.Drawing.Size(24, 24);
            this.btnBrowseForExcelFile.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnBrowseForExcelFile, "Browse for Feature Excel File");
            this.btnBrowseForExcelFile.UseVisualStyleBackColor = true;
            this.btnBrowseForExcelFile.Click += new System.EventHandler(this.btnBrowseForExcelFile_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatus.Location = new System.Drawing.Point(11, 105);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(543, 153);
            this.txtStatus.TabIndex = 4;
            this.txtStatus.TabStop = false;
            this.txtStatus.Enter += new System.EventHandler(this.txtStatus_Enter);
            // 
            // btnExportToXML
            // 
            this.btnExportToXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToXML.Location = new System.Drawing.Point(445, 72);
            this.btnExportToXML.Name = "btnExportToXML";
            this.btnExportToXML.Size = new System.Drawing.Size(109, 27);
            this.btnExportToXML.TabIndex = 5;
            this.btnExportToXML.Text = "Export to XML";
            this.btnExportToXML.UseVisualStyleBackColor = true;
            this.btnExportToXML.Click += new System.EventHandler(this.btnExportToXML_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToExcel.Location = new System.Drawing.Point(445, 27);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(109, 27);
            this.btnExportToExcel.TabIndex = 2;
            this.btnExportToExcel.Text = "Export to Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcelFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtExcelFile.Location = new System.Drawing.Point(12, 76);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.ReadOnly = true;
            this.txtExcelFile.Size = new System.Drawing.Size(397, 20);
            this.txtExcelFile.TabIndex = 3;
            this.txtExcelFile.TabStop = false;
            this.txtExcelFile.TextChanged += new System.EventHandler(this.txtExcelFile_TextChanged);
            this.txtExcelFile.Enter += new System.EventHandler(this.txtExcelFile_Enter);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "Feature Excel File:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchemaVersion
            // 
            this.lblSchemaVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchemaVersion.Location = new System.Drawing.Point(317, 1);
            this.lblSchemaVersion.Name = "lblSchemaVersion";
            this.lblSchemaVersion.Size = new System.Drawing.Size(236, 26);
            this.lblSchemaVersion.TabIndex = 6;
            this.lblSchemaVersion.Text = "Schema Version";
            this.lblSchemaVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 269);
            this.Controls.Add(this.lblSchemaVersion);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnExportToXML);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBrowseForExcelFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtExcelFile);
            this.Controls.Add(this.btnBrowseForFeatureFile);
            this.Controls.Add(this.txtFeatureFile);
            this.MinimumSize = new System.Drawing.Size(536, 239);
            this.Name = "Form1";
            this.Text = "Features_ImportExport_Excel";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion
        private System.Windows.Forms.TextBox txtFeatureFile;
        private System.Windows.Forms.Button btnBrowseForFeatureFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnExportToXML;
        private System.Windows.Forms.TextBox txtExcelFile;
        private System.Windows.Forms.Button btnBrowseForExcelFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSchemaVersion;
        private Bentley.ContentManagementShuttle.ContentManagement m_ActiveContent = null;
        private Bentley.ContentManagementShuttle.ContentType m_ActiveContentType = Bentley.ContentManagementShuttle.ContentType.None;
        }
    }
