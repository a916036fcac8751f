/*
 * Drives the attachment viewer from loading to menus. LoadDataFromAppServer finds a
 * RelAttachmentGroup through loadUid, or builds a new group linked to the attachment source.
 * InitUI takes that group, loads its fields and fills the slider. AttachControlsToForm builds the
 * slider and tool strips and also fills the slider, so whichever of the two runs second does the
 * load, since each guards on null. LoadAttachment clears the panel and menus, shows
 * currentAttachment in the viewer its handler names, then enables what applies. Edits set
 * Modified, and SaveDataToAppServer writes viewer edits before the group fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using Neo.Core;
using cyviRix.Framework.Events;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;

namespace cyviRix.Prm.Client.UI.Attachments
{
    /// <summary>
    /// The viewer's life cycle and display: finding or creating the attachment group to show,
    /// the attachment list slider and tool strips, showing the selected attachment in the viewer
    /// its handler names, and the menu commands.
    /// </summary>
    public partial class ControlAttachmentViewer
    {
        /// <summary>
        /// Raised by OnCaptionChanged at the end of InitUI, once the group is loaded, so a host can
        /// read GetCaption again.
        /// </summary>
        public event EventHandler CaptionChanged;

        /// <summary>
        /// With no subscribers the null-conditional call does nothing.
        /// </summary>
        protected void OnCaptionChanged()
        {
            this.CaptionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The viewer showing the current attachment, if any.</summary>
        protected IAttachmentViewer CurrentViewer
        {
            // Null when the panel holds no control or one that is not an IAttachmentViewer, so
            // every caller checks or uses ?. before using it.
            get { return this.panelImageViewer.Control as IAttachmentViewer; }
        }

        #region IControlView / IControlAsyncView / IControlAsyncEdit

        public bool FormSizable
        {
            get { return true; }
        }

        public string FormSwitchName
        {
            // Prefers loadUid and falls back to attachmentSourceUid; for example, with no loadUid
            // and a source uid X the name is "ControlAttachmentViewer-X".
            get { return "ControlAttachmentViewer-" + (this.loadUid != Guid.Empty ? this.loadUid : this.attachmentSourceUid); }
        }

        /// <summary>
        /// Finds the attachment group to show from the load uid, or (editor) makes a new group for
        /// the attachment source.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            // Stays null unless a lookup below succeeds or a new group is created.
            RelAttachmentGroup rag = null;
            RelAttachmentGroupFactory ragFactory = new RelAttachmentGroupFactory(objectContext);
            if (this.loadUid != Guid.Empty)
            {
                // loadUidType says which table loadUid belongs to; a type not listed here leaves
                // rag null.
                switch (this.loadUidType)
                {
                    case LoadUidType.RelAttachmentGroup:
                        rag = ragFactory.FindObject(this.loadUid);
                        break;
                    case LoadUidType.AttachmentGroup:
                        // Takes the first link row whose AttachmentGroupUid matches.
                        rag = ragFactory.FindFirst("AttachmentGroupUid = {0}", this.loadUid);
                        break;
                    case LoadUidType.Attachment:
                        Attachment attachment = new AttachmentFactory(objectContext).FindObject(this.loadUid);
                        // An unknown attachment uid gives null here, which lets the creation
                        // branch below run if a source is set.
                        rag = attachment == null ? null : ragFactory.FindFirst("AttachmentGroupUid = {0}", attachment.AttachmentGroupUid);
                        break;
                    case LoadUidType.ObservationOrder:
                        rag = ragFactory.FindFirst("ObservationOrderUid = {0}", this.loadUid);
                        break;
                }
            }

            // A group is created only when none was found and a source is known, so a failed
            // lookup with a source yields a new group rather than failure.
            if (rag == null && this.attachmentSourceUid != Guid.Empty)
            {
                rag = ragFactory.CreateObject();
                rag.AttachmentGroup = new AttachmentGroupFactory(objectContext).CreateObject();
                rag.AttachmentGroup.AttachmentTypeUid = this.defaultAttachmentTypeUid;
                rag.AttachmentGroup.Name = this.defaultName;
                // Ties the new link row to the source entity before returning it.
                SetAttachmentSource(rag);
            }

            // With neither a loaded nor a created group, initObject is null and false is returned.
            initObject = rag;
            return rag != null;
        }

        private void SetAttachmentSource(RelAttachmentGroup rag)
        {
            // Patient and ExternalPatient share PersonUid, and Visit and OPS share VisitUid; a
            // context type not listed leaves the row unlinked.
            switch (this.attachmentSource)
            {
                case UDFAttachmentGroup.AttachmentContextTypes.Patient:
                case UDFAttachmentGroup.AttachmentContextTypes.ExternalPatient:
                    rag.PersonUid = this.attachmentSourceUid;
                    break;
                case UDFAttachmentGroup.AttachmentContextTypes.Visit:
                case UDFAttachmentGroup.AttachmentContextTypes.OPS:
                    rag.VisitUid = this.attachmentSourceUid;
                    break;
                case UDFAttachmentGroup.AttachmentContextTypes.Account:
                case UDFAttachmentGroup.AttachmentContextTypes.ResponsibleParty:
                    rag.AccountResponsiblePartyUid = this.attachmentSourceUid;
                    break;
                case UDFAttachmentGroup.AttachmentContextTypes.Deposit:
                    rag.DepositUid = this.attachmentSourceUid;
                    break;
                case UDFAttachmentGroup.AttachmentContextTypes.ObservationOrder:
                    rag.ObservationOrderUid = this.attachmentSourceUid;
                    break;
                case UDFAttachmentGroup.AttachmentContextTypes.Message:
                    rag.MessageUid = this.attachmentSourceUid;
                    break;
                case UDFAttachmentGroup.AttachmentContextTypes.PatientProcedure:
                    rag.PatientProcedureHistoryUid = this.attachmentSourceUid;
                    break;
            }
        }

        public void InitUI(ObjectContext objectContext, object initObject)
        {
            // Anything other than a RelAttachmentGroup, including null, ends here with no UI
            // change.
            this.relAttachmentGroup = initObject as RelAttachmentGroup;
            if (this.relAttachmentGroup == null)
            {
                return;
            }

            // Fields are loaded before the slider so the attachments shown match the bound group.
            InitEntityObject(this.relAttachmentGroup);
            LoadData();
            if (this.labelLinkToAttachment != null) this.labelLinkToAttachment.Text = LinkToType(this.relAttachmentGroup);
            LoadAttachmentSlider(this.attachmentUid);
            OnCaptionChanged();
        }

        /// <summary>
        /// Puts the attachment list slider and the acquisition, approval and page tool strips on
        /// the form.
        /// </summary>
        public void AttachControlsToForm(IPrmForm parentForm)
        {
            // The slider docks left, and its visibility is listed under the View tool strips menu.
            this.sliderAttachments = new PrmSlider<ControlAttachmentSelect>(parentForm, "Attachments", 0, State.DockLeft, this.menuViewToolStrips);
            this.sliderAttachments.Control.ActiveItemChanged += Control_ActiveItemChanged;

            // The acquisition strip is added only when the host form is a PrmDOForm.
            PrmDOForm doForm = parentForm as PrmDOForm;
            if (doForm != null)
            {
                CreateAquisitionToolStrip(doForm);
            }

            // The approval buttons are created only when editing and approval are allowed;
            // otherwise they stay null, which DisableMenus and EnableMenus check.
            if (!this.readOnly && this.allowApproval)
            {
                this.toolStripApproval = new PrmToolStrip("Approval", this.menuViewToolStrips);
                this.buttonApproveAttachment = new PrmToolStripButton("buttonApproveAttachment", "Approve", buttonApproveAttachment_Click, null);
                this.buttonApproveAttachmentGroup = new PrmToolStripButton("buttonApproveAttachmentGroup", "Approve All", buttonApproveAttachmentGroup_Click, null);
                this.toolStripApproval.Items.AddRange(new ToolStripItem[] { this.buttonApproveAttachment, this.buttonApproveAttachmentGroup });
                parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripApproval);
            }

            this.multipageImageToolStrip = new PrmMultipageImageToolStrip("Pages", this.menuViewToolStrips);
            this.multipageImageToolStrip.PageChanged += multipageImageToolStrip_PageChanged;
            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.multipageImageToolStrip);

            // Fills the slider now if InitUI has already set the group; if not, the call returns
            // early.
            LoadAttachmentSlider(this.attachmentUid);
        }

        public void GetCaption(out string formName, out string context)
        {
            formName = "Attachment";
            // The context part of the caption is whatever the name box holds.
            context = this.textName.Text;
        }

        public bool ValidateData(out string message)
        {
            IAttachmentViewer viewer = CurrentViewer;
            // With no viewer the message is null and the data counts as valid.
            message = viewer == null ? null : viewer.HasRequiredData();
            return string.IsNullOrEmpty(message);
        }

        /// <summary>
        /// Writes the viewer's edits into the current attachment and the fields into the group;
        /// the caller saves the context.
        /// </summary>
        public bool SaveDataToAppServer(ObjectContext objectContext)
        {
            IAttachmentViewer viewer = CurrentViewer;
            // Viewer edits are written only when the viewer reports changes; a failed write
            // returns false before SaveData, so group fields are not saved either.
            if (viewer != null && this.currentAttachment != null && viewer.Modified && !viewer.SaveAttachment(this.currentAttachment))
            {
                return false;
            }

            return SaveData(true);
        }

        /// <summary>
        /// Only records the name; nothing else is loaded here.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            this.configurationName = name;
        }

        /// <summary>
        /// Likewise only records the name.
        /// </summary>
        public void SaveConfiguration(string name)
        {
            this.configurationName = name;
        }

        #endregion

        #region IRalreRexumentHandler

        /// <summary>
        /// Sends the shown attachment group, or prints an attachment that is in no group.
        /// </summary>
        public SendDocumentResult SendDocument(bool skipSendDocumentCheck = false, bool skipPrint = false, PartialPrintParams partialPrintParams = null)
        {
            // Nothing to send without a selected attachment.
            if (this.currentAttachment == null)
            {
                return SendDocumentResult.Failed;
            }

            ListAttachmentHandler handler = this.currentAttachment.AttachmentHandler;
            // The handler check can be skipped by the caller.
            if (!skipSendDocumentCheck && !CanCallSendDocument(handler))
            {
                return SendDocumentResult.Failed;
            }

            // An attachment in a group sends the whole group by its link uid and reports Sent once
            // that call returns.
            if (this.currentAttachment.RelAttachmentGroup != null)
            {
                SendDocument(this.Context, new[] { this.currentAttachment.RelAttachmentGroup.RelAttachmentGroupUid }, Guid.Empty, partialPrintParams);
                return SendDocumentResult.Sent;
            }

            // With printing skipped, an ungrouped attachment is left to the caller's default
            // handling.
            if (skipPrint)
            {
                return SendDocumentResult.HandleWithDefault;
            }

            // Same call as menuFilePrintPreview_Click apart from the last argument, which is true
            // there.
            new PrintAttachment().Print(this, this.currentAttachment, null, false);
            return SendDocumentResult.Printed;
        }

        #endregion

        #region Loading and showing

        /// <summary>
        /// Lists the group's attachments in the slider and shows the given one (or the first).
        /// </summary>
        protected void LoadAttachmentSlider(Guid initialAttachmentUid)
        {
            // Needs both the slider (from AttachControlsToForm) and the group (from InitUI).
            if (this.sliderAttachments == null || this.relAttachmentGroup == null)
            {
                return;
            }

            // When the slider cannot load the group, the selection and viewer are cleared and the
            // menus disabled.
            if (!this.sliderAttachments.Control.LoadAttachmentGroup(this.relAttachmentGroup.AttachmentGroup, initialAttachmentUid))
            {
                this.currentAttachment = null;
                this.panelImageViewer.RemoveControl();
                DisableMenus();
            }

            if (this.multipageImageToolStrip != null)
            {
                // Each attachment in the group counts as one page; with 5 attachments LastPage is
                // 5.
                this.multipageImageToolStrip.LastPage = this.relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count;
            }
        }

        /// <summary>
        /// Shows the current attachment in the viewer its handler names, with its status and
        /// menus; an attachment whose handler opens externally is opened once in that program.
        /// </summary>
        public void LoadAttachment()
        {
            // Always clears the old viewer and menus first, so a null attachment leaves everything
            // disabled.
            this.panelImageViewer.RemoveControl();
            DisableMenus();
            if (this.currentAttachment == null)
            {
                return;
            }

            ListAttachmentHandler handler = this.currentAttachment.AttachmentHandler;
            IAttachmentViewer viewer = null;
            if (handler != null && !string.IsNullOrEmpty(handler.ViewerAQN))
            {
                // The viewer control is created from the handler's assembly-qualified name; if it
                // is not an IAttachmentViewer, status and menus are still set but nothing is
                // shown.
                viewer = this.panelImageViewer.SetControl(handler.ViewerAQN) as IAttachmentViewer;
            }

            if (viewer != null)
            {
                // An approved attachment is shown read-only even when the viewer itself is
                // editable.
                viewer.ReadOnly = this.readOnly || this.currentAttachment.Approved;
                viewer.LoadAttachment(this.currentAttachment, new AttachmentUtility().GetAttachmentContent(this.currentAttachment, this.currentAttachment.Context));
                // The handler is attached to each new viewer instance, so any edit in it marks the
                // whole control modified.
                viewer.ModifiedChanged += (s, e) => this.Modified = true;
                PrmForm form = this.ParentForm as PrmForm;
                if (form != null)
                {
                    // The image option strip is added only on a PrmForm host.
                    CreateImageOptionToolStrip(form, viewer);
                }
            }

            if (this.statusType != null) this.statusType.Text = this.currentAttachment.FileExtension;
            // For example, a size of 2048 shows "2048 bytes".
            if (this.statusSize != null) this.statusSize.Text = this.currentAttachment.AttachmentContentSize + " bytes";
            if (this.statusApproved != null) this.statusApproved.Text = this.currentAttachment.Approved ? "Approved" : "Not approved";
            EnableMenus(handler);

            // Once the flag is set, later loads do not open the external program again, so
            // switching attachments won't reopen files.
            if (handler != null && handler.AutoOpen && !this.hasBeenAutoOpened)
            {
                this.hasBeenAutoOpened = true;
                OpenAttachmentInViewer();
            }
        }

        /// <summary>Reads the current attachment again (changed outside) and shows it.</summary>
        protected void ReloadAttachment()
        {
            if (this.currentAttachment != null)
            {
                // Fetches the attachment again by uid using the Preferred load rule before showing
                // it.
                this.currentAttachment = this.Context.GetObjectFromTable<Attachment>(this.currentAttachment.AttachmentUid, ObjectContext.LoadRules.Preferred);
            }

            LoadAttachment();
        }

        protected void DisableMenus()
        {
            foreach (ToolStripItem item in new ToolStripItem[] { this.menuFileOpenWith, this.menuExportAttachment, this.menuSendDocument,
                this.menuFilePrintPreview, this.menuFilePrintingOptions, this.menuApproveAttachment, this.menuApproveGroup,
                this.menuViewActualSize, this.menuViewFitWidth, this.menuViewFitHeight, this.menuViewFit })
            {
                item.Enabled = false;
            }

            // These buttons can be null because they are created only in AttachControlsToForm
            // under conditions.
            if (this.buttonApproveAttachment != null) this.buttonApproveAttachment.Enabled = false;
            if (this.buttonApproveAttachmentGroup != null) this.buttonApproveAttachmentGroup.Enabled = false;
            if (this.buttonDeleteAttachment != null) this.buttonDeleteAttachment.Enabled = false;
        }

        private void EnableMenus(ListAttachmentHandler handler)
        {
            // Approval needs both an editable viewer and approval being allowed.
            bool canApprove = !this.readOnly && this.allowApproval;
            this.menuFileOpenWith.Enabled = true;
            this.menuExportAttachment.Enabled = true;
            this.menuSendDocument.Enabled = CanSendDocument(handler);
            this.menuFilePrintPreview.Enabled = CanPreview(handler);
            // A single attachment can be approved only while it is not yet approved.
            this.menuApproveAttachment.Enabled = canApprove && !this.currentAttachment.Approved;
            this.menuApproveGroup.Enabled = canApprove;
            bool canSize = CurrentViewer != null;
            // The sizing commands act on the viewer, so they follow whether one is shown.
            this.menuViewActualSize.Enabled = this.menuViewFitWidth.Enabled = this.menuViewFitHeight.Enabled = this.menuViewFit.Enabled = canSize;

            if (this.buttonApproveAttachment != null) this.buttonApproveAttachment.Enabled = this.menuApproveAttachment.Enabled;
            if (this.buttonApproveAttachmentGroup != null) this.buttonApproveAttachmentGroup.Enabled = canApprove;
            // Delete is offered only when editable and the attachment is not struck out.
            if (this.buttonDeleteAttachment != null) this.buttonDeleteAttachment.Enabled = !this.readOnly && !this.currentAttachment.StrikeOut;
        }

        protected void SetReadOnly(bool readOnly)
        {
            // Has the same signature as SetReadOnlyDelegate.
            this.IsReadOnly = readOnly;
        }

        /// <summary>Marks the attachment approved by the current user today.</summary>
        protected void ApproveAttachment(Attachment attachment)
        {
            // An already approved or null attachment is left unchanged.
            if (attachment == null || attachment.Approved)
            {
                return;
            }

            // Reuses the attachment's existing approval row, or creates one keyed by the
            // attachment uid.
            AttachmentApproval approval = attachment.AttachmentApprovalAttachment
                ?? new AttachmentApprovalFactory(attachment.Context).CreateObject(attachment.AttachmentUid);
            approval.ApprovedByUserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            // DateTime.Today keeps only the date, with the time at midnight.
            approval.ApprovedDate = (NeoDate)DateTime.Today;
            // Marks the control modified so the approval is included in the next save.
            this.Modified = true;
        }

        /// <summary>What the attachment group is filed under, as shown beside the link button.</summary>
        protected static string LinkToType(RelAttachmentGroup rag)
        {
            // Checks run in a fixed order and the first link set wins; a group with both VisitUid
            // and PersonUid shows "Visit".
            if (rag == null) return string.Empty;
            if (rag.ObservationOrderUid != Guid.Empty) return "Order";
            if (rag.PatientReferralUid != Guid.Empty) return "Referral";
            if (rag.PatientProcedureHistoryUid != Guid.Empty) return "Procedure";
            if (rag.MessageUid != Guid.Empty) return "Message";
            if (rag.DepositUid != Guid.Empty) return "Deposit";
            if (rag.VisitUid != Guid.Empty) return "Visit";
            if (rag.AccountResponsiblePartyUid != Guid.Empty) return "Account";
            if (rag.PersonUid != Guid.Empty) return "Patient";
            return string.Empty;
        }

        /// <summary>
        /// Adds attachments to the group: from the add-in's acquirer when one is given, else from
        /// files the user picks.
        /// </summary>
        protected void ImportAttachment(ListAddIn addIn)
        {
            // Without a loaded group there is nowhere to add attachments.
            if (this.relAttachmentGroup == null)
            {
                return;
            }

            var infos = new List<IAddIn_AttachmentInfo>();
            // Starts as the group's type; the add-in's Import may replace it through the ref
            // parameter.
            Guid attachmentTypeUid = this.relAttachmentGroup.AttachmentGroup.AttachmentTypeUid;
            if (addIn != null)
            {
                // The acquirer is created from its type name and disposed when the import ends.
                using (IAddInAttachment addInAttachment = (IAddInAttachment)global::Framework.Activation.TypeResolver.CreateInstance(addIn.AcquirerAssemblyQualifiedName))
                {
                    IAddIn_AttachmentInfo[] acquired;
                    bool includeInSummary;
                    Dictionary<string, object> structuredData;
                    addInAttachment.Init(addIn, this);
                    // A refused import or a null array adds nothing.
                    if (!addInAttachment.Import(out acquired, ref attachmentTypeUid, out includeInSummary, out structuredData) || acquired == null)
                    {
                        return;
                    }

                    infos.AddRange(acquired);
                    if (structuredData != null)
                    {
                        // The add-in's structured data is kept with the group's link uid.
                        this.structuredDataEventArgs = new StructuredDataEventArgs(structuredData, this.relAttachmentGroup.RelAttachmentGroupUid);
                    }
                }
            }
            else
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Title = "Import attachment" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    // contentType gets the extension with its dot, so "scan.pdf" gives ".pdf";
                    // each file is read fully into memory.
                    infos.AddRange(dialog.FileNames.Select(f => new IAddIn_AttachmentInfo
                    {
                        filename = Path.GetFileName(f),
                        contentType = Path.GetExtension(f),
                        buffer = File.ReadAllBytes(f)
                    }));
                }
            }

            Attachment first = null;
            // New items continue after the existing ones; with 3 attachments already present the
            // new ones get 4, 5 and so on.
            int displayOrder = this.relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count;
            // Entries without content bytes are skipped.
            foreach (IAddIn_AttachmentInfo info in infos.Where(i => i.buffer != null))
            {
                Attachment attachment = this.Context.CreateObject<Attachment>();
                attachment.AttachmentGroupUid = this.relAttachmentGroup.AttachmentGroupUid;
                attachment.AttachmentTypeUid = attachmentTypeUid;
                attachment.AttachmentContentType = info.contentType;
                attachment.FileExtension = info.contentType;
                attachment.FileName = info.filename;
                // Every new attachment takes the group's name, not its file name.
                attachment.Name = this.relAttachmentGroup.AttachmentGroup.Name;
                attachment.DisplayOrder = ++displayOrder;
                attachment.AttachmentContentSize = info.buffer.Length;
                attachment.ThumbnailAttachmentContent = info.thumbnailBuffer;
                attachment.ThumbnailAttachmentContentType = info.thumbnailContentType;
                attachment.RawAttachment.AttachmentContent = info.buffer;
                // Remembers the first added attachment so the slider can select it.
                first = first ?? attachment;
            }

            // If nothing was added, Modified is left alone and the slider is not reloaded.
            if (first != null)
            {
                this.Modified = true;
                LoadAttachmentSlider(first.AttachmentUid);
            }
        }

        #endregion

        #region Menu and tool strip handlers

        /// <summary>
        /// Virtual so a derived viewer can change how Open With behaves.
        /// </summary>
        protected virtual void menuFileOpenWith_Click(object sender, EventArgs e)
        {
            if (this.currentAttachment != null) OpenAttachmentInViewer();
        }

        private void menuExportAttachment_Click(object sender, EventArgs e)
        {
            if (this.currentAttachment != null) ExportAttachment();
        }

        private void menuFileSendDocument_Click(object sender, EventArgs e)
        {
            // The PrmCursor is disposed after the send finishes.
            using (new PrmCursor(this))
            {
                SendDocument();
            }
        }

        private void menuFilePrintPreview_Click(object sender, EventArgs e)
        {
            // Preview needs a selected attachment.
            if (this.currentAttachment == null) return;
            using (new PrmCursor(this))
            {
                new PrintAttachment().Print(this, this.currentAttachment, null, true);
            }
        }

        private void menuFilePrintingOptionsHeader_Click(object sender, EventArgs e)
        {
            TogglePrintingOption(this.menuFilePrintingOptionsHeader, Attachment.PrintingOptionsBitValues.IncludeHeader);
        }

        private void menuFilePrintingOptionsFooter_Click(object sender, EventArgs e)
        {
            TogglePrintingOption(this.menuFilePrintingOptionsFooter, Attachment.PrintingOptionsBitValues.IncludeFooter);
        }

        private void menuFilePrintingOptionsNote_Click(object sender, EventArgs e)
        {
            TogglePrintingOption(this.menuFilePrintingOptionsNote, Attachment.PrintingOptionsBitValues.IncludeNote);
        }

        /// <summary>
        /// Flips the menu check, then sets or clears only that option's bit. For example, with
        /// PrintingOptions 0, checking IncludeHeader sets its bit, and unchecking it later clears
        /// that bit alone.
        /// </summary>
        private void TogglePrintingOption(ToolStripMenuItem item, Attachment.PrintingOptionsBitValues option)
        {
            if (this.currentAttachment == null) return;
            item.Checked = !item.Checked;
            this.currentAttachment.PrintingOptions = item.Checked
                ? this.currentAttachment.PrintingOptions | (int)option
                : this.currentAttachment.PrintingOptions & ~(int)option;
            this.Modified = true;
        }

        private void menuViewSize_Click(object sender, EventArgs e)
        {
            IAttachmentViewer viewer = CurrentViewer;
            if (viewer == null) return;
            // The clicked item picks the mode, and any other sender falls through to Fit.
            Attachment.ViewModes mode = sender == this.menuViewActualSize ? Attachment.ViewModes.Actual
                : sender == this.menuViewFitWidth ? Attachment.ViewModes.FitWidth
                : sender == this.menuViewFitHeight ? Attachment.ViewModes.FitHeight
                : Attachment.ViewModes.Fit;
            viewer.SetViewMode(mode);
            // In read-only mode the display still changes, but the mode is not stored on the
            // attachment.
            if (this.currentAttachment != null && !this.readOnly)
            {
                this.currentAttachment.ViewMode = mode;
            }
        }

        private void panelImageViewer_MainControlRemoved(object sender, EventArgs e)
        {
            DisableMenus();
        }

        private void panelImageViewer_SizeChanged(object sender, EventArgs e)
        {
            // Applies the stored view mode again on resize so the fit modes follow the panel size.
            IAttachmentViewer viewer = CurrentViewer;
            if (viewer != null && this.currentAttachment != null)
            {
                viewer.SetViewMode(this.currentAttachment.ViewMode);
            }
        }

        private void multipageImageToolStrip_PageChanged(object sender, PrmMultipageImageToolStrip.PageChangedEventArgs e)
        {
            if (this.sliderAttachments != null)
            {
                // Tool strip pages count from 1 and slider images from 0, so page 1 selects image
                // 0.
                this.sliderAttachments.Control.SelectedImage = e.Page - 1;
            }
        }

        private void imageOptionToolStrip_InteractiveModeChanged(object sender, EventInteractiveModeArgs e)
        {
            // With no viewer shown the request is ignored.
            CurrentViewer?.SetInteractiveMode(e.InteractiveMode);
        }

        private void imageOptionToolStrip_FlipImage(object sender, EventFlipArgs e)
        {
            CurrentViewer?.FlipImage(e.Horizontal, e.AllPages);
        }

        private void imageOptionToolStrip_RotateImage(object sender, EventRotateArgs e)
        {
            CurrentViewer?.RotateImage(e.Right, e.AllPages);
        }

        #endregion
    }
}
