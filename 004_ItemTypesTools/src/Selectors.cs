/*
 * Two MicroStation element-set tools let the user edit Item Types through the add-in's active
 * form. ElementAttachDetachSelector collects elements from a fence, a selection set or individual
 * picks, and for each element either attaches the form's active item types or removes every item
 * type. When an attach is partial it asks the user once whether to continue. ElementModifySelector
 * locates one element, loads its item type properties into the form's property grid and highlights
 * it through the form's display agenda. On restart, both tools install a fresh instance carrying
 * the stored tool name.
 */
using System;
using System.Windows.Forms;
using Bentley.DgnPlatformNET;
using Bentley.DgnPlatformNET.Elements;

namespace ItemTypesTools
{
    //Tools
    //********************************************************************************
    //Selection Tool
    internal class ElementAttachDetachSelector : DgnElementSetTool
    {
        private String _toolName;
        private ItemTypesPlusSelectorMode _mode;
        /// <summary>
        /// Holds the user's answer to the continue prompt for one agenda run: None means not yet
        /// asked, Yes silences further prompts, and No turns every remaining element into a no-op.
        /// </summary>
        private DialogResult _continueAfterProcessError;

        public ElementAttachDetachSelector(String ToolName, ItemTypesPlusSelectorMode Mode)
        {
            // Enabling both sources lets OnPostInstall choose the fence or the selection set when
            // either exists.
            AllowSelection();
            AllowFence();
            _toolName = ToolName;
            _mode = Mode;
        }

        protected override void OnRestartTool()
        {
            // A new instance is built with the same name and mode, so per-run state such as
            // _continueAfterProcessError starts over.
            InstallNewInstance(_toolName, _mode);
        }

        protected override void OnCleanup()
        {
            base.OnCleanup();
        }

        protected override bool OnDataButton(DgnButtonEvent ev)
        {
            var source = GetElementSource();
            // With a fence or selection set, a single data button accepts the whole set;
            // individual picks go to the base handling.
            if (source == ElementSource.Fence || source == ElementSource.SelectionSet)
            {
                this.BuildAgenda(ev);
                // Reset before processing so a No from an earlier batch does not skip this one.
                _continueAfterProcessError = DialogResult.None;
                this.ProcessAgenda(ev);
                this.ExitTool();
                return true;
            }
            else
            {
                return base.OnDataButton(ev);
            }
        }

