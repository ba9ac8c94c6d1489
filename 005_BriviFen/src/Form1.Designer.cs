namespace BriviFen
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
            this.txtMelmelinFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnMergeFromXLSX = new System.Windows.Forms.Button();
            this.btnCreateXLSX = new System.Windows.Forms.Button();
            this.btnGetMelmelin = new System.Windows.Forms.Button();
            this.chkMetric = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtMelmelinFile
            // 
            this.txtMelmelinFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMelmelinFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMelmelinFile.Location = new System.Drawing.Point(82, 15);
            this.txtMelmelinFile.Name = "txtMelmelinFile";
            this.txtMelmelinFile.ReadOnly = true;
            this.txtMelmelinFile.Size = new System.Drawing.Size(442, 20);
            this.txtMelmelinFile.TabIndex = 0;
            this.txtMelmelinFile.TabStop = false;
            this.txtMelmelinFile.Enter += new System.EventHandler(this.txtMelmelinFile_Enter);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "MELMELIN File:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatus.Location = new System.Drawing.Point(11, 78);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(543, 140);
            this.txtStatus.TabIndex = 5;
            this.txtStatus.Enter += new System.EventHandler(this.txtStatus_Enter);
            // 
            // btnMergeFromXLSX
            // 
            this.btnMergeFromXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMergeFromXLSX.Image = global::BriviFen.Properties.Resources.MoveUp2_16;
            this.btnMergeFromXLSX.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMergeFromXLSX.Location = new System.Drawing.Point(337, 41);
            this.btnMergeFromXLSX.Name = "btnMergeFromXLSX";
            this.btnMergeFromXLSX.Size = new System.Drawing.Size(187, 27);
            this.btnMergeFromXLSX.TabIndex = 4;
            this.btnMergeFromXLSX.Text = "Merge Data in from Excel File";
            this.btnMergeFromXLSX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMergeFromXLSX.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnMergeFromXLSX.UseVisualStyleBackColor = true;
            this.btnMergeFromXLSX.Click += new System.EventHandler(this.btnMergeFromXLSX_Click);
            // 
            // btnCreateXLSX
            // 
            this.btnCreateXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateXLSX.Image = global::BriviFen.Properties.Resources.MoveDn2_16;
            this.btnCreateXLSX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateXLSX.Location = new System.Drawing.Point(128, 41);
            this.btnCreateXLSX.Name = "btnCreateXLSX";
            this.btnCreateXLSX.Size = new System.Drawing.Size(187, 27);
            this.btnCreateXLSX.TabIndex = 3;
            this.btnCreateXLSX.Text = "Export Data out to Excel File";
            this.btnCreateXLSX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreateXLSX.UseVisualStyleBackColor = true;
            this.btnCreateXLSX.Click += new System.EventHandler(this.btnCreateXLSX_Click);
            // 
            // btnGetMelmelin
            // 
            this.btnGetMelmelin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetMelmelin.Image = global::BriviFen.Properties.Resources.BrowseForFile16;
            this.btnGetMelmelin.Location = new System.Drawing.Point(530, 12);
            this.btnGetMelmelin.Name = "btnGetMelmelin";
            this.btnGetMelmelin.Size = new System.Drawing.Size(24, 24);
            this.btnGetMelmelin.TabIndex = 1;
            this.btnGetMelmelin.UseVisualStyleBackColor = true;
            this.btnGetMelmelin.Click += new System.EventHandler(this.btnGetMelmelin_Click);
            // 
            // chkMetric
            // 
            this.chkMetric.AutoSize = true;
            this.chkMetric.Enabled = false;
            this.chkMetric.Location = new System.Drawing.Point(12, 47);
            this.chkMetric.Name = "chkMetric";
            this.chkMetric.Size = new System.Drawing.Size(107, 17);
            this.chkMetric.TabIndex = 2;
            this.chkMetric.Text = "Convert to Metric";
            this.chkMetric.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 229);
            this.Controls.Add(this.chkMetric);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnMergeFromXLSX);
            this.Controls.Add(this.btnCreateXLSX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGetMelmelin);
            this.Controls.Add(this.txtMelmelinFile);
            this.MinimumSize = new System.Drawing.Size(536, 239);
            this.Name = "Form1";
            this.Text = "BriviFen";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtMelmelinFile;
        private System.Windows.Forms.Button btnGetMelmelin;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCreateXLSX;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnMergeFromXLSX;
        public System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.CheckBox chkMetric;
    }
}
