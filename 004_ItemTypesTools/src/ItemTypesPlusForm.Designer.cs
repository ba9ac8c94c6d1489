namespace ItemTypesTools
{
    partial class ItemTypesPlusForm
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddItemTypeToList = new System.Windows.Forms.Button();
            this.btnRemoveItemTypeFromList = new System.Windows.Forms.Button();
            this.btnAttachItemTypesToElement = new System.Windows.Forms.Button();
            this.btnRemoveAllItemTypes = new System.Windows.Forms.Button();
            this.btnCancelEditItemTypesOnElement = new System.Windows.Forms.Button();
            this.pgrAddedItemTypes = new System.Windows.Forms.PropertyGrid();
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.tvwItemTypes = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnEditItemTypesOnElement = new System.Windows.Forms.Button();
            this.btnRemoveItemTypesFromElement = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportToSHP = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddItemTypeToList
            // 
            this.btnAddItemTypeToList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddItemTypeToList.Enabled = false;
            this.btnAddItemTypeToList.Location = new System.Drawing.Point(154, 3);
            this.btnAddItemTypeToList.Name = "btnAddItemTypeToList";
            this.btnAddItemTypeToList.Size = new System.Drawing.Size(75, 24);
            this.btnAddItemTypeToList.TabIndex = 0;
            this.btnAddItemTypeToList.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAddItemTypeToList, "Add Item Type to List");
            this.btnAddItemTypeToList.UseVisualStyleBackColor = true;
            this.btnAddItemTypeToList.Click += new System.EventHandler(this.btnAddItemTypeToList_Click);
            // 
            // btnRemoveItemTypeFromList
            // 
            this.btnRemoveItemTypeFromList.Image = global::ItemTypesTools.Properties.Resources.Delete14;
            this.btnRemoveItemTypeFromList.Location = new System.Drawing.Point(3, 3);
            this.btnRemoveItemTypeFromList.Name = "btnRemoveItemTypeFromList";
            this.btnRemoveItemTypeFromList.Size = new System.Drawing.Size(25, 24);
            this.btnRemoveItemTypeFromList.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnRemoveItemTypeFromList, "Remove Selected Item Type from the List");
            this.btnRemoveItemTypeFromList.UseVisualStyleBackColor = true;
            this.btnRemoveItemTypeFromList.Click += new System.EventHandler(this.btnRemoveItemTypeFromList_Click);
            // 
            // btnAttachItemTypesToElement
            // 
            this.btnAttachItemTypesToElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAttachItemTypesToElement.Enabled = false;
            this.btnAttachItemTypesToElement.Location = new System.Drawing.Point(162, 4);
            this.btnAttachItemTypesToElement.Name = "btnAttachItemTypesToElement";
            this.btnAttachItemTypesToElement.Size = new System.Drawing.Size(75, 24);
            this.btnAttachItemTypesToElement.TabIndex = 3;
            this.btnAttachItemTypesToElement.Text = "Attach";
            this.toolTip1.SetToolTip(this.btnAttachItemTypesToElement, "Attach Item Types to Element");
            this.btnAttachItemTypesToElement.UseVisualStyleBackColor = true;
            this.btnAttachItemTypesToElement.Click += new System.EventHandler(this.btnAttachItemTypesToElement_Click);
            // 
            // btnRemoveAllItemTypes
            // 
            this.btnRemoveAllItemTypes.Image = global::ItemTypesTools.Properties.Resources.DeleteAll14;
            this.btnRemoveAllItemTypes.Location = new System.Drawing.Point(34, 3);
            this.btnRemoveAllItemTypes.Name = "btnRemoveAllItemTypes";
            this.btnRemoveAllItemTypes.Size = new System.Drawing.Size(25, 24);
            this.btnRemoveAllItemTypes.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveAllItemTypes, "Remove All Item Types from the List");
            this.btnRemoveAllItemTypes.UseVisualStyleBackColor = true;
            this.btnRemoveAllItemTypes.Click += new System.EventHandler(this.btnRemoveAllItemTypes_Click);
            // 
            // btnCancelEditItemTypesOnElement
            // 
            this.btnCancelEditItemTypesOnElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelEditItemTypesOnElement.Location = new System.Drawing.Point(83, 4);
            this.btnCancelEditItemTypesOnElement.Name = "btnCancelEditItemTypesOnElement";
            this.btnCancelEditItemTypesOnElement.Size = new System.Drawing.Size(75, 24);
            this.btnCancelEditItemTypesOnElement.TabIndex = 2;
            this.btnCancelEditItemTypesOnElement.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancelEditItemTypesOnElement, "Cancel Editing Item Types on Element");
            this.btnCancelEditItemTypesOnElement.UseVisualStyleBackColor = true;
            this.btnCancelEditItemTypesOnElement.Visible = false;
            this.btnCancelEditItemTypesOnElement.Click += new System.EventHandler(this.btnCancelEditItemTypesOnElement_Click);
            // 
            // pgrAddedItemTypes
            // 
            this.pgrAddedItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrAddedItemTypes.HelpVisible = false;
            this.pgrAddedItemTypes.LineColor = System.Drawing.SystemColors.ControlDark;
            this.pgrAddedItemTypes.Location = new System.Drawing.Point(0, 0);
            this.pgrAddedItemTypes.Name = "pgrAddedItemTypes";
            this.pgrAddedItemTypes.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgrAddedItemTypes.Size = new System.Drawing.Size(240, 298);
            this.pgrAddedItemTypes.TabIndex = 0;
            this.pgrAddedItemTypes.ToolbarVisible = false;
            this.pgrAddedItemTypes.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgrAddedItemTypes_PropertyValueChanged);
            this.pgrAddedItemTypes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pgrAddedItemTypes_PreviewKeyDown);
            // 
            // spcMain
            // 
            this.spcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spcMain.Location = new System.Drawing.Point(12, 27);
            this.spcMain.Name = "spcMain";
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.tvwItemTypes);
            this.spcMain.Panel1.Controls.Add(this.panel1);
            this.spcMain.Panel1MinSize = 100;
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.Controls.Add(this.pgrAddedItemTypes);
            this.spcMain.Panel2.Controls.Add(this.panel2);
            this.spcMain.Panel2MinSize = 240;
            this.spcMain.Size = new System.Drawing.Size(484, 333);
            this.spcMain.SplitterDistance = 236;
            this.spcMain.TabIndex = 0;
            // 
            // tvwItemTypes
            // 
            this.tvwItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwItemTypes.FullRowSelect = true;
            this.tvwItemTypes.HideSelection = false;
            this.tvwItemTypes.Location = new System.Drawing.Point(0, 0);
            this.tvwItemTypes.Name = "tvwItemTypes";
            this.tvwItemTypes.Size = new System.Drawing.Size(232, 298);
            this.tvwItemTypes.TabIndex = 0;
            this.tvwItemTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwItemTypes_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAddItemTypeToList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 298);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 31);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancelEditItemTypesOnElement);
            this.panel2.Controls.Add(this.btnAttachItemTypesToElement);
            this.panel2.Controls.Add(this.btnRemoveAllItemTypes);
            this.panel2.Controls.Add(this.btnRemoveItemTypeFromList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 298);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 31);
            this.panel2.TabIndex = 1;
            // 
            // btnEditItemTypesOnElement
            // 
            this.btnEditItemTypesOnElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditItemTypesOnElement.Location = new System.Drawing.Point(290, 366);
            this.btnEditItemTypesOnElement.Name = "btnEditItemTypesOnElement";
            this.btnEditItemTypesOnElement.Size = new System.Drawing.Size(204, 23);
            this.btnEditItemTypesOnElement.TabIndex = 2;
            this.btnEditItemTypesOnElement.Text = "Edit Item Types on Element";
            this.btnEditItemTypesOnElement.UseVisualStyleBackColor = true;
            this.btnEditItemTypesOnElement.Click += new System.EventHandler(this.btnEditItemTypesOnElement_Click);
            // 
            // btnRemoveItemTypesFromElement
            // 
            this.btnRemoveItemTypesFromElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveItemTypesFromElement.Location = new System.Drawing.Point(12, 366);
            this.btnRemoveItemTypesFromElement.Name = "btnRemoveItemTypesFromElement";
            this.btnRemoveItemTypesFromElement.Size = new System.Drawing.Size(204, 23);
            this.btnRemoveItemTypesFromElement.TabIndex = 1;
            this.btnRemoveItemTypesFromElement.Text = "Remove Item Types from Element";
            this.btnRemoveItemTypesFromElement.UseVisualStyleBackColor = true;
            this.btnRemoveItemTypesFromElement.Click += new System.EventHandler(this.btnRemoveItemTypesFromElement_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTools});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(507, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiTools
            // 
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExportToSHP});
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new System.Drawing.Size(47, 20);
            this.tsmiTools.Text = "Tools";
            // 
            // tsmiExportToSHP
            // 
            this.tsmiExportToSHP.Name = "tsmiExportToSHP";
            this.tsmiExportToSHP.Size = new System.Drawing.Size(152, 22);
            this.tsmiExportToSHP.Text = "Export to SHP";
            this.tsmiExportToSHP.Click += new System.EventHandler(this.tsmiExportToSHP_Click);
            // 
            // ItemTypesPlusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 398);
            this.Controls.Add(this.spcMain);
            this.Controls.Add(this.btnRemoveItemTypesFromElement);
            this.Controls.Add(this.btnEditItemTypesOnElement);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(523, 437);
            this.Name = "ItemTypesPlusForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Item Types Plus - v";
            this.Shown += new System.EventHandler(this.SelectItemTypesForm_Shown);
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PropertyGrid pgrAddedItemTypes;
        private System.Windows.Forms.SplitContainer spcMain;
        private System.Windows.Forms.TreeView tvwItemTypes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAddItemTypeToList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAttachItemTypesToElement;
        private System.Windows.Forms.Button btnRemoveItemTypeFromList;
        private System.Windows.Forms.Button btnRemoveAllItemTypes;
        private System.Windows.Forms.Button btnEditItemTypesOnElement;
        private System.Windows.Forms.Button btnRemoveItemTypesFromElement;
        private System.Windows.Forms.Button btnCancelEditItemTypesOnElement;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportToSHP;
    }
}