        public override StatusInt DoOperationForModify(Element element)
        {
            // After a No, remaining elements are left untouched but still report Success.
            if (_continueAfterProcessError != DialogResult.No)
            {
                if (_mode == ItemTypesPlusSelectorMode.Attach)
                {
                    var attachmentResult = ITPAddIn.ActiveForm.ActiveItemProperties.AttachItemTypesToElement(element);
                    var itemTypeCount = ITPAddIn.ActiveForm.ActiveItemProperties.ItemTypeCount();
                    // The attach result is compared with the active item type count; for example,
                    // a result of 2 against a count of 3 counts as a partial attach.
                    if (attachmentResult != itemTypeCount)
                    {
                        // Prompts only while the answer is still None, so after Yes any later
                        // partial attaches pass silently.
                        if(_continueAfterProcessError != DialogResult.Yes)
                        {
                            _continueAfterProcessError = MessageBox.Show("Could not attach all Item Types to an Element, do you want to continue", "Attach Item Types",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    ItemTypesHelper.RemoveAllItemTypesFromElement(element);
                }

            }
            return StatusInt.Success;
        }
        public override StatusInt OnElementModify(Element element)
        {
            // Element changes happen in DoOperationForModify, and this override does no
            // modification itself.
            return StatusInt.Error;
        }

        protected override bool OnResetButton(DgnButtonEvent ev)
        {
            this.ExitTool();
            return true;
        }

        protected override void OnPostInstall()
        {
            Bentley.MstnPlatformNET.MessageCenter.Instance.StatusCommand = _toolName;
            // A fence takes precedence over a selection set; with neither, the prompt depends on
            // the mode and elements are picked one at a time.
            if (FenceManager.IsFenceActive)
            {
                SetElementSource(ElementSource.Fence);
                NotificationManager.OutputPrompt("Accept/Reject Fence Contents");
            }
            else if (SelectionSetManager.NumSelected() != 0)
            {
                SetElementSource(ElementSource.SelectionSet);
                NotificationManager.OutputPrompt("Accept/Reject Selection Set");
            }
            else
            {
                if (_mode == ItemTypesPlusSelectorMode.Attach)
                {
                    NotificationManager.OutputPrompt("Select Element to Attach Item Types to");
                }
                else
                {
                    NotificationManager.OutputPrompt("Select Element to Detach All Item Types from");
                }
            }
            SetLocateCursor(true);
        }

        public static void InstallNewInstance(String ToolName, ItemTypesPlusSelectorMode Mode)
        {
            var s = new ElementAttachDetachSelector(ToolName, Mode);
            s.InstallTool();
        }
    }
    //Selection Tool
    internal class ElementModifySelector : DgnElementSetTool
    {
        private String _toolName;

        public ElementModifySelector(string ToolName)
        {
            _toolName = ToolName;
        }
        protected override bool OnResetButton(DgnButtonEvent ev)
        {
            // Reset clears the form's item types by calling its button handler with a placeholder
            // sender, then leaves the tool.
            ITPAddIn.ActiveForm.btnRemoveAllItemTypes_Click(new System.Object(), new EventArgs());
            this.ExitTool();
            return true;
        }
        protected override void OnRestartTool()
        {
            InstallNewInstance(_toolName);
        }
        protected override bool OnDataButton(DgnButtonEvent ev)
        {
            var locatedElement = this.DoLocate(ev, true, 0);
            if (locatedElement != null)
            {
                // Properties are read from the head element of the located path.
                var foundElement = locatedElement.GetHeadElement();
                if(foundElement != null)
                {
                    ITPAddIn.ActiveForm.ActiveItemProperties.ExtractPropertiesFromElement(foundElement);
                    ITPAddIn.ActiveForm.RefreshPropertyGrid();
                    // An element without item types still gets highlighted below; the message only
                    // informs the user.
                    if (ITPAddIn.ActiveForm.ActiveItemProperties.Count == 0)
                    {
                        Bentley.MstnPlatformNET.MessageCenter.Instance.ShowInfoMessage("No Item Types on Element", "The element selected has no Item Types attached to it", Bentley.MstnPlatformNET.MessageAlert.None);
                    }
                    ITPAddIn.ActiveForm.DisplayAgenda.ClearHilite();
                    // The agenda is emptied and refilled with just this element, so only the
                    // latest pick stays highlighted.
                    ITPAddIn.ActiveForm.DisplayAgenda.Empty(false);
                    ITPAddIn.ActiveForm.DisplayAgenda.Insert(foundElement, false);
                    ITPAddIn.ActiveForm.DisplayAgenda.Hilite();
                    return true;
                }
            }
            // When nothing is located, the form is cleared and the highlight removed, and the
            // event is still reported as handled.
            ITPAddIn.ActiveForm.btnRemoveAllItemTypes_Click(new System.Object(), new EventArgs());
            ITPAddIn.ActiveForm.DisplayAgenda.ClearHilite();
            ITPAddIn.ActiveForm.DisplayAgenda.Empty(false);
            return true;
        }

        protected override bool OnPreFilterButtonEvent(Viewport __unnamed000, out bool testDefault)
        {
            return base.OnPreFilterButtonEvent(__unnamed000, out testDefault);
        }
        public override StatusInt OnElementModify(Element element)
        {
            // This tool only reads elements, so no modification is done here.
            return StatusInt.Error;
        }
        protected override void OnPostInstall()
        {
            Bentley.MstnPlatformNET.MessageCenter.Instance.StatusCommand = _toolName;
            NotificationManager.OutputPrompt("Select Element to Acquire Item Types from");
            SetLocateCursor(true);
        }

        public static void InstallNewInstance(String ToolName)
        {
            var s = new ElementModifySelector(ToolName);
            s.InstallTool();
        }
    }
    //********************************************************************************
}
