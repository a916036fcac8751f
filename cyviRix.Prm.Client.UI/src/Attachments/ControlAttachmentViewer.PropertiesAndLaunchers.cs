using System;
using System.Collections;
using System.IO.Compression;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using Leadtools.Dicom;
using Leadtools.WinForms;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Attachments
{
	/// <summary>
	/// Provides the control for viewing a single attachment or multiple attachments.
	/// Implements <see cref="IControlView"/>, <see cref="IControlConfiguration"/>, and <see cref="IRalreRexumentHandler"/>.
	/// <c>ControlAttachmentViewer</c> instances may be loaded from a <see cref="RelAttachmentGroup"/>, <see cref="AttachmentGroup"/>, or <see cref="Attachment"/>.
	/// If loaded from a <c>RelAttachmentGroup</c>, <c>AttachmentGroup</c>, the <c>ControlAttachmentViewer</c> supports multiple attachments.
	/// Otherwise, the <c>ControlAttachmentViewer</c> supports only a single attachment.
	/// </summary>
	public partial class ControlAttachmentViewer : PrmEOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlConfiguration, cyviRix.Prm.Client.Interfaces.Mobile.IRalreRexumentHandler
	{
		#region Properties

		/// <summary>
		/// Gets or sets IsReadOnly.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool IsReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				if (readOnly != value)
				{
					if (InvokeRequired) //If asynchronous control 
					{
						//Invokes the SetReadOnly for asynchronous control.
						BeginInvoke(new SetReadOnlyDelegate(SetReadOnly), new object[] { value });
						return;
					}
					readOnly = value;
					FormAsync ff = ParentFormAsync;            //If attachment viewer is standalone window, sets its IsReadOnly property.
					if (ff != null) //Non-null only if top level parent is FormAsync.
					{
						ff.IsReadOnly = value;
					}
					if (toolStripAcquisition != null && toolStripAcquisition.MenuItem != null) //Shows/hides acquire attachment menu item, if acquisition tool bar exist.
					{
						toolStripAcquisition.MenuItem.Visible = !value;
					}
					if (toolStripApproval != null && toolStripApproval.MenuItem != null) //Shows/hides approval menu item, if approval tool bar exists.
					{
						toolStripApproval.MenuItem.Visible = !value;
					}
					if (toolStripLinkTo != null && toolStripLinkTo.MenuItem != null) //Shows/hides link to menu item, if link to tool bar exists.
					{
						toolStripLinkTo.MenuItem.Visible = !value;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets AllowApproval.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(true)]
		public bool AllowApproval
		{
			get
			{
				return allowApproval;
			}
			set
			{
				allowApproval = value;
			}
		}

		/// <summary>
		/// Gets RelAttachmentGroup.
		/// </summary>
		[Browsable(false)]
		public RelAttachmentGroup RelAttachmentGroup
		{
			get
			{
				return relAttachmentGroup;
			}
		}

		/// <summary>
		/// Gets or sets DefaultAttachmentTypeUid.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(typeof(Guid))]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid DefaultAttachmentTypeUid
		{
			get
			{
				return defaultAttachmentTypeUid;
			}
			set
			{
				defaultAttachmentTypeUid = value;
			}
		}

		/// <summary>
		/// Gets or sets DefaultName.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(null)]
		public String DefaultName
		{
			get
			{
				return defaultName;
			}
			set
			{
				defaultName = value;
			}
		}

		/// <summary>
		/// Gets StructuredDataEventArgs.
		/// </summary>
		[Browsable(false)]
		public StructuredDataEventArgs StructuredDataEventArgs
		{
			get
			{
				return structuredDataEventArgs;
			}
		}

		/// <summary>
		/// Gets or sets ClearAttachmentViewerOnStrikeout.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool ClearAttachmentViewerOnStrikeout
		{
			get
			{
				return clearAttachmentViewerOnStrikeout;
			}
			set
			{
				clearAttachmentViewerOnStrikeout = value;
			}
		}

		public Attachment CurrentAttachment
		{
			get
			{
				return currentAttachment;
			}
		}

		/// <summary>
		/// Gets or sets HasBeenAutoOpened.  When "false" and attactment handler's property "AutoOpen" is "true" and
		/// method "DisplayAttachment" is called the attachment will be opened in the native application.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(false)]
		[System.ComponentModel.Description("Gets or sets HasBeenAutoOpened.  When \"false\" and attactment handler's property \"AutoOpen\" is \"true\" and " +
		"method \"DisplayAttachment\" is called the attachment will be opened in the native application.")]
		public bool HasBeenAutoOpened
		{
			get
			{
				return hasBeenAutoOpened;
			}
			set
			{
				hasBeenAutoOpened = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Method sets textNameRequired field to specified value.
		/// </summary>
		public bool SetTextNameRequired { set { textName.Required = value; } }
		/// <summary>
		/// Method sets findAttachmentTypeRequired field to specified value.
		/// </summary>
		public bool SetFindAttachmentTypeRequired { set { findAttachmentType.Required = value; } }

		/// <summary>
		/// Fast acquire Driver License or Insurance Card.  It is faster but simpler than launching an attachment viewer control.
		/// </summary>
		/// <param name="parent">The parent window.</param>
		/// <param name="objectContext">Used to retrieve an <see cref="cyviRix.Prm.BusinessObject.ListAddIn"/>. The object 
		///		context should already turn on the detector for any added or changed object before calling this method.</param>
		/// <param name="driverLicense">Indicate whether we should invoke AddIn for Driver License or not.  If not, we will get AddIn for
		///		Insurance Card.</param>
		/// <param name="uid">Indicate the person uid (for driver license) or account responsible party uid (for insurance).</param>
		/// <param name="attachmentUid">The outputted attachment uid.</param>
		/// <returns>True if attachmentUid is determined without canceling. False if the procedure cancel out.</returns>
		protected static bool DirectImageImport(IWin32Window parent, ObjectContext objectContext, bool driverLicense, Guid uid, out Guid attachmentUid, out StructuredDataEventArgs structuredDataEventArgs)
		{
			attachmentUid = Guid.Empty;
			structuredDataEventArgs = null;
			ListAddIn addIn;
			FetchSpecification fetchSpecification = new FetchSpecification(typeof(ListAddIn));
			if (driverLicense)
			{
				fetchSpecification.Qualifier = Qualifier.Format("AddInUid={0} AND Inactive=0", SystemGuid.AddIn_CSSNDriverLicense);
			}
			else
			{
				fetchSpecification.Qualifier = Qualifier.Format("AddInUid={0} AND Inactive=0", SystemGuid.AddIn_CSSNInsuranceCard);
			}
			IEntityObjectList<ListAddIn> addInList = objectContext.GetObjects<ListAddIn>(fetchSpecification);
			// The lookup tries three add-ins in a fixed order and stops at the first one that
			// matches exactly one active row. A query that returns zero rows or more than one row
			// counts as not found, so the next add-in is tried.
			if (addInList == null || addInList.Count != 1) //If the add-in is currently no longer available
			{
				if (driverLicense)
				{
					fetchSpecification.Qualifier = Qualifier.Format("AddInUid={0} AND Inactive=0", SystemGuid.AddIn_LANTAVIADriverLicense);
				}
				else
				{
					fetchSpecification.Qualifier = Qualifier.Format("AddInUid={0} AND Inactive=0", SystemGuid.AddIn_LANTAVIAInsuranceCard);
				}
				addInList = objectContext.GetObjects<ListAddIn>(fetchSpecification);
				if (addInList == null || addInList.Count != 1) //If the add-in is currently no longer available
				{
					if (driverLicense)
					{
						fetchSpecification.Qualifier = Qualifier.Format("AddInUid={0} AND Inactive=0", SystemGuid.AddIn_LANTAVIA6DriverLicense);
					}
					else
					{
						fetchSpecification.Qualifier = Qualifier.Format("AddInUid={0} AND Inactive=0", SystemGuid.AddIn_LANTAVIA6InsuranceCard);
					}
					addInList = objectContext.GetObjects<ListAddIn>(fetchSpecification);
				}
			}
			// This is reached when none of the three add-ins resolved to exactly one active row.
			// Returning false here tells the caller that no import could even be offered, which is
			// different from a user cancel.
			if (addInList == null || addInList.Count != 1) //If the add-in is currently no longer available
			{
				return false;
			}
			addIn = addInList[0];
			using (IAddInAttachment addInAttachment = (IAddInAttachment)global::Framework.Activation.TypeResolver.CreateInstance(addIn.AcquirerAssemblyQualifiedName))
			{
				bool includeInSummary;
				IAddIn_AttachmentInfo[] atts;
				// This is only an initial value. Import overwrites it through its out parameter,
				// so the type that is actually stored comes from the add-in.
				Guid attachmentType = SystemGuid.AttachmentTypePatientIndication;
				Dictionary<string, object> structuredData;

				addInAttachment.Init(addIn, parent);

				// A failed or cancelled import returns true while attachmentUid is still
				// Guid.Empty. Callers therefore have to check the uid, not only the result, to
				// tell whether anything was created.
				if (!addInAttachment.Import(out atts, ref attachmentType, out includeInSummary, out structuredData))
					return true;

				if (atts == null)
					return true;

				// The new objects are only created in objectContext and are not saved here.
				// Persisting them is left to whoever owns the context.
				RelAttachmentGroup relAttachmentGroup = objectContext.CreateObject<RelAttachmentGroup>();
				// A driver licence belongs to a person, while an insurance card belongs to an
				// account responsible party. Exactly one of the two owner uids is set.
				if (driverLicense)
			{
					relAttachmentGroup.PersonUid = uid;
				}
			else
				{
					relAttachmentGroup.AccountResponsiblePartyUid = uid;
				}
				relAttachmentGroup.AttachmentGroup = objectContext.CreateObject<AttachmentGroup>();
				relAttachmentGroup.AttachmentGroup.AttachmentTypeUid = attachmentType;
				relAttachmentGroup.AttachmentGroup.Name = driverLicense ? "Driver License" : "Insurance Card";
				// DisplayOrder is 1-based in scan order. For example, a front and back scan get 1
				// and 2. Only the first scan's uid is reported back through attachmentUid.
				for (int i = 0; i < atts.Length; i++)
			{
					Attachment att = objectContext.CreateObject<Attachment>();
					att.AttachmentTypeUid = attachmentType;
					att.AttachmentContentType = atts[i].contentType;
					// Reading buffer.Length assumes every returned entry carries a non-null
					// buffer.
					att.AttachmentContentSize = atts[i].buffer.Length;
					att.AttachmentGroupUid = relAttachmentGroup.AttachmentGroupUid;
					att.DisplayOrder = i + 1;
					att.FileName = atts[i].filename;
					att.FileExtension = atts[i].contentType;
					att.Name = relAttachmentGroup.AttachmentGroup.Name;
					att.ThumbnailAttachmentContent = atts[i].thumbnailBuffer;
					att.ThumbnailAttachmentContentType = atts[i].thumbnailContentType;
					att.RawAttachment.AttachmentContent = atts[i].buffer;
					if (i == 0) attachmentUid = att.AttachmentUid;
				}
				// This runs after all attachments are attached to the group, so the user-defined
				// data is built from the finished group.
				UDFAttachmentGroup.CreateUpdateFromRelAttachmentGroup(relAttachmentGroup);
				structuredDataEventArgs = new StructuredDataEventArgs(structuredData, relAttachmentGroup.RelAttachmentGroupUid);
				return true;
			}
		}

		/// <summary>
		/// Displays attachment control as modal or non-modal dialog.
		/// </summary>
		/// <param name="parentDOForm">Parent window.</param>
		/// <param name="oc"><see cref="Neo.Core.ObjectContext"/>[in]  Object context.</param>
		/// <param name="relAttachmentGroupUid">Indicates the RelAttachmentGroup associated with the attachments to be displayed.</param>
		/// <param name="modal">Indicates whether to display attachment control as modal.</param>
		/// <returns>True if attachment control is modal, and OK was chosen.  True if attachment control is non-modal.  Otherwise, false.</returns>
		public static bool DisplayAttachmentViewer(PrmDOForm parentDOForm, ObjectContext oc, Guid relAttachmentGroupUid, bool modal)
		{
			if (modal)
			{
				using (FormAsync<ControlAttachmentViewer> ff = new FormAsync<ControlAttachmentViewer>(oc, LoadUidType.RelAttachmentGroup, relAttachmentGroupUid))
				{
					ff.HasApplyButton = false;
					// Any result other than Cancel counts as success, including a dialog closed in
					// other ways.
					if (ff.ShowDialog(parentDOForm) == DialogResult.Cancel)
					{
						return false;
					}
					else
					{
						return true;
					}
				    }
			    }
			else
					{
				// In the non-modal case the form runs on its own thread and the call returns true
				// at once, without waiting for any user result.
				FormAsync ff = FormAsync.StartThreadedFormAsync(typeof(ControlAttachmentViewer), oc, LoadUidType.RelAttachmentGroup, relAttachmentGroupUid);
				return true;
					}
		}

		/// <summary>
		/// Displays attachment control as modal or non-modal dialog.
		/// </summary>
		/// <param name="parentDOForm">Parent window.</param>
		/// <param name="relAttachmentGroupUid">Indicates the RelAttachmentGroup associated with the attachments to be displayed.</param>
		/// <param name="modal">Indicates whether to display attachment control as modal.</param>
		/// <returns>True if attachment control is modal, and OK was chosen.  True if attachment control is non-modal.  Otherwise, false.</returns>
		public static bool DisplayAttachmentViewer(PrmDOForm parentDOForm, Guid relAttachmentGroupUid, bool modal)
		{
			if (modal)
			{
				using (FormAsync<ControlAttachmentViewer> ff = new FormAsync<ControlAttachmentViewer>(parentDOForm.ObjectContext, LoadUidType.RelAttachmentGroup, relAttachmentGroupUid))
				{
					ff.HasApplyButton = false;
					if (ff.ShowDialog(parentDOForm) == DialogResult.Cancel)
				    {
						return false;
				    }
				    else
				    {
						return true;
				    }
				    }
			    }
			else
			{
				FormAsync ff = FormAsync.StartThreadedFormAsync(typeof(ControlAttachmentViewer), parentDOForm.ObjectContext, LoadUidType.RelAttachmentGroup, relAttachmentGroupUid);
				return true;
					}
				}

		public static bool LaunchPatientIdentification(PrmDOForm form, Guid patientUid, Guid accountResponsiblePartyUid, ref Guid attachmentUid, out StructuredDataEventArgs structuredDataEventArgs)
				{
			if (attachmentUid == Guid.Empty)
			{
				// An empty responsible-party uid selects the driver licence path for the patient.
				// Otherwise the insurance card path is used for the responsible party. The same
				// rule picks both the flag and the owner uid.
				if (DirectImageImport(form, form.ObjectContext, accountResponsiblePartyUid == Guid.Empty, accountResponsiblePartyUid == Guid.Empty ? patientUid : accountResponsiblePartyUid, out attachmentUid, out structuredDataEventArgs))
				{
					// This returns only when the direct import ran. If no add-in is found,
					// execution falls through and the full viewer dialog is opened as a fallback.
					return attachmentUid != Guid.Empty;
		}
	}
			using (FormAsync<ControlAttachmentViewer> ff = new FormAsync<ControlAttachmentViewer>(form.ObjectContext))
			using (ControlAttachmentViewer ac = ff.MainControl)
			{
				ac.attachmentSourceUid = accountResponsiblePartyUid == Guid.Empty ? patientUid : accountResponsiblePartyUid;
				ac.attachmentSource = (accountResponsiblePartyUid != Guid.Empty) ? UDFAttachmentGroup.AttachmentContextTypes.ResponsibleParty : UDFAttachmentGroup.AttachmentContextTypes.Patient;
				// A separate context is used so that looking up the existing attachment does not
				// load objects into form.ObjectContext.
				using (ObjectContext coc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) //Create a object context for displaying an attachment
				{
					Attachment att = new AttachmentFactory(coc).FindFirst("AttachmentUid = {0}", attachmentUid);
					if (att != null)
					{
						IEntityObjectList<Attachment> allAttachment = new AttachmentFactory(coc).Find("AttachmentGroupUid = {0}", att.AttachmentGroupUid);
						// When the attachment belongs to a group with several scans, every
						// attachment in the group is loaded so that all pages are shown. A single
						// attachment is loaded on its own.
						if (allAttachment.Count > 1)
						{
							foreach (Attachment attachment in allAttachment)
							{
								ac.LoadAttachment(LoadUidType.Attachment, attachment.AttachmentUid);
							}
		}
						else
			{
					 		ac.LoadAttachment(LoadUidType.Attachment, attachmentUid);
					 	}
					}
						else
						{
						// The stored uid no longer resolves to an attachment, so a fresh import is
						// tried. If that import is unavailable, the empty viewer is shown instead.
						if (DirectImageImport(form, form.ObjectContext, accountResponsiblePartyUid == Guid.Empty, accountResponsiblePartyUid == Guid.Empty ? patientUid : accountResponsiblePartyUid, out attachmentUid, out structuredDataEventArgs))
						{
							return attachmentUid != Guid.Empty;
						}
					}
				}
				ac.DefaultName = accountResponsiblePartyUid == Guid.Empty ? "Driver License" : "Insurance Card";
				ac.DefaultAttachmentTypeUid = SystemGuid.AttachmentTypePatientIndication;
				ac.AllowApproval = false;
				// The type selector is locked so that identification scans keep the patient
				// indication type that was set just above.
				ac.findAttachmentType.Enabled = false;
				if (ff.ShowDialog(form) != DialogResult.OK)
				{
					structuredDataEventArgs = null;
					return false;
				}
				//if ac.RelAttachmentGroup is null, that means there is no attachments associated with this context yet.
				if (ac.CurrentAttachment != null)
				{
					// The first attachment of the group is reported only when the group still
					// exists, is not deleted and has at least one attachment. In every other case
					// the caller gets Guid.Empty, meaning nothing is linked.
					if (ac.RelAttachmentGroup != null && ac.relAttachmentGroup.AttachmentGroupUid != Guid.Empty && !ac.relAttachmentGroup.AttachmentGroup.IsDeleted && ac.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
				{
						attachmentUid = ac.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup[0].AttachmentUid;
				}
				else
				{
						attachmentUid = Guid.Empty;
				}
			}
				else
			{
						attachmentUid = Guid.Empty;
			}
				// This is reached only after the user chose OK. The return value is true even when
				// attachmentUid ends up empty.
				structuredDataEventArgs = ac.StructuredDataEventArgs;
			}
			return true;
		}

		/// <summary>
		/// Update controls according to the change in selection in FindAttachmentType.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void findAttachmentType_SelectionChanged(object sender, EventArgs e)
		{
			// The effective date fields are shown only for the advanced directive type, and only
			// once a group is loaded.
			if (relAttachmentGroup != null && findAttachmentType.SelectedGuid == SystemGuid.AttachmentTypeAdvancedDirective)
				{
				prmLabelEffectiveDate.Visible = true;
				findDateBoxEffectiveDate.Visible = true;
				}
			else
				{
				prmLabelEffectiveDate.Visible = false;
				findDateBoxEffectiveDate.Visible = false;
				}
			}

		private bool CanPreview(ListAttachmentHandler attachmentHandler)
		{
			// The direct-print handler is excluded, because it prints without producing a
			// previewable document.
			return attachmentHandler != null && !String.IsNullOrEmpty(attachmentHandler.PrinterAQN) &&
			    !String.Equals(attachmentHandler.PrinterAQN, "cyviRix.Prm.Client.UI.Attachments.PrintAttachment_Direct");
		}

		private bool CanSendDocument(ListAttachmentHandler attachmentHandler)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "senddocuments", true)) return false;
			// A grouped attachment can always be sent. The printer-based check below applies only
			// to ungrouped attachments, and it switches the menu to Print and syncs the option
			// checks.
			if (currentAttachment != null && currentAttachment.RelAttachmentGroup != null) return true;

			if (attachmentHandler != null && !String.IsNullOrEmpty(attachmentHandler.PrinterAQN))
			{
				this.menuSendDocument.Text = "&Print...";
				this.menuFilePrintingOptions.Enabled = true;

				// PrintingOptions is a bit mask where 1 is header, 2 is footer and 4 is note. For
				// example, a value of 5 checks both header and note.
				this.menuFilePrintingOptionsHeader.Checked = currentAttachment != null && (currentAttachment.PrintingOptions & 1) == 1;
				this.menuFilePrintingOptionsNote.Checked = currentAttachment != null && (currentAttachment.PrintingOptions & 4) == 4;
				this.menuFilePrintingOptionsFooter.Checked = currentAttachment != null && (currentAttachment.PrintingOptions & 2) == 2;

				return true;
			}
			return false;
		}

		/// <summary>
		/// This applies the same rules as CanSendDocument, but without changing any menu state, so
		/// it can be called before acting.
		/// </summary>
		private bool CanCallSendDocument(ListAttachmentHandler attachmentHandler)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "senddocuments", true)) return false;
			if (currentAttachment != null && currentAttachment.RelAttachmentGroup != null) return true;

			if (attachmentHandler != null && !String.IsNullOrEmpty(attachmentHandler.PrinterAQN))
			{
				return true;
			}
			return false;
		}

		public void SendDocument(ObjectContext objectContext, IEnumerable<Guid> relAttachmentGroupsToSend, Guid patientReferralUid, cyviRix.Prm.Client.Interfaces.Mobile.PartialPrintParams partialPrintParams = null)
		{
			// Pending edits are saved first, so that the documents sent reflect the current data.
			this.SaveData(true);
			using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
			{
				var sendDocumentsService = factory.CreateService(this.ParentForm, true, objectContext, true);
				var data = new cyviRix.Prm.Client.UI.Report.PRMRecordDisclosureAuditCreationData(Guid.Empty, patientReferralUid);
				ISendDocumentsSendable s = sendDocumentsService.CreateSendable(Guid.Empty, data, Guid.Empty, Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.RecipientTypes.None, true, "", "", partialPrintParams);
				// Failing to get send options also covers a user cancel. An empty LastError then
				// shows no message.
				if (!sendDocumentsService.GetSendOptions(s, "Send Attachment Send options", false)) {
					SendDocumentError(sendDocumentsService.LastError);
					return;
				}
				if (!sendDocumentsService.SendDocuments(s, relAttachmentGroupsToSend)) {
					SendDocumentError(sendDocumentsService.LastError); 
				}
			}
		}
		private void SendDocumentError(string errorMessage)
		{
			if (!string.IsNullOrEmpty(errorMessage))
			{
				MessageBox.Show("ERROR:Unable to Send Document." + "\n\n" + errorMessage, "Send Document", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		
		/// <summary>
		/// Add (through warning) new legend to the attachment control.
		/// </summary>
		/// <param name="warningType">The warning type to be referenced later on when remove.  If warningType has already been added, the warning is updated with the latest warning message.  If warningMessage was originally added, and is later passed as null to this method, the warning is removed.</param>
		/// <param name="warning">The text for the warning that will be added.</param>
		public void AddToWarning(string warningType, string warning)
		{
			// Removing first turns this into a replace, and a null or empty warning leaves the
			// type removed.
			warningControl.WarningList.RemoveWarning(warningType);
			if (!String.IsNullOrEmpty(warning))
			{
				warningControl.WarningList.AddWarning(warningType, warning);
			}
		}

		/// <summary>
		/// Method sets the attachment type of every attachment in the given attachment group to the attachment type of the group.
		/// </summary>
		/// <param name="attachmentGroupUid">Indicates the attachment group uid of the attachments to be reviewed.</param>
		/// <param name="objectContext"><see cref="ObjectContext"/>[in]  Object context.</param>
		private void UpdateAttachmentType(Guid attachmentGroupUid, ObjectContext objectContext)
		{
			AttachmentGroup attachmentGroup = new AttachmentGroupFactory(objectContext).FindUnique("AttachmentGroupUid", attachmentGroupUid);

			if (attachmentGroup == null)
			{
				return;
			}
			foreach (Attachment the_attachment in attachmentGroup.AttachmentAttachmentGroup)
			{
				the_attachment.AttachmentTypeUid = attachmentGroup.AttachmentTypeUid;
			}
		}

		/// <summary>
		/// Dispose control and releases resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Event handlers are detached before disposing, so that no callbacks reach a
				// half-disposed control.
				panelImageViewer.SizeChanged -= panelImageViewer_SizeChanged;
				currentAttachment = null;
				relAttachmentGroup = null;
				if (this.multipageImageToolStrip != null)
				{
					this.multipageImageToolStrip.PageChanged -= multipageImageToolStrip_PageChanged;
					// The strip is removed from its parent before Dispose, so the parent's control
					// collection does not keep a reference to a disposed control.
					this.multipageImageToolStrip.Parent.Controls.Remove(this.multipageImageToolStrip);
					multipageImageToolStrip.Dispose();
					multipageImageToolStrip = null;
				}
				if (this.shell != null)
				{
					shell.AttachmentChanged -= shell_AttachmentChanged;
					// The IsDisposed check avoids disposing the shell twice.
					if (!this.shell.IsDisposed) this.shell.Dispose();
				}
				if (oca != null)
				{
					// Any running object context operation is aborted so that it does not complete
					// against this control after it has been torn down.
					oca.Abort();
				}
				if (fsp != null)
		{
					fsp.Dispose();
				}
				if (sliderAttachments != null)
				{
					sliderAttachments.Dispose();
				}
				if (imageOptionToolStrip != null)
				{
					imageOptionToolStrip.Dispose();
				}
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
