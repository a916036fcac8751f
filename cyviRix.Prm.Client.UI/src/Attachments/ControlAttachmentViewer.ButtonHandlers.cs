using System;
using System.Windows.Forms;
using System.Xml;
using Leadtools.Dicom;
using log4net;
using Neo.Core;
using static Neo.Core.ObjectContext;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Events;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Types;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util.DocumentLinking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Prm.Client.UI.BaseControls;
using static Neo.Framework.ObjectFactory;

namespace cyviRix.Prm.Client.UI.Attachments
{
	/// <summary>
	/// ControlAttachmentViewer
	/// </summary>
	public partial class ControlAttachmentViewer : PrmEOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlConfiguration, IRalreRexumentHandler
	{
		#region Methods
		/// <summary>
		/// Raises the <see cref="System.Windows.Forms.UserControl.VisibleChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);

			// Hiding the control also hides its menus and tool strips; showing it brings back only
			// those allowed by readOnly and allowApproval.
			if (this.Visible == false)
			{
				this.menuFile.Visible = false;
				this.menuView.Visible = false;
				this.menuApproval.Visible = false;

				if (this.sliderAttachments != null)
				{
					this.sliderAttachments.Hide();
				}
				if (this.toolStripApproval != null)
				{
					this.toolStripApproval.Visible = false;
				}
				if (this.toolStripAcquisition != null)
				{
					this.toolStripAcquisition.Visible = false;
				}
				if (this.toolStripLinkTo != null)
				{
					this.toolStripLinkTo.Visible = false;
				}
			}
			else
			{
				this.menuFile.Visible = true;
				this.menuView.Visible = true;
				// Approval controls need both write access and approval rights; acquisition and
				// linking need write access only.
				this.menuApproval.Visible = !readOnly && allowApproval;

				if (this.toolStripApproval != null)
				{
					this.toolStripApproval.Visible = !readOnly && allowApproval;
				}
				if (this.toolStripAcquisition != null)
				{
					this.toolStripAcquisition.Visible = !readOnly;
				}
				if (this.toolStripLinkTo != null)
				{
					this.toolStripLinkTo.Visible = !readOnly;
				}
			}
		}
		
		/// <summary>Event which occurs when the attachment information changes.</summary>
		/// <param name="sender">The source of the service which invoked this operation.</param>
		/// <param name="e">Event arguments for this event.</param>
		private void shell_AttachmentChanged(object sender, EventArgs e)
		{
			try
			{
				Modified = true;
				// The reload is queued with BeginInvoke so it runs on the UI thread after the
				// current event finishes.
				BeginInvoke(new MethodInvoker(ReloadAttachment));
			}
			catch (Exception ex)
			{
				ExceptionUI.DisplayException(ex);
			}
		}

		/// <summary>Event which occurs when the attachement has changed.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void Control_ActiveItemChanged(object sender, GenericEventArgs<ControlAttachmentSelectorTag> e)
		{
			using (new PrmCursor(this))
			{
				// Clear image viewer
				panelImageViewer.RemoveControl();
				// Menus stay disabled until the newly selected attachment has been loaded.
				DisableMenus();

				//-----------------------------
				//set the current attachment--
				//-----------------------------
				Attachment attachment = this.Context.GetObjectFromTable<Attachment>(e.Value.AttachmentUid, LoadRules.Preferred);
				this.currentAttachment = attachment;

				//show the current attachment
				
				logger.Debug("Calling display attachment from Control_ActiveItemChanged");
				LoadAttachment();
				
				//load the multipageimagetags
				if (this.multipageImageToolStrip != null)
				{
					// The toolbar page is one-based while the slider's selected image is
					// zero-based; image 0 shows as page 1.
					multipageImageToolStrip.CurrentPage = sliderAttachments.Control.SelectedImage + 1;
				}
			}
		}


		/// <summary>
		/// Sets the current attachment to null.
		/// </summary>
		public void SetCurrentAttachmentToNull()
		{
			//***********************************************
			//if the currentAttachment is not null, clear out the image viewer.
			//this should only be called when the attachmnet control is binding with updated data.
			//***********************************************
			if (this.currentAttachment != null)
			{
				// Clear image viewer
				panelImageViewer.RemoveControl();
				DisableMenus();

				this.currentAttachment = null;
			}
		}


