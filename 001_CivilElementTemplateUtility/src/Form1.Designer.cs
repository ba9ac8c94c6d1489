namespace Civil_ElementTemplate_Utility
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.txtSourceFile = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.btnExportToXML = new System.Windows.Forms.Button();
			this.btnExportToXLS = new System.Windows.Forms.Button();
			this.btnGetSourceFile = new System.Windows.Forms.Button();
			this.grpSource = new System.Windows.Forms.GroupBox();
			this.grpOptionsXML = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.rdoMetric = new System.Windows.Forms.RadioButton();
			this.rdoImperial = new System.Windows.Forms.RadioButton();
			this.grpOptionsMDB = new System.Windows.Forms.GroupBox();
			this.rdoItemNameDescription = new System.Windows.Forms.RadioButton();
			this.rdoItemDescription = new System.Windows.Forms.RadioButton();
			this.rdoItemName = new System.Windows.Forms.RadioButton();
			this.grpOptionsXIN = new System.Windows.Forms.GroupBox();
			this.rdoSymbologyBased = new System.Windows.Forms.RadioButton();
			this.rdoFeaturesBased = new System.Windows.Forms.RadioButton();
			this.rdoSourceSMDMDB = new System.Windows.Forms.RadioButton();
			this.rdoSourceDDBMDB = new System.Windows.Forms.RadioButton();
			this.rdoSourceXIN = new System.Windows.Forms.RadioButton();
			this.rdoSourceXLS = new System.Windows.Forms.RadioButton();
			this.rdoSourceXML = new System.Windows.Forms.RadioButton();
			this.grpSource.SuspendLayout();
			this.grpOptionsXML.SuspendLayout();
			this.grpOptionsMDB.SuspendLayout();
			this.grpOptionsXIN.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtSourceFile
			// 
			this.txtSourceFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtSourceFile.Location = new System.Drawing.Point(6, 155);
			this.txtSourceFile.Name = "txtSourceFile";
			this.txtSourceFile.ReadOnly = true;
			this.txtSourceFile.Size = new System.Drawing.Size(375, 20);
			this.txtSourceFile.TabIndex = 0;
			this.txtSourceFile.TextChanged += new System.EventHandler(this.txtSourceFile_TextChanged);
			this.txtSourceFile.Enter += new System.EventHandler(this.txtSourceFile_Enter);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 133);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 19);
			this.label1.TabIndex = 2;
			this.label1.Text = "Source File:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtStatus
			// 
			this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStatus.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtStatus.Location = new System.Drawing.Point(11, 204);
			this.txtStatus.Multiline = true;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtStatus.Size = new System.Drawing.Size(663, 79);
			this.txtStatus.TabIndex = 4;
			this.txtStatus.Enter += new System.EventHandler(this.txtStatus_Enter);
			// 
			// btnExportToXML
			// 
			this.btnExportToXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExportToXML.Location = new System.Drawing.Point(446, 160);
			this.btnExportToXML.Name = "btnExportToXML";
			this.btnExportToXML.Size = new System.Drawing.Size(228, 32);
			this.btnExportToXML.TabIndex = 3;
			this.btnExportToXML.Text = "Export to Element Template XML File";
			this.btnExportToXML.UseVisualStyleBackColor = true;
			this.btnExportToXML.Click += new System.EventHandler(this.btnExportToXML_Click);
			// 
			// btnExportToXLS
			// 
			this.btnExportToXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExportToXLS.Location = new System.Drawing.Point(446, 122);
			this.btnExportToXLS.Name = "btnExportToXLS";
			this.btnExportToXLS.Size = new System.Drawing.Size(228, 32);
			this.btnExportToXLS.TabIndex = 3;
			this.btnExportToXLS.Text = "Export to Excel Spreadsheet File";
			this.btnExportToXLS.UseVisualStyleBackColor = true;
			this.btnExportToXLS.Click += new System.EventHandler(this.btnExportToXLS_Click);
			// 
			// btnGetSourceFile
			// 
			this.btnGetSourceFile.Image = global::Civil_ElementTemplate_Utility.Properties.Resources.BrowseForFile16;
			this.btnGetSourceFile.Location = new System.Drawing.Point(387, 152);
			this.btnGetSourceFile.Name = "btnGetSourceFile";
			this.btnGetSourceFile.Size = new System.Drawing.Size(24, 24);
			this.btnGetSourceFile.TabIndex = 1;
			this.btnGetSourceFile.UseVisualStyleBackColor = true;
			this.btnGetSourceFile.Click += new System.EventHandler(this.btnGetSourceFile_Click);
			// 
			// grpSource
			// 
			this.grpSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpSource.Controls.Add(this.grpOptionsXML);
			this.grpSource.Controls.Add(this.grpOptionsMDB);
			this.grpSource.Controls.Add(this.grpOptionsXIN);
			this.grpSource.Controls.Add(this.rdoSourceSMDMDB);
			this.grpSource.Controls.Add(this.rdoSourceDDBMDB);
			this.grpSource.Controls.Add(this.rdoSourceXIN);
			this.grpSource.Controls.Add(this.rdoSourceXLS);
			this.grpSource.Controls.Add(this.txtSourceFile);
			this.grpSource.Controls.Add(this.rdoSourceXML);
			this.grpSource.Controls.Add(this.btnGetSourceFile);
			this.grpSource.Controls.Add(this.label1);
			this.grpSource.Location = new System.Drawing.Point(12, 12);
			this.grpSource.Name = "grpSource";
			this.grpSource.Size = new System.Drawing.Size(417, 186);
			this.grpSource.TabIndex = 5;
			this.grpSource.TabStop = false;
			this.grpSource.Text = "Source";
			// 
			// grpOptionsXML
			// 
			this.grpOptionsXML.Controls.Add(this.label2);
			this.grpOptionsXML.Controls.Add(this.rdoMetric);
			this.grpOptionsXML.Controls.Add(this.rdoImperial);
			this.grpOptionsXML.Location = new System.Drawing.Point(232, 19);
			this.grpOptionsXML.Name = "grpOptionsXML";
			this.grpOptionsXML.Size = new System.Drawing.Size(156, 80);
			this.grpOptionsXML.TabIndex = 6;
			this.grpOptionsXML.TabStop = false;
			this.grpOptionsXML.Text = "XML Options";
			this.grpOptionsXML.Visible = false;
			// 
			// rdoMetric
			// 
			this.rdoMetric.AutoSize = true;
			this.rdoMetric.Location = new System.Drawing.Point(15, 54);
			this.rdoMetric.Name = "rdoMetric";
			this.rdoMetric.Size = new System.Drawing.Size(54, 17);
			this.rdoMetric.TabIndex = 0;
			this.rdoMetric.TabStop = true;
			this.rdoMetric.Text = "Metric";
			this.rdoMetric.UseVisualStyleBackColor = true;
			this.rdoMetric.CheckedChanged += new System.EventHandler(this.rdoSystem_CheckedChanged);
			// 
			// rdoImperial
			// 
			this.rdoImperial.AutoSize = true;
			this.rdoImperial.Location = new System.Drawing.Point(15, 34);
			this.rdoImperial.Name = "rdoImperial";
			this.rdoImperial.Size = new System.Drawing.Size(61, 17);
			this.rdoImperial.TabIndex = 0;
			this.rdoImperial.TabStop = true;
			this.rdoImperial.Text = "Imperial";
			this.rdoImperial.UseVisualStyleBackColor = true;
			this.rdoImperial.CheckedChanged += new System.EventHandler(this.rdoSystem_CheckedChanged);
			// 
			// grpOptionsMDB
			// 
			this.grpOptionsMDB.Controls.Add(this.rdoItemNameDescription);
			this.grpOptionsMDB.Controls.Add(this.rdoItemDescription);
			this.grpOptionsMDB.Controls.Add(this.rdoItemName);
			this.grpOptionsMDB.Location = new System.Drawing.Point(232, 19);
			this.grpOptionsMDB.Name = "grpOptionsMDB";
			this.grpOptionsMDB.Size = new System.Drawing.Size(168, 94);
			this.grpOptionsMDB.TabIndex = 7;
			this.grpOptionsMDB.TabStop = false;
			this.grpOptionsMDB.Text = "MDB Options";
			// 
			// rdoItemNameDescription
			// 
			this.rdoItemNameDescription.AutoSize = true;
			this.rdoItemNameDescription.Location = new System.Drawing.Point(15, 63);
			this.rdoItemNameDescription.Name = "rdoItemNameDescription";
			this.rdoItemNameDescription.Size = new System.Drawing.Size(141, 17);
			this.rdoItemNameDescription.TabIndex = 8;
			this.rdoItemNameDescription.TabStop = true;
			this.rdoItemNameDescription.Text = "Item Name + Description";
			this.rdoItemNameDescription.UseVisualStyleBackColor = true;
			this.rdoItemNameDescription.CheckedChanged += new System.EventHandler(this.rdoDataOption_CheckedChanged);
			// 
			// rdoItemDescription
			// 
			this.rdoItemDescription.AutoSize = true;
			this.rdoItemDescription.Location = new System.Drawing.Point(15, 41);
			this.rdoItemDescription.Name = "rdoItemDescription";
			this.rdoItemDescription.Size = new System.Drawing.Size(101, 17);
			this.rdoItemDescription.TabIndex = 8;
			this.rdoItemDescription.TabStop = true;
			this.rdoItemDescription.Text = "Item Description";
			this.rdoItemDescription.UseVisualStyleBackColor = true;
			this.rdoItemDescription.CheckedChanged += new System.EventHandler(this.rdoDataOption_CheckedChanged);
			// 
			// rdoItemName
			// 
			this.rdoItemName.AutoSize = true;
			this.rdoItemName.Location = new System.Drawing.Point(15, 19);
			this.rdoItemName.Name = "rdoItemName";
			this.rdoItemName.Size = new System.Drawing.Size(76, 17);
			this.rdoItemName.TabIndex = 7;
			this.rdoItemName.TabStop = true;
			this.rdoItemName.Text = "Item Name";
			this.rdoItemName.UseVisualStyleBackColor = true;
			this.rdoItemName.CheckedChanged += new System.EventHandler(this.rdoDataOption_CheckedChanged);
			// 
			// grpOptionsXIN
			// 
			this.grpOptionsXIN.Controls.Add(this.rdoSymbologyBased);
			this.grpOptionsXIN.Controls.Add(this.rdoFeaturesBased);
			this.grpOptionsXIN.Location = new System.Drawing.Point(232, 19);
			this.grpOptionsXIN.Name = "grpOptionsXIN";
			this.grpOptionsXIN.Size = new System.Drawing.Size(168, 71);
			this.grpOptionsXIN.TabIndex = 6;
			this.grpOptionsXIN.TabStop = false;
			this.grpOptionsXIN.Text = "XIN Options";
			this.grpOptionsXIN.Visible = false;
			// 
			// rdoSymbologyBased
			// 
			this.rdoSymbologyBased.AutoSize = true;
			this.rdoSymbologyBased.Location = new System.Drawing.Point(15, 41);
			this.rdoSymbologyBased.Name = "rdoSymbologyBased";
			this.rdoSymbologyBased.Size = new System.Drawing.Size(124, 17);
			this.rdoSymbologyBased.TabIndex = 8;
			this.rdoSymbologyBased.TabStop = true;
			this.rdoSymbologyBased.Text = "Based on Symbology";
			this.rdoSymbologyBased.UseVisualStyleBackColor = true;
			this.rdoSymbologyBased.CheckedChanged += new System.EventHandler(this.rdoDataOption_CheckedChanged);
			// 
			// rdoFeaturesBased
			// 
			this.rdoFeaturesBased.AutoSize = true;
			this.rdoFeaturesBased.Location = new System.Drawing.Point(15, 19);
			this.rdoFeaturesBased.Name = "rdoFeaturesBased";
			this.rdoFeaturesBased.Size = new System.Drawing.Size(101, 17);
			this.rdoFeaturesBased.TabIndex = 7;
			this.rdoFeaturesBased.TabStop = true;
			this.rdoFeaturesBased.Text = "Based on Styles";
			this.rdoFeaturesBased.UseVisualStyleBackColor = true;
			this.rdoFeaturesBased.CheckedChanged += new System.EventHandler(this.rdoDataOption_CheckedChanged);
			// 
			// rdoSourceSMDMDB
			// 
			this.rdoSourceSMDMDB.AutoSize = true;
			this.rdoSourceSMDMDB.Location = new System.Drawing.Point(27, 111);
			this.rdoSourceSMDMDB.Name = "rdoSourceSMDMDB";
			this.rdoSourceSMDMDB.Size = new System.Drawing.Size(180, 17);
			this.rdoSourceSMDMDB.TabIndex = 3;
			this.rdoSourceSMDMDB.TabStop = true;
			this.rdoSourceSMDMDB.Text = "GEOPAK SMD Exported to MDB";
			this.rdoSourceSMDMDB.UseVisualStyleBackColor = true;
			this.rdoSourceSMDMDB.CheckedChanged += new System.EventHandler(this.rdoSource_CheckedChanged);
			// 
			// rdoSourceDDBMDB
			// 
			this.rdoSourceDDBMDB.AutoSize = true;
			this.rdoSourceDDBMDB.Location = new System.Drawing.Point(27, 88);
			this.rdoSourceDDBMDB.Name = "rdoSourceDDBMDB";
			this.rdoSourceDDBMDB.Size = new System.Drawing.Size(179, 17);
			this.rdoSourceDDBMDB.TabIndex = 3;
			this.rdoSourceDDBMDB.TabStop = true;
			this.rdoSourceDDBMDB.Text = "GEOPAK DDB Exported to MDB";
			this.rdoSourceDDBMDB.UseVisualStyleBackColor = true;
			this.rdoSourceDDBMDB.CheckedChanged += new System.EventHandler(this.rdoSource_CheckedChanged);
			// 
			// rdoSourceXIN
			// 
			this.rdoSourceXIN.AutoSize = true;
			this.rdoSourceXIN.Location = new System.Drawing.Point(27, 65);
			this.rdoSourceXIN.Name = "rdoSourceXIN";
			this.rdoSourceXIN.Size = new System.Drawing.Size(105, 17);
			this.rdoSourceXIN.TabIndex = 3;
			this.rdoSourceXIN.TabStop = true;
			this.rdoSourceXIN.Text = "InRoads XIN File";
			this.rdoSourceXIN.UseVisualStyleBackColor = true;
			this.rdoSourceXIN.CheckedChanged += new System.EventHandler(this.rdoSource_CheckedChanged);
			// 
			// rdoSourceXLS
			// 
			this.rdoSourceXLS.AutoSize = true;
			this.rdoSourceXLS.Location = new System.Drawing.Point(27, 42);
			this.rdoSourceXLS.Name = "rdoSourceXLS";
			this.rdoSourceXLS.Size = new System.Drawing.Size(133, 17);
			this.rdoSourceXLS.TabIndex = 3;
			this.rdoSourceXLS.TabStop = true;
			this.rdoSourceXLS.Text = "Excel Spreadsheet File";
			this.rdoSourceXLS.UseVisualStyleBackColor = true;
			this.rdoSourceXLS.CheckedChanged += new System.EventHandler(this.rdoSource_CheckedChanged);
			// 
			// rdoSourceXML
			// 
			this.rdoSourceXML.AutoSize = true;
			this.rdoSourceXML.Location = new System.Drawing.Point(27, 19);
			this.rdoSourceXML.Name = "rdoSourceXML";
			this.rdoSourceXML.Size = new System.Drawing.Size(154, 17);
			this.rdoSourceXML.TabIndex = 3;
			this.rdoSourceXML.TabStop = true;
			this.rdoSourceXML.Text = "Element Template XML File";
			this.rdoSourceXML.UseVisualStyleBackColor = true;
			this.rdoSourceXML.CheckedChanged += new System.EventHandler(this.rdoSource_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Source dgn unit system:";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(686, 295);
			this.Controls.Add(this.grpSource);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.btnExportToXML);
			this.Controls.Add(this.btnExportToXLS);
			this.MinimumSize = new System.Drawing.Size(536, 239);
			this.Name = "Form1";
			this.Text = "Civil Element Template Utility";
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.grpSource.ResumeLayout(false);
			this.grpSource.PerformLayout();
			this.grpOptionsXML.ResumeLayout(false);
			this.grpOptionsXML.PerformLayout();
			this.grpOptionsMDB.ResumeLayout(false);
			this.grpOptionsMDB.PerformLayout();
			this.grpOptionsXIN.ResumeLayout(false);
			this.grpOptionsXIN.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion
        
        
        private System.Windows.Forms.Button btnGetSourceFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExportToXLS;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnExportToXML;
		public System.Windows.Forms.TextBox txtStatus;
		public System.Windows.Forms.TextBox txtSourceFile;
		private System.Windows.Forms.GroupBox grpSource;
		private System.Windows.Forms.RadioButton rdoSourceDDBMDB;
		private System.Windows.Forms.RadioButton rdoSourceXIN;
		private System.Windows.Forms.RadioButton rdoSourceXLS;
		private System.Windows.Forms.RadioButton rdoSourceXML;
		private System.Windows.Forms.RadioButton rdoItemNameDescription;
		private System.Windows.Forms.GroupBox grpOptionsMDB;
		private System.Windows.Forms.RadioButton rdoItemDescription;
		private System.Windows.Forms.RadioButton rdoItemName;
		private System.Windows.Forms.GroupBox grpOptionsXIN;
		private System.Windows.Forms.RadioButton rdoSymbologyBased;
		private System.Windows.Forms.RadioButton rdoFeaturesBased;
		private System.Windows.Forms.RadioButton rdoSourceSMDMDB;
		private System.Windows.Forms.GroupBox grpOptionsXML;
		private System.Windows.Forms.RadioButton rdoMetric;
		private System.Windows.Forms.RadioButton rdoImperial;
		private System.Windows.Forms.Label label2;		        
    }
}
