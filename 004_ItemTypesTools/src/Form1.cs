/*
 * Provides a dockable MicroStation panel for item types. It lists the item types from referenced
 * libraries and the active design file in a tree, lets the user gather chosen item types into a
 * property grid, and attaches them to elements, edits them on elements or detaches them. ShowForm
 * keeps one instance in a static field, and the Closed handler clears that field. When the form is
 * shown, it fills the tree, resets the helper's shared supplement and lookup lists and the active
 * property collection, then loads them. The tree selection, ActiveItemProperties and the grid are
 * kept in step: after each add or remove, the tree's AfterSelect handler decides again whether Add
 * is enabled. The Attach button's label also acts as a mode flag, switching between attaching and
 * applying edits to the element held in DisplayAgenda.
 */
using Bentley.DgnPlatformNET;
using Bentley.MstnPlatformNET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ItemTypesTools
{
    public partial class ItemTypesPlusForm : Bentley.MstnPlatformNET.WinForms.Adapter
    {
        /// <summary>
        /// The single open panel; it is non-null while that panel exists and is reset to null when
        /// the panel closes, so ShowForm can build a new one.
        /// </summary>
        private static ItemTypesPlusForm currentForm;
        private Bentley.Windowing.WindowContent m_windowContent;
        Bentley.MstnPlatformNET.AddIn _AddIn;

        /// <summary>
        /// Builds the controls only; unlike the add-in constructor, it neither stores an add-in nor
        /// subscribes to Closed.
        /// </summary>
        public ItemTypesPlusForm()
        {
            InitializeComponent();
        }

        internal ItemTypesPlusForm(Bentley.MstnPlatformNET.AddIn addIn)
        {
            _AddIn = addIn;

            InitializeComponent();
            // Subscribing to Closed is what resets currentForm; without it, ShowForm would keep
            // trying to focus a disposed form.
            this.Closed += new EventHandler(SelectItemTypesForm_Closed);
        }

        internal static void ShowForm(Bentley.MstnPlatformNET.AddIn addIn)
        {
            // A second request only brings the open panel to focus instead of building another.
            if (null != currentForm)
            {
                currentForm.Focus();
                return;
            }

            currentForm = new ItemTypesPlusForm(addIn);
            currentForm.AttachAsTopLevelForm(addIn, true);
            currentForm.AutoOpen = true;
            currentForm.AutoOpenKeyin = "mdl load Form1";

            Version vers = Assembly.GetExecutingAssembly().GetName().Version;
            // Each version part is padded to two digits, so version 1.2.30 becomes "01.02.30" and
            // the title reads "Item Types Plus - v01.02.30".
            string version = vers.Major.ToString("00") + "." + vers.Minor.ToString("00") + "." + vers.Build.ToString("00");
            string FormTitle = "Item Types Plus - v" + version;

            currentForm.NETDockable = true;
            Bentley.Windowing.WindowManager windows = Bentley.Windowing.WindowManager.GetForMicroStation();
            // The returned window content is kept in a field so its docking options can be changed
            // on the next line.
            currentForm.m_windowContent = windows.DockPanel(currentForm, currentForm.Name, FormTitle, (Bentley.Windowing.DockLocation)0);

            currentForm.m_windowContent.CanDockHorizontally = false;

            ITPAddIn.ActiveForm = currentForm;
        }

        /// <summary>
        /// Holds the element picked for editing; the Apply path reads only its first entry. It is
        /// replaced each time an edit starts and emptied after an apply or a clear.
        /// </summary>
        public Bentley.DgnPlatformNET.ElementAgendaDisplayable DisplayAgenda = null;
        /// <summary>
        /// This is a placeholder until the form is shown, when it is replaced by a collection named
        /// "ItemTypes" and bound to the grid; the grid, the Add button state and attaching all use
        /// that same instance.
        /// </summary>
        public ItemPropertyCollection ActiveItemProperties = new ItemPropertyCollection("");

        private void SelectItemTypesForm_Shown(object sender, EventArgs e)
        {
            // The tree is filled first, then the helper's shared lists are replaced with empty
            // ones before they are loaded, so entries loaded earlier are dropped.
            PopulateItemTypeTreeView();

            ItemTypesHelper.ItemTypeSupplementInfo = new List<ItemTypeSupplement>();
            ItemTypesHelper.PropertyLookupTables = new List<LookupTable>();
            ActiveItemProperties = new ItemPropertyCollection("ItemTypes");
            pgrAddedItemTypes.SelectedObject = ActiveItemProperties;
            DisplayAgenda = new ElementAgendaDisplayable();

            // Each load step has its own try, so a failure while initializing supplements still
            // lets the lookup tables load; errors are only shown in a message box.
            try
            {
                ItemTypesHelper.InitializeSupplements();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Initializing: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                ItemTypesHelper.LoadLookupTables();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Loading Lookup Tables: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads libraries from every referenced library file, then from the active file. Because
        /// AddLibraryItemTypesToTreeView skips a library name already in the tree, a library that
        /// exists in both places appears once, labelled with the reference file it came from.
        /// </summary>
        private void PopulateItemTypeTreeView()
        {
            tvwItemTypes.Nodes.Clear();

            // -- Go through the references and collect the reference file names --
            DgnLibIterator iter = new DgnLibIterator(DgnLibSelector.References);
            var libDGNFileEnumerator = iter.GetEnumerator();

            while (libDGNFileEnumerator.MoveNext())
            {
                string baseFile = libDGNFileEnumerator.Current.GetFileName();
#pragma warning disable CS0618 // Type or member is obsolete
                IList<ItemTypeLibrary> itemTypelibraryList = Bentley.DgnPlatformNET.ItemTypeLibrary.PopulateListFromFile(libDGNFileEnumerator.Current);

                for (int i = 0; i < itemTypelibraryList.Count; i++)
                {
                    ItemTypeLibrary library = itemTypelibraryList[i];
                    // Each library is disposed as soon as its names are placed in tree nodes; the
                    // tree keeps only strings, so later handlers look libraries up again by name.
                    using (library)
                    {
                        AddLibraryItemTypesToTreeView(library, libDGNFileEnumerator.Current);
                    }
                }
            }
            // -- Get the Active File --
            DgnFile activeFile = Session.Instance.GetActiveDgnFile();
            IList<ItemTypeLibrary> itemTypelibraryList2 = Bentley.DgnPlatformNET.ItemTypeLibrary.PopulateListFromFile(activeFile);
            for (int i = 0; i < itemTypelibraryList2.Count; i++)
            {
                ItemTypeLibrary library = itemTypelibraryList2[i];
                using (library)
                {
                    AddLibraryItemTypesToTreeView(library, activeFile);
                }
            }
#pragma warning restore CS0618 // Type or member is obsolete
            tvwItemTypes.ExpandAll();
        }

        private void AddLibraryItemTypesToTreeView(ItemTypeLibrary ItemTypeLib, DgnFile SourceDgnFile)
        {
            // The label shows the library and its source file. For example, library "Pipes" from
            // "C:\libs\std.dgnlib" gives the label "Pipes (std.dgnlib)", while the node key stays
            // the bare name "Pipes", which the Add and AfterSelect handlers read back through
            // Parent.Name.
            string NodeName = ItemTypeLib.Name + " (" + Path.GetFileName(SourceDgnFile.GetFileName()) + ")";
            if (!tvwItemTypes.Nodes.ContainsKey(ItemTypeLib.Name))
            {
                TreeNode node = new TreeNode(NodeName)
                {
                    Name = ItemTypeLib.Name
                };
                foreach (var library in ItemTypeLib.ItemTypes)
                {
                    node.Nodes.Add(new TreeNode(library.Name));
                }
                tvwItemTypes.Nodes.Add(node);
            }
        }
        /// <summary>
        /// Disposes the instance and clears the static field so the next ShowForm builds a fresh
        /// form.
        /// </summary>
        private void SelectItemTypesForm_Closed(object sender, EventArgs e)
        {
            if (currentForm != null)
                currentForm.Dispose(true);

            currentForm = null;
        }

        private void btnAddItemTypeToList_Click(object sender, EventArgs e)
        {
            // Level-1 nodes are item types; level-0 nodes are libraries and cannot be added.
            if (tvwItemTypes.SelectedNode != null && tvwItemTypes.SelectedNode.Level == 1)
            {
                // The library is fetched again by its node key because the tree holds no library
                // objects; the using block disposes it once the properties have been added.
                using (ItemTypeLibrary library = ItemTypesHelper.GetItemTypeLibarayByName(tvwItemTypes.SelectedNode.Parent.Name))
                {
                    if (library != null)
                    {
                        ItemType itemType = library.GetItemTypeByName(tvwItemTypes.SelectedNode.Text);
                        if (itemType != null)
                        {
                            ActiveItemProperties.AddItemTypeProperties(library, itemType, null);
                            RefreshPropertyGrid();
                        }
                    }
                }
                // Runs the selection check again so Add turns off now that this item type is in
                // the collection.
                tvwItemTypes_AfterSelect(sender, new TreeViewEventArgs(tvwItemTypes.SelectedNode));
            }
        }

        /// <summary>
        /// With entries present, it rebinds the grid if it was unbound (after an earlier emptying)
        /// and otherwise just refreshes it; with zero entries, it unbinds the grid and disables
        /// Attach.
        /// </summary>
        public void RefreshPropertyGrid()
        {
            if (ActiveItemProperties.Count > 0)
            {
                if (pgrAddedItemTypes.SelectedObject == null)
                {
                    pgrAddedItemTypes.SelectedObject = ActiveItemProperties;
                }
                else
                {
                    pgrAddedItemTypes.Refresh();
                }
                pgrAddedItemTypes.ExpandAllGridItems();
                btnAttachItemTypesToElement.Enabled = true;
            }
            else
            {
                pgrAddedItemTypes.SelectedObject = null;
                btnAttachItemTypesToElement.Enabled = false;
            }
        }

        /// <summary>
        /// Add is enabled only for a level-1 node whose library key and item type name are not
        /// already in ActiveItemProperties. If the collection is null, the button keeps its
        /// previous state.
        /// </summary>
        private void tvwItemTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvwItemTypes.SelectedNode == null)
            {
                btnAddItemTypeToList.Enabled = false;
            }
            else
            {
                if (tvwItemTypes.SelectedNode.Level == 1)
                {
                    bool Exists = false;

                    if (ActiveItemProperties != null)
                    {
                        foreach (ItemProperty itemProp in ActiveItemProperties)
                        {
                            if (itemProp.LibraryName == tvwItemTypes.SelectedNode.Parent.Name && itemProp.ItemTypeName == tvwItemTypes.SelectedNode.Text)
                            {
                                Exists = true;
                                break;
                            }
                        }
                        if (Exists)
                        {
                            btnAddItemTypeToList.Enabled = false;
                        }
                        else
                        {
                            btnAddItemTypeToList.Enabled = true;
                        }
                    }
                }
                else
                {
                    btnAddItemTypeToList.Enabled = false;
                }
            }
        }

        private void btnRemoveItemTypeFromList_Click(object sender, EventArgs e)
        {
            string SelectedLibraryName = "";
            string SelectedItemTypeName = "";

            // An item type has 3 levels. First level is the Attribute (Item Tytpe Name)
            // Second level is the library name
            // third level is the group: format, supplement & data

            // make sure the atrribute is selected (the group can't be deleted)
            ItemPropertyDescriptor propDesc = null;
            // A category row stands for a whole item type, so the library and item type names are
            // taken from its first child property; a category with no children leaves both names
            // empty.
            if (pgrAddedItemTypes.SelectedGridItem.GridItemType == GridItemType.Category)
            {
                if (pgrAddedItemTypes.SelectedGridItem.GridItems.Count > 0)
                {
                    propDesc = ((ItemPropertyDescriptor)pgrAddedItemTypes.SelectedGridItem.GridItems[0].PropertyDescriptor);
                }
            }
            else
            {
                propDesc = ((ItemPropertyDescriptor)pgrAddedItemTypes.SelectedGridItem.PropertyDescriptor);
            }

            if (propDesc != null)
            {
                SelectedLibraryName = propDesc.LibraryName;
                SelectedItemTypeName = propDesc.ItemTypeName;
            }
            // Unlike RefreshPropertyGrid, this path keeps the grid bound even when the collection
            // becomes empty; only Attach is disabled.
            if (ActiveItemProperties != null)
            {
                ActiveItemProperties.RemovePropertiesForItemType(SelectedLibraryName, SelectedItemTypeName);
                pgrAddedItemTypes.Refresh();
                if (ActiveItemProperties.Count == 0)
                {
                    btnAttachItemTypesToElement.Enabled = false;
                }
            }
            tvwItemTypes_AfterSelect(sender, new TreeViewEventArgs(tvwItemTypes.SelectedNode));
        }

        /// <summary>
        /// Returns the form to attach mode: empties the collection and the edit agenda, hides
        /// Cancel and restores the "Attach" label. Cancel and the start of an edit both reuse it.
        /// </summary>
        public void btnRemoveAllItemTypes_Click(object sender, EventArgs e)
        {
            ActiveItemProperties.Clear();
            pgrAddedItemTypes.Refresh();
            DisplayAgenda.ClearHilite();
            DisplayAgenda.Empty();
            btnCancelEditItemTypesOnElement.Hide();
            btnAttachItemTypesToElement.Text = "Attach";
            btnAttachItemTypesToElement.Enabled = false;
            btnAddItemTypeToList.Enabled = true;
        }

        private void pgrAddedItemTypes_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (ActiveItemProperties != null)
            {
                // Every value change evaluates the expressions across the whole collection again,
                // then refreshes the grid so the derived values are shown.
                ActiveItemProperties.EvaluateExpressions();
                pgrAddedItemTypes.Refresh();
            }
        }
        private void pgrAddedItemTypes_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab and Shift+Tab move through the visible rows and wrap at either end. For example,
            // with four rows and the last one selected, Tab selects index 0; with the first one
            // selected, Shift+Tab selects index 3.
            if ((e.KeyData == Keys.Tab) || (e.KeyData == (Keys.Tab | Keys.Shift)))
            {
                GridItem selectedItem = pgrAddedItemTypes.SelectedGridItem;

                if (selectedItem == null)
                {
                    return;
                }

                // Walk up the tree to the root.
                GridItem rootItem = selectedItem;
                while (rootItem.Parent != null)
                {
                    rootItem = rootItem.Parent;
                }

                // Enumerate all of the expanded items.
                ArrayList expandedItems = new ArrayList();
                // The list holds the rows in display order and descends only into expanded items.
                AddExpandedItems(rootItem, expandedItems);

                if (selectedItem != null)
                {
                    // Get the index of the next item to select, counting up or down depending
                    // on whether this is a forward or backward tab.
                    int selectedIndex = expandedItems.IndexOf(selectedItem);
                    // Moving backward collapses a row that has children, while moving forward
                    // expands it, so the next forward Tab steps into its children.
                    if ((e.KeyData & Keys.Shift) == Keys.Shift)
                    {
                        selectedIndex--;
                        if (selectedIndex < 0)
                        {
                            selectedIndex = expandedItems.Count - 1;
                        }

                        pgrAddedItemTypes.SelectedGridItem = ((GridItem)expandedItems[selectedIndex]);

                        if (pgrAddedItemTypes.SelectedGridItem.GridItems.Count > 0)
                        {
                            pgrAddedItemTypes.SelectedGridItem.Expanded = false;
                        }
                    }
                    else
                    {
                        selectedIndex++;
                        if (selectedIndex >= expandedItems.Count)
                        {
                            selectedIndex = 0;
                        }
                        pgrAddedItemTypes.SelectedGridItem = ((GridItem)expandedItems[selectedIndex]);
                        if (pgrAddedItemTypes.SelectedGridItem.GridItems.Count > 0)
                        {
                            pgrAddedItemTypes.SelectedGridItem.Expanded = true;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Walks depth-first with each parent before its children; a row without a
        /// PropertyDescriptor is not added, but its expanded children still are.
        /// </summary>
        private void AddExpandedItems(GridItem parent, IList items)
        {
            if (parent.PropertyDescriptor != null)
            {
                items.Add(parent);
            }
            if (parent.Expanded)
            {
                foreach (GridItem child in parent.GridItems)
                {
                    AddExpandedItems(child, items);
                }
            }
        }

        private void btnAttachItemTypesToElement_Click(object sender, EventArgs e)
        {
            // The "Attach" label installs a selection tool; any other label (set to "Apply" while
            // editing) writes the collection onto the first element in DisplayAgenda.
            if (btnAttachItemTypesToElement.Text == "Attach")
            {
                ElementAttachDetachSelector.InstallNewInstance("Attach Item Types", ItemTypesPlusSelectorMode.Attach);
            }
            else   // Editing
            {
                // If no element has been picked, nothing happens and the collection is kept.
                if (DisplayAgenda.GetCount() != 0)
                {
                    ActiveItemProperties.AttachItemTypesToElement(DisplayAgenda.GetFirst());
                    ActiveItemProperties.Clear();
                    pgrAddedItemTypes.Refresh();
                    DisplayAgenda.ClearHilite();
                    DisplayAgenda.Empty();
                    btnAttachItemTypesToElement.Enabled = false;
                }
            }
        }

        private void btnEditItemTypesOnElement_Click(object sender, EventArgs e)
        {
            Session.ClearSelectionSet();
            DisplayAgenda = new ElementAgendaDisplayable();
            DisplayAgenda.Hilite();
            DisplayAgenda.ClearHilite();
            // This reset also sets the label back to "Attach", so "Apply" has to be set after it,
            // as the next line does.
            btnRemoveAllItemTypes_Click(sender, e);
            btnAttachItemTypesToElement.Text = "Apply";
            btnCancelEditItemTypesOnElement.Show();
            ElementModifySelector.InstallNewInstance("Modify Item Types");
        }

        private void btnCancelEditItemTypesOnElement_Click(object sender, EventArgs e)
        {
            // Cancel performs the same reset as removing all item types.
            btnRemoveAllItemTypes_Click(sender, e);
        }

        private void btnRemoveItemTypesFromElement_Click(object sender, EventArgs e)
        {
            // Detaching uses the same selector class as attaching and differs only in its mode.
            ElementAttachDetachSelector eds = new ElementAttachDetachSelector("Detach All Item Types", ItemTypesPlusSelectorMode.Detach);
            eds.InstallTool();
        }

        private void tsmiExportToSHP_Click(object sender, EventArgs e)
        {
            // Opens non-modally, owned by this form.
            frmExportSHP exportForm = new frmExportSHP();
            exportForm.Show(this);
        }
    }
    /// <summary>
    /// Tells ElementAttachDetachSelector whether to attach or detach item types.
    /// </summary>
    public enum ItemTypesPlusSelectorMode
    {
        Attach,
        Detach
    }
    public enum ShapeGeometryType
    {
        None,
        Point,
        PolyLine,
        Polygon
    }
}