		/// <summary>Event fires when the textbox caption changes.</summary>
		/// <param name="sender">The source of the service which invoked this operation.</param>
		/// <param name="e">Event arguments for this event.</param>
		private void textName_TextBoxChanged(object sender, EventArgs e)
		{
			this.OnCaptionChanged();
		}
		
		/// <summary>Event which occurs when the user clicks on the import attachment button.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void buttonImportAttachment_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				this.ImportAttachment(null);
			}
		}
		
		/// <summary>Event which occurs when the user wants to attach an annotation.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void buttonAddIn_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				PrmToolStripButton button = (PrmToolStripButton)sender;
				ListAddIn addin;

				// The button tag may hold a Guid, an XmlElement with a "Uid" attribute, or the
				// add-in itself; anything else fails the cast.
				if (button.Tag is Guid)
				{
					addin = ParentDOForm.ObjectContext.GetObjectFromTable<ListAddIn>(new Guid(button.Tag.ToString()), LoadRules.Preferred);
				}
				else if (button.Tag is XmlElement)
				{
					addin = ParentDOForm.ObjectContext.GetObjectFromTable<ListAddIn>(XmlUtil.GetAttributeValue<Guid>(button.Tag as XmlElement, "Uid"), LoadRules.Preferred);
				}
				else
				{
					addin = (ListAddIn) button.Tag;
				}

				ImportAttachment(addin);
			}
		}

		/// <summary>Event which occurs when the user wants to delete an attachment.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void buttonDeleteAttachment_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				Attachment att = null;

				// With no attachment shown there is nothing to delete or strike out.
				if (this.currentAttachment == null) return;

				att = this.currentAttachment;
				// Approved attachments are never deleted; they are struck out with a reason
				// instead, and the row stays.
				if (att.Approved)
				{
					//make sure record present in a child context
					using (ObjectContext child = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(this.currentAttachment.Context, "StrikeoutAttachment"))
					{
						// The strike-out form edits a copy loaded in a child context, so
						// cancelling the dialog leaves the current attachment unchanged.
						PrmDataObject prmData = new PrmDataObject(child.GetObjectFromTable<Attachment>(this.currentAttachment.AttachmentUid, LoadRules.Preferred));
						using (FormEdit form = new FormEdit("Strike Out Attachment", prmData, new ControlStrikeOutAttachment()))
						{
							if (form.ShowDialog(this) == DialogResult.Cancel) return;

							ControlStrikeOutAttachment controlStrikeOutAttachment = (ControlStrikeOutAttachment)form.PrmDOUserControl;

							string strikeOutNote = controlStrikeOutAttachment.Reason;
							BusinessObject.Person currentUser = this.currentAttachment.Context.GetObjectFromTable<BusinessObject.Person>(
								PrmApplication.RuntimeContext.CurrentUserGuid,
								LoadRules.Preferred);
							if (currentUser != null)
							{
								// The stored note records who struck it out, the long local date
								// and time ("F" format) and the reason; without a current user the
								// name is left out.
								strikeOutNote = "Attachment Struck Out by " + currentUser.FullName + " on " + System.DateTime.Now.ToString("F") + " because of " + strikeOutNote;
							}
							else
							{
								strikeOutNote = "Attachment Struck Out on " + System.DateTime.Now.ToString("F") + " because of " + strikeOutNote;
							}

							this.currentAttachment.StrikeOut = true;
							this.currentAttachment.StrikeOutNotes = strikeOutNote;

							// A message is only created when at least one recipient is chosen; a
							// null or empty list sends nothing.
							if (controlStrikeOutAttachment.Notify != null
								&& controlStrikeOutAttachment.Notify.Length > 0)
							{
								BusinessObject.Message message = this.currentAttachment.Context.CreateObject<BusinessObject.Message>();
								message.MessageTypeUid = SystemGuid.StrikeOutMessageType;
								message.MessageUrgencyUid = SystemGuid.RoutineMessageUrgency;
								message.Header = "Attachment Strike Out: " + this.currentAttachment.FileName;
								message.PersonUid = this.currentAttachment.RelAttachmentGroup.PersonUid;
								message.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;

								foreach (Guid recipientUid in controlStrikeOutAttachment.Notify)
								{
									MessageUser mu = this.currentAttachment.Context.CreateObject<MessageUser>();
									mu.UserUid = recipientUid;
									mu.MessageUid = message.MessageUid;
									mu.UserUid = recipientUid;

									message.MessageUserMessage.Add(mu);
								}

								// The reason entered by the user is attached to the message as a
								// note, without the who and when prefix used for StrikeOutNotes.
								MessageNote note = this.currentAttachment.Context.CreateObject<MessageNote>();
								note.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
								note.MessageUid = message.MessageUid;
								note.Note = controlStrikeOutAttachment.Reason;
							}

							// Depending on clearAttachmentViewerOnStrikeout, the viewer either
							// clears and reloads the slider with no selection, or redisplays the
							// struck-out attachment.
							if (this.clearAttachmentViewerOnStrikeout)
							{
								this.currentAttachment = null;

								panelImageViewer.RemoveControl();
								DisableMenus();

								LoadAttachmentSlider(Guid.Empty);
							}
							else
							{
								logger.Debug("Calling LoadAttachment from buttonDeleteAttachment_Click");
								LoadAttachment();
							}

							// A struck-out attachment cannot be struck out again from this view.
							this.buttonDeleteAttachment.Enabled = false;
						}
					}
				}
				else
				{
					DialogResult result = MessageBox.Show("WARNING: You are deleting an attachment.\n\nIf you click Yes, you won't be able to undo this operation."
						+ "\n\nWould you like to delete your attachment?\n\n",
						"Deleting attachment",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button2
						);

					if (result == DialogResult.Yes)
					{
						// RelAttachmentGroup and VisitProcedureOrderAction are handled inside an
						// ObjectContextUnloadType scope for the whole delete.
						using (new ObjectContextUnloadType(this.currentAttachment.Context, new Type[] { typeof(RelAttachmentGroup), typeof(VisitProcedureOrderAction) }))
						{
							Guid attachmentGroupUid = this.currentAttachment.AttachmentGroupUid;
							if (this.attachmentSource == UDFAttachmentGroup.AttachmentContextTypes.ObservationOrder)
							{
								// Orders are only unlinked when this is the last attachment in its
								// group, so other attachments keep their order links.
								if (this.currentAttachment.AttachmentGroup.AttachmentAttachmentGroup.Count == 1)
								{
									IEntityObjectList<RelAttachmentGroup> groups =
											new RelAttachmentGroupFactory(this.currentAttachment.Context).Find("AttachmentGroupUid = {0} and ObservationOrderUid != {1}",
													new object[] { this.currentAttachment.AttachmentGroupUid, Guid.Empty });
									foreach (RelAttachmentGroup relAttachmentGroup in groups)
									{
										// An order with no visit procedure is deleted outright;
										// one tied to a visit procedure is kept but marked
										// cancelled and unlinked from the group.
										if (relAttachmentGroup.ObservationOrder.VisitProcedureUid == Guid.Empty)
										{
											relAttachmentGroup.ObservationOrder.Delete(true);
										}
										else
										{
											// ResultStatusID is set to -1 together with the
											// cancelled status list value.
											relAttachmentGroup.ObservationOrder.ResultStatusID = -1;
											relAttachmentGroup.ObservationOrder.ObservationOrderResultStatusUid = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_CANCELLED;
											relAttachmentGroup.ObservationOrderUid = Guid.Empty;
										}
									}
								}

								this.currentAttachment.Delete(true);
							}
							else
							{
								// Outside the Images source the attachment row is left to the
								// check below, and each group relation found is deleted along with
								// the order change.
								if (this.currentAttachment.AttachmentGroup.AttachmentAttachmentGroup.Count == 1)
								{
									IEntityObjectList<RelAttachmentGroup> groups =
											new RelAttachmentGroupFactory(this.currentAttachment.Context).Find("AttachmentGroupUid = {0} and ObservationOrderUid != {1}",
													new object[] { this.currentAttachment.AttachmentGroupUid, Guid.Empty });
									foreach (RelAttachmentGroup relAttachmentGroup in groups)
									{
										if (relAttachmentGroup.ObservationOrder.VisitProcedureUid == Guid.Empty)
										{
											relAttachmentGroup.ObservationOrder.Delete(false);
										}
										else
										{
											relAttachmentGroup.ObservationOrder.ResultStatusID = -1;
											relAttachmentGroup.ObservationOrder.ObservationOrderResultStatusUid = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_CANCELLED;
											relAttachmentGroup.ObservationOrderUid = Guid.Empty;
										}
										relAttachmentGroup.Delete(false);
									}
								}
							}

							// Audit and order-action updates run on the attachment before its own
							// row is deleted, while its relations are still reachable.
							MoveAttachmentToRejectedServer.UpdateRecordDisclosureAudit(this.currentAttachment);
							MoveAttachmentToRejectedServer.UpdateVisitProcedureOrderAction(this.currentAttachment);

							// The Images branch has already deleted the attachment; this keeps it
							// from being deleted a second time.
							if (this.currentAttachment.RowState != System.Data.DataRowState.Deleted)
							{
								this.currentAttachment.Delete(false);
							}

						}
						this.currentAttachment = null;
						panelImageViewer.RemoveControl();
						DisableMenus();

						LoadAttachmentSlider(Guid.Empty);
					}


				}

				//flag the control to cause a modified state, and refresh the image viewer.
				this.attachmentHasBeenDeleted = true;
				// Both branches reach here, including a cancelled delete confirmation, so the
				// control is flagged as modified even when nothing changed.
				this.Modified = true;
				

			}
		}

		/// <summary>Event which occurs when the user wants to approve all attachments in the group.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void buttonApproveAttachmentGroup_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// Every attachment in the group is approved, and the view is reloaded once at the
				// end.
				foreach (Attachment attachment in this.relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
				{
					ApproveAttachment(attachment);
				}
				logger.Debug("Calling LoadAttachment from buttonApproveAttachmentGroup_Click");
				LoadAttachment();
			}
		}

		/// <summary>Event which occurs when the user wants to approve the attachment.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void buttonApproveAttachment_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				ApproveAttachment(this.currentAttachment);
				logger.Debug("Calling LoadAttachment from buttonApproveAttachment_Click");
				LoadAttachment();
			}
		}

		/// <summary>Event which occurs when the user wants to link the attachment to another item.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void buttonLinkToAttachment_Click(object sender, EventArgs e)
		{
			if (MoveLinkToAttachment(this.ParentForm, this.relAttachmentGroup))
			{
				// After a link the button is disabled and the outstanding-order warning is
				// cleared, so the same group is not linked twice from here.
				this.labelLinkToAttachment.Text = LinkToType(this.relAttachmentGroup);
				this.buttonLinkToAttachment.Enabled = false;

				//clear this warning
				this.AddToWarning("OutstandingOrder", string.Empty);

				this.Modified = true;

			}
		}

		/// <summary>Event fires when a key is pressed when over the textbox.</summary>
		/// <param name="sender">The source of this service request.</param>
		/// <param name="e">Event arguments relating to this event.</param>
		private void TextFileName_TextBoxKeyPress(object sender, KeyPressEventArgs e)
		{
			// These character codes are dropped as they are typed; text pasted into the box is not
			// filtered by this handler.
			if ((e.KeyChar == (char)92) || (e.KeyChar == (char)47) || (e.KeyChar == (char)58)
				|| (e.KeyChar == (char)42) || (e.KeyChar == (char)63) || (e.KeyChar == (char)34)
				|| (e.KeyChar == (char)60) || (e.KeyChar == (char)62) || (e.KeyChar == (char)124))
			{
				e.Handled = true;
			}
		}

		/// <summary>Moves the link to attachment.</summary>
		/// <param name="rag">The rag.</param>
		/// <param name="selectedItems">The selected items.</param>
		/// <param name="selectedIds">The selected ids.</param>
		/// <returns></returns>
		public static bool MoveLinkToAttachment(Form parentForm, RelAttachmentGroup rag, SelectedItemsCollection selectedItems = null, System.Collections.Generic.List<Guid> selectedIds = null)
		{
			if (rag == null)
			{
				return false;
			}

			using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				using (FormFind formFind = new FormFind(ctx, "ViewOutstandingOrders", false, true))
				{
					// Each key is removed before being added again, so stale values from an
					// earlier search do not remain.
					if (formFind.ControlContext.Contains("PatientUid"))
					{
						formFind.ControlContext.Remove("PatientUid");
					}

					if (formFind.ControlContext.Contains("IncludeOutstandingOrders"))
					{
						formFind.ControlContext.Remove("IncludeOutstandingOrders");
					}

					if (formFind.ControlContext.Contains("IncludeFutureOrders"))
					{
						formFind.ControlContext.Remove("IncludeFutureOrders");
					}

					if (formFind.ControlContext.Contains("IncludeOutstandingReferrals"))
					{
						formFind.ControlContext.Remove("IncludeOutstandingReferrals");
					}

					if (formFind.ControlContext.Contains("IncludePatientProviderRelationships"))
					{
						formFind.ControlContext.Remove("IncludePatientProviderRelationships");
					}

					if (formFind.ControlContext.Contains("RequireVisitAndVisitProcedure"))
					{
						formFind.ControlContext.Remove("RequireVisitAndVisitProcedure");
					}

					formFind.ControlContext.Add("PatientUid", rag.PersonUid, true, false);

					formFind.ControlContext.Add("IncludeOutstandingOrders", true, true, true);
					formFind.ControlContext.Add("IncludeFutureOrders", false, true, false);
					formFind.ControlContext.Add("IncludeOutstandingReferrals", true, true, true);
					formFind.ControlContext.Add("IncludePatientProviderRelationships", false, true, false);


					// When the group already has an order, the search is limited to items with a
					// visit and visit procedure.
					if (rag.ObservationOrderUid != Guid.Empty)
					{
						formFind.ControlContext.Add("RequireVisitAndVisitProcedure", 1);
					}

					if (selectedItems != null)
					{
						formFind.ControlContext.Add("AllowEmptyMultiSelect", true);
						formFind.ControlFind.SelectedItems = selectedItems;
					}

					formFind.ControlFind.MultiSelect = true;

					DialogResult formResult = formFind.ShowDialog(parentForm);

					// When the caller passes a list, the selected ids are only collected and
					// nothing is linked or saved here.
					if (formResult == DialogResult.OK && selectedIds != null)
					{
						var arrayList = formFind.ControlFind.SelectedItems.GetGuidList();

						foreach (var item in arrayList)
						{
							selectedIds.Add((Guid)item);
						}

						return true;
					}
					else if (formResult == DialogResult.OK
						&& formFind.ControlFind.SelectedItems.Count > 0)
					{
						//COULD NOT GET BULKSAVE TO WORK WITH LINKING BETWEEN MULTIPLE ITEMS, SO JUST SAVE CHANGES.
						ctx.SaveChanges();

						// SelectedGuid marks the item that the existing group is linked to; every
						// other selected item gets a new group for the same attachment group and
						// person.
						if (formFind.ControlFind.SelectedGuid != Guid.Empty)
						{
							bool anyLinked = false;

							for (int i = 0; i < formFind.ControlFind.SelectedItems.Count; i++)
							{
								Guid uid = formFind.ControlFind.SelectedItems.Item(i).GuidKey;

								// When more than one item is selected, each new RAG will be linked to the first item
								RelAttachmentGroup linkTo = null;

								if (uid == formFind.ControlFind.SelectedGuid)
								{
									linkTo = rag;
								}
								else
								{
									linkTo = new RelAttachmentGroupFactory(rag.Context).CreateObject();
									linkTo.AttachmentGroupUid = rag.AttachmentGroupUid;
									linkTo.PersonUid = rag.PersonUid;
								}

								// Get order type
								ViewOutstandingOrders outstandingOrder = new ViewOutstandingOrdersFactory(rag.Context).FindObject(uid);

								if (outstandingOrder != null)
								{
									// ForeignKeyIndex selects the kind of outstanding item: 1
									// observation order, 2 and 3 referral, 4 provider
									// relationship. Other values link nothing.
									switch (outstandingOrder.ForeignKeyIndex)
									{
										case 1: // ObservationOrder

											ObservationOrder observationOrder = new ObservationOrderFactory(rag.Context).FindObject(outstandingOrder.Uid);

											if (observationOrder == null)
											{
												// An item that can no longer be found is skipped and
												// does not count as linked.
												continue;
											}

											// A group that already has an order links the new
											// order to that existing result instead of replacing
											// it; one failure aborts the whole link and returns
											// false.
											if (linkTo.ObservationOrderUid != Guid.Empty)
											{
												if (!observationOrder.LinkToExistingResult(linkTo.ObservationOrderUid))
												{
													System.Windows.Forms.MessageBox.Show("Unable to link result to outstanding order", "Link Result to Order", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

													// Break out of function if any insert fails
													return false;
												}
												else
												{
													anyLinked = true;
												}
											}
											else
											{
												linkTo.ObservationOrderUid = observationOrder.ObservationOrderUid;

												linkTo.VisitUid = observationOrder.VisitUid;

												// Linking raises the order result status to at least
												// 7 and never lowers a higher one.
												if (observationOrder.ResultStatusID < 7)
												{
													observationOrder.ResultStatusID = 7;
												}

												// The case type phase is copied from the visit's
												// patient case only when the order has none and the
												// visit has a case.
												if (observationOrder.CaseTypePhaseUid == Guid.Empty && observationOrder.VisitUid != Guid.Empty && observationOrder.Visit.PatientCaseUid != Guid.Empty)
												{
													observationOrder.CaseTypePhaseUid = observationOrder.Visit.PatientCase.CaseTypePhaseUid;
												}

												// The result time is filled with the current time
												// only when none is set.
												if (observationOrder.IsDBNullValue("ResultDateTime"))
												{
													observationOrder.ResultDateTime = (PrmDateTime)DateTime.Now;
												}

												anyLinked = true;
											}

											break;

										case 2: // PatientReferral
										case 3: // PatientReferral
											PatientReferral patientReferral = new PatientReferralFactory(rag.Context).FindObject(outstandingOrder.Uid);

											if (patientReferral == null)
											{
												continue;
											}

											linkTo.PatientProviderRelationshipUid = patientReferral.PatientProviderRelationshipUid;
											linkTo.PatientReferralUid = patientReferral.PatientReferralUid;

											//CCCPRM-28885 termofreferalrecievedalert
											if (outstandingOrder.ForeignKeyIndex == 2)
											{
												var freshlyMintedAsOfYesterday =
													new ListReferralTrackingStatusFactory(rag.Context).FindObject(new Guid("5FBC0ABF-8F0C-4A5A-AB8C-2A4BBBDF1DA6"));
												if (freshlyMintedAsOfYesterday != null
													&& !freshlyMintedAsOfYesterday.Inactive
													&& patientReferral.ReferralTrackingStatusUid != freshlyMintedAsOfYesterday.ReferralTrackingStatusUid)
												{
													//set the referral status to 'Read' and save it.
													patientReferral.ReferralTrackingStatusUid = freshlyMintedAsOfYesterday.ReferralTrackingStatusUid;
												}
											}

											anyLinked = true;

											break;
										case 4: // PatientProviderRelationship
											PatientProviderRelationship patientProviderRelationship = new PatientProviderRelationshipFactory(rag.Context).FindObject(outstandingOrder.Uid);
											if (patientProviderRelationship != null)
											{
												linkTo.PatientProviderRelationshipUid = patientProviderRelationship.PatientProviderRelationshipUid;

												anyLinked = true;
											}

											break;
									}

								}
							}

							// Returns true only when at least one item was actually linked.
							return anyLinked;
						}
					}

				}

			}

			// Reached on cancel, on OK with no selection, or when no item was marked as the
			// selected one.
			return false;



		}
		#endregion
    }
}
