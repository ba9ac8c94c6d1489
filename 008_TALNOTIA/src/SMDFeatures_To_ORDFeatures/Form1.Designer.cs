namespace SMDFeatures_To_ORDFeatures
{
    partial class Form1
    {
        private System.Windows.Forms.TextBox txtMDBFile;
        private System.Windows.Forms.Button btnBrowseForMDBFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnExportToXML;
        public System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.GroupBox grpOptionsMDB;
        private System.Windows.Forms.RadioButton rdoItemNameDescription;
        private System.Windows.Forms.RadioButton rdoItemDescription;
        private System.Windows.Forms.RadioButton rdoItemName;
        private System.Windows.Forms.Label lblSchemaVersion;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMDBFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBrowseForMDBFile = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnExportToXML = new System.Windows.Forms.Button();
            this.grpOptionsMDB = new System.Windows.Forms.GroupBox();
            this.rdoItemNameDescription = new System.Windows.Forms.RadioButton();
            this.rdoItemDescription = new System.Windows.Forms.RadioButton();
            this.rdoItemName = new System.Windows.Forms.RadioButton();
            this.lblSchemaVersion = new System.Windows.Forms.Label();
            this.grpOptionsMDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMDBFile
            // 
            this.txtMDBFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMDBFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMDBFile.Location = new System.Drawing.Point(185, 30);
            this.txtMDBFile.Name = "txtMDBFile";
            this.txtMDBFile.ReadOnly = true;
            this.txtMDBFile.Size = new System.Drawing.Size(396, 20);
            this.txtMDBFile.TabIndex = 0;
            this.txtMDBFile.TextChanged += new System.EventHandler(this.txtMDBFile_TextChanged);
            this.txtMDBFile.Enter += new System.EventHandler(this.txtMDBFile_Enter);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(182, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "GEOPAK SMD Exported to MDB:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowseForMDBFile
            // 
            this.btnBrowseForMDBFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseForMDBFile.Image = global::SMDFeatures_To_ORDFeatures.Properties.Resources.BrowseForFile16;
            this.btnBrowseForMDBFile.Location = new System.Drawing.Point(587, 27);
            this.btnBrowseForMDBFile.Name = "btnBrowseForMDBFile";
            this.btnBrowseForMDBFile.Size = new System.Drawing.Size(24, 24);
            this.btnBrowseForMDBFile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnBrowseForMDBFile, "Browse for Feature XML File");
            this.btnBrowseForMDBFile.UseVisualStyleBackColor = true;
            this.btnBrowseForMDBFile.Click += new System.EventHandler(this.btnBrowseForMDBFile_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatus.Location = new System.Drawing.Point(11, 112);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(600, 120);
            this.txtStatus.TabIndex = 4;
            this.txtStatus.Enter += new System.EventHandler(this.txtStatus_Enter);
            // 
            // btnExportToXML
            // 
            this.btnExportToXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToXML.Location = new System.Drawing.Point(433, 79);
            this.btnExportToXML.Name = "btnExportToXML";
            this.btnExportToXML.Size = new System.Drawing.Size(178, 27);
            this.btnExportToXML.TabIndex = 2;
            this.btnExportToXML.Text = "Export to XML";
            this.btnExportToXML.UseVisualStyleBackColor = true;
            this.btnExportToXML.Click += new System.EventHandler(this.btnExportToXML_Click);
            // 
            // grpOptionsMDB
            // 
            this.grpOptionsMDB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOptionsMDB.Controls.Add(this.rdoItemNameDescription);
            this.grpOptionsMDB.Controls.Add(this.rdoItemDescription);
            this.grpOptionsMDB.Controls.Add(this.rdoItemName);
            this.grpOptionsMDB.Location = new System.Drawing.Point(11, 12);
            this.grpOptionsMDB.Name = "grpOptionsMDB";
            this.grpOptionsMDB.Size = new System.Drawing.Size(168, 94);
            this.grpOptionsMDB.TabIndex = 0;
            this.grpOptionsMDB.TabStop = false;
            this.grpOptionsMDB.Text = "Load Feature Name From:";
            // 
            // rdoItemNameDescription
            // 
            this.rdoItemNameDescription.AutoSize = true;
            this.rdoItemNameDescription.Location = new System.Drawing.Point(15, 63);
            this.rdoItemNameDescription.Name = "rdoItemNameDescription";
            this.rdoItemNameDescription.Size = new System.Drawing.Size(141, 17);
            this.rdoItemNameDescription.TabIndex = 2;
            this.rdoItemNameDescription.TabStop = true;
            this.rdoItemNameDescription.Text = "Item Name + Description";
            this.rdoItemNameDescription.UseVisualStyleBackColor = true;
            // 
            // rdoItemDescription
            // 
            this.rdoItemDescription.AutoSize = true;
            this.rdoItemDescription.Location = new System.Drawing.Point(15, 41);
            this.rdoItemDescription.Name = "rdoItemDescription";
            this.rdoItemDescription.Size = new System.Drawing.Size(101, 17);
            this.rdoItemDescription.TabIndex = 1;
            this.rdoItemDescription.TabStop = true;
            this.rdoItemDescription.Text = "Item Description";
            this.rdoItemDescription.UseVisualStyleBackColor = true;
            // 
            // rdoItemName
            // 
            this.rdoItemName.AutoSize = true;
            this.rdoItemName.Checked = true;
            this.rdoItemName.Location = new System.Drawing.Point(15, 19);
            this.rdoItemName.Name = "rdoItemName";
            this.rdoItemName.Size = new System.Drawing.Size(76, 17);
            this.rdoItemName.TabIndex = 0;
            this.rdoItemName.TabStop = true;
            this.rdoItemName.Text = "Item Name";
            this.rdoItemName.UseVisualStyleBackColor = true;
            // 
            // lblSchemaVersion
            // 
            this.lblSchemaVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchemaVersion.Location = new System.Drawing.Point(375, 1);
            this.lblSchemaVersion.Name = "lblSchemaVersion";
            this.lblSchemaVersion.Size = new System.Drawing.Size(236, 26);
            this.lblSchemaVersion.TabIndex = 7;
            this.lblSchemaVersion.Text = "Schema Version";
            this.lblSchemaVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 244);
            this.Controls.Add(this.lblSchemaVersion);
            this.Controls.Add(this.grpOptionsMDB);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnExportToXML);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBrowseForMDBFile);
            this.Controls.Add(this.txtMDBFile);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(639, 283);
            this.Name = "Form1";
            this.Text = "SMDFeatures_To_ORDFeatures";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.grpOptionsMDB.ResumeLayout(false);
            this.grpOptionsMDB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
