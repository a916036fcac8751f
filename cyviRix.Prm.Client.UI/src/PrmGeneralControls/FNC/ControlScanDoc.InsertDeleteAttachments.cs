/*
 * Creates and removes the records that link scanned or imported documents to a patient photo, a
 * patient, a visit, one or more SPSO orders, or a deposit. InsertAttachmentObjects chooses a path
 * from the link type string and builds RelAttachmentGroup records. For each one it fills the
 * shared AttachmentGroup through InsertAttachmentGroup and creates the Attachment rows through
 * InsertAttachment, then tags the spread row with the new relation. Control fields carry state
 * between these calls: mTypeGuid, mVisitGuid, mSPSOGuid, ragList, objAttachmentRecord and
 * DeleteFileList. DeleteAttachmentObjects uses ragList to decide whether it removes a single SPSO
 * relation or the whole group together with its message and order link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo;
using Neo.Core;

using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public partial class ControlScanDoc : PrmDOUserControl
	{
		#region Insert

		/// <summary>
		/// Only "Photo", "Patient", "Visit", "SPSO" and "Deposit" do anything; any other link type
		/// falls to the default case and creates nothing. strGuidList holds the '|'-separated
		/// attachment guids that InsertAttachment turns into Attachment rows, and TheActiveRow is
		/// the spread row that receives the new relation as its tag.
		/// </summary>
		private void InsertAttachmentObjects(string LinkToType, 
			Guid ThePatientUid,
			Guid TheAttachmentUid,
			Guid TheGroupUid,
			string strGuidList,
			int TheActiveRow,
			int FileCount
			)
		{
			// The field is switched off here and nothing in this method sets it back to true, so
			// later Patient or Visit inserts on the same control also skip result tracking.
			if (LinkToType == "Photo")
				blnShowInResultTracking = false;

			switch (LinkToType)
			{
				case "Photo":
					// If no Person is found for the patient uid, the Photo case creates nothing at
					// all.
					Person PersonRecord = objectContext.GetObjectFromTable("Person", ThePatientUid) as cyviRix.Prm.BusinessObject.Person;
					if (PersonRecord != null)
					{
						if (strGuidList != "")
						{
							// For Photo the list must hold exactly one guid with no '|' separator,
							// because the whole string is parsed by the Guid constructor, which
							// throws FormatException on anything else.
							PersonRecord.PhotoAttachmentUid = new Guid(strGuidList);

							// Photo keys the relation on TheAttachmentUid. DeleteAttachmentObjects
							// relies on this, because its Photo branch looks the relation up by
							// that same uid.
							RelAttachmentGroup objRelAttachmentGroupRecord = ragFactory.CreateObject(TheAttachmentUid);
							objRelAttachmentGroupRecord.PersonUid = mPatientGuid;
							objRelAttachmentGroupRecord.AttachmentGroupUid = TheGroupUid;
							objRelAttachmentGroupRecord.AttachmentGroup = objAttachmentGroupFactory.CreateObject(TheGroupUid);
							// The type is forced to patient indication and copied into mTypeGuid.
							// InsertAttachmentGroup then leaves it unchanged, since its override
							// skips groups that already have this type.
							objRelAttachmentGroupRecord.AttachmentGroup.AttachmentTypeUid = SystemGuid.AttachmentTypePatientIndication;
							mTypeGuid = objRelAttachmentGroupRecord.AttachmentGroup.AttachmentTypeUid;
							// The group is filled before the attachments are linked to
							// TheGroupUid. The relation, the person and the relation uid are then
							// stored as tags in columns 0, cColumnPerson and 7 of the active row.
							InsertAttachmentGroup(TheGroupUid, objRelAttachmentGroupRecord.AttachmentGroup);
							InsertAttachment(LinkToType, TheGroupUid, strGuidList);
							spread.ActiveSheet.SetTag(TheActiveRow, 0, objRelAttachmentGroupRecord);
							spread.ActiveSheet.SetTag(TheActiveRow, cColumnPerson, PersonRecord);
                            spread.ActiveSheet.SetTag(TheActiveRow, 7, objRelAttachmentGroupRecord.RelAttachmentGroupUid);
						}
					}
					break;
				case "Patient":
					// Unlike Photo, the factory assigns the relation's own uid here, and the
					// record is linked only to the person and the group.
					RelAttachmentGroup objRelAttachmentGroupRecord3 = ragFactory.CreateObject();
					objRelAttachmentGroupRecord3.PersonUid = mPatientGuid;
					objRelAttachmentGroupRecord3.AttachmentGroupUid = TheGroupUid;
					objRelAttachmentGroupRecord3.AttachmentGroup = objAttachmentGroupFactory.CreateObject(TheGroupUid);
					InsertAttachmentGroup(TheGroupUid, objRelAttachmentGroupRecord3.AttachmentGroup);
					InsertAttachment(LinkToType, TheGroupUid, strGuidList);
					spread.ActiveSheet.SetTag(TheActiveRow, 0, objRelAttachmentGroupRecord3);

					if (checkGenerateApproveAttachmentMessage.Checked)
					{
						objRelAttachmentGroupRecord3.Message = CreateApproveAttachmentMessage(objRelAttachmentGroupRecord3);
					}

					if (blnShowInResultTracking)
					{
						ObservationOrderFactory patientOrderFactory = new ObservationOrderFactory(objectContext);
						ObservationOrder patientOrder;
						// When the relation has no order yet, a new ObservationOrder is created
						// and its uid is stored on the relation; otherwise the existing order is
						// loaded.
						if (objRelAttachmentGroupRecord3.ObservationOrderUid == Guid.Empty)
						{
							patientOrder = patientOrderFactory.CreateObject();
							objRelAttachmentGroupRecord3.ObservationOrderUid = patientOrder.ObservationOrderUid;
						}
						else
						{
							patientOrder = patientOrderFactory.FindObject(objRelAttachmentGroupRecord3.ObservationOrderUid);
						}
						// Guid.Empty is passed as the visit, so the order is saved at patient
						// level. Its Notes are then set to the group name that
						// InsertAttachmentGroup assigned.
						mSaveObservationOrder(patientOrder, mPatientGuid, Guid.Empty);
						patientOrder.Notes = objRelAttachmentGroupRecord3.AttachmentGroup.Name;
					}

					break;
				case "Visit":
					// The Visit path matches the Patient path, but it also records the current
					// visit and the include-in-summary checkbox on the relation.
					RelAttachmentGroup objRelAttachmentGroupRecord2 = ragFactory.CreateObject();
					objRelAttachmentGroupRecord2.PersonUid = mPatientGuid;
					objRelAttachmentGroupRecord2.VisitUid = mVisitGuid;
					objRelAttachmentGroupRecord2.AttachmentGroupUid = TheGroupUid;
					objRelAttachmentGroupRecord2.IncludeInSummary = checkIncludeInSummary.Checked;
					objRelAttachmentGroupRecord2.AttachmentGroup = objAttachmentGroupFactory.CreateObject(TheGroupUid);
					InsertAttachmentGroup(TheGroupUid, objRelAttachmentGroupRecord2.AttachmentGroup);
					InsertAttachment(LinkToType, TheGroupUid, strGuidList);
					spread.ActiveSheet.SetTag(TheActiveRow, 0, objRelAttachmentGroupRecord2);

					if (checkGenerateApproveAttachmentMessage.Checked)
					{
						objRelAttachmentGroupRecord2.Message = CreateApproveAttachmentMessage(objRelAttachmentGroupRecord2);
					}

					if (blnShowInResultTracking)
					{
						ObservationOrderFactory visitOrderFactory = new ObservationOrderFactory(objectContext);
						ObservationOrder visitOrder;
						if (objRelAttachmentGroupRecord2.ObservationOrderUid == Guid.Empty)
						{
							visitOrder = visitOrderFactory.CreateObject();
							objRelAttachmentGroupRecord2.ObservationOrderUid = visitOrder.ObservationOrderUid;
						}
						else
						{
							visitOrder = visitOrderFactory.FindObject(objRelAttachmentGroupRecord2.ObservationOrderUid);
						}
						// FindObject can return null, so the order is updated only when it exists.
						if (visitOrder != null)
						{
							mSaveObservationOrder(visitOrder, mPatientGuid, objRelAttachmentGroupRecord2.VisitUid);
							visitOrder.Notes = objRelAttachmentGroupRecord2.AttachmentGroup.Name;
							// The case type phase is copied from the visit's patient case only
							// while the order's column is still DB null, so a phase that is
							// already set is never overwritten.
							if (visitOrder.IsDBNullValue("CaseTypePhaseUid") && visitOrder.Visit != null && visitOrder.Visit.PatientCase != null)
							{
								visitOrder.CaseTypePhaseUid = visitOrder.Visit.PatientCase.CaseTypePhaseUid;
							}
						}
					}
					break;
				case "SPSO":
					ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(objectContext);
					cyviRix.Prm.BusinessObject.Message msgApproveAttachment = null;
					bool blnNewAttachmentGroup = false;
					AttachmentGroup objAttachmentGroupRecord = null;
					// The loop bound uses <= so that the body runs once even when nothing is
					// selected. With Count = 2, passes i = 0 and 1 do the work and i = 2 hits the
					// break. With Count = 0 and FileCount = 1, a single pass runs on the mSPSOGuid
					// already held by the control. When FileCount is 0, the loop breaks at once
					// and nothing is created.
					for (int i = 0; i <= this.findSPSO.SelectedItems.Count; i++)
					{
						if ((this.findSPSO.SelectedItems.Count == i && findSPSO.SelectedItems.Count > 0) || FileCount == 0)
						{ 
							break;
						}
					
						if (this.findSPSO.SelectedItems.Count != 0)
						{
							SelectedItem item = this.findSPSO.SelectedItems.Item(i);
							// Each selected item replaces mSPSOGuid and clears mVisitGuid, which
							// is then recomputed from the order below.
							mSPSOGuid = item.GuidKey;
							mVisitGuid = Guid.Empty;
						}

						ObservationOrder objObservationOrder = observationOrderFactory.FindObject(mSPSOGuid);
                        if (objObservationOrder != null)
                        {
                            // The visit comes from the order itself; when the order has none, it
                            // comes from the order's VisitProcedure.
                            if (objObservationOrder.VisitUid != Guid.Empty)
                            {
                                mVisitGuid = objObservationOrder.VisitUid;
                            }
                            else
                            {
                                mVisitGuid = objObservationOrder.VisitProcedure.VisitUid;
                            }
                            // Each linked order takes the control's current document type.
                            objObservationOrder.AttachmentTypeUid = mTypeGuid;
                            // The result status is only ever raised to
                            // REVIEWED (viewed by the ordering provider), never lowered; orders already at or
                            // past it keep their status.
                            if (objObservationOrder.ResultStatusID < (Int16)ObservationOrder.ResultStatusEnum.REVIEWED)
                            {
                                objObservationOrder.ResultStatusID = (Int16)ObservationOrder.ResultStatusEnum.REVIEWED;
                            }

                            if (objObservationOrder.IsDBNullValue("CaseTypePhaseUid") && objObservationOrder.Visit != null && objObservationOrder.Visit.PatientCase != null)
                            {
                                objObservationOrder.CaseTypePhaseUid = objObservationOrder.Visit.PatientCase.CaseTypePhaseUid;
                            }

                            // Only save result date if it is actually set.
                            if (DateTime.Compare(findResultDate.DateTimeValue, new DateTime()) != 0)
                            {
                                // A DateTime equal to default (new DateTime()) means no result
                                // date was picked in findResultDate.
                                objObservationOrder.ResultDateTime = findResultDate.DateTimeValue;
                            }
                            else
                            {
                                // If not set, set result date to null - otherwise sorting doesn't work right in spread.
                                objObservationOrder.SetProperty("ResultDate", null);
                            }                           
                        }

						// Sometimes multi-select is given the same attachmentUid instead of a new one
						if (this.findSPSO.SelectedItems.Count > 1)
						{
							// With more than one selection, every pass, the first included, gets a
							// fresh relation uid. That uid is also the one passed to UpdateSpread.
							TheAttachmentUid = Guid.NewGuid();
						}

						RelAttachmentGroup objRelAttachmentGroupRecord1 = ragFactory.CreateObject(TheAttachmentUid);
						objRelAttachmentGroupRecord1.VisitUid = mVisitGuid;
						objRelAttachmentGroupRecord1.PersonUid = mPatientGuid;
						objRelAttachmentGroupRecord1.AttachmentGroupUid = TheGroupUid;
						objRelAttachmentGroupRecord1.ObservationOrderUid = mSPSOGuid;
						objRelAttachmentGroupRecord1.IncludeInSummary = checkIncludeInSummary.Checked;
						
						// ragList is created lazily and keeps collecting relations across calls.
						// DeleteAttachmentObjects counts its entries per group to decide between a
						// partial and a full delete.
						if (ragList == null)
						{ 
							ragList = ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();
						}
						ragList.Add(objRelAttachmentGroupRecord1);
						// The group and its attachments are created once per call, on the first
						// pass. Later passes only point their relations at the same
						// objAttachmentGroupRecord.
						if (!blnNewAttachmentGroup) // Record is not new...yet
						{
							objAttachmentGroupRecord = objAttachmentGroupFactory.CreateObject(TheGroupUid);
							InsertAttachmentGroup(TheGroupUid, objRelAttachmentGroupRecord1.AttachmentGroup);
							InsertAttachment(LinkToType, TheGroupUid, strGuidList);
							blnNewAttachmentGroup = true;
						}
						// Fills the second or more records with the same object
						objRelAttachmentGroupRecord1.AttachmentGroup = objAttachmentGroupRecord;
						// The first relation uses the caller's row, and each later one appends a
						// row. For example, with 3 selections, RowCount 5 and active row 4, the
						// relations go to rows 4, 5 and 6.
						if (i > 0)
						{
							// New record every time the loop goes through
							spread.ActiveSheet.RowCount++;
							TheActiveRow = spread.ActiveSheet.RowCount - 1;
						}
						UpdateSpread(TheActiveRow,
							FileCount,
							findPatient.Text,
							this.textDocumentName.Text,
                            LinkToType,
							ThePatientUid,
							TheAttachmentUid,
							TheGroupUid,
							strGuidList,
                            this.findSPSO.SelectedItems.Count);
						spread.ActiveSheet.SetTag(TheActiveRow, 0, objRelAttachmentGroupRecord1);
						
						// Only save first message, since observation orders now share message 
						if (checkGenerateApproveAttachmentMessage.Checked && msgApproveAttachment == null)
						{
							msgApproveAttachment = CreateApproveAttachmentMessage(objRelAttachmentGroupRecord1);
							objRelAttachmentGroupRecord1.Message = msgApproveAttachment;
						}
					}					
					break;

				case "Deposit":
					// A deposit relation links only the deposit and the group, with no person or
					// visit, and gets no message or order.
					objRelAttachmentGroupRecord3 = ragFactory.CreateObject();
					objRelAttachmentGroupRecord3.DepositUid = mDepositGuid;
					objRelAttachmentGroupRecord3.AttachmentGroupUid = TheGroupUid;
					objRelAttachmentGroupRecord3.AttachmentGroup = objAttachmentGroupFactory.CreateObject(TheGroupUid);
					InsertAttachmentGroup(TheGroupUid, objRelAttachmentGroupRecord3.AttachmentGroup);
					InsertAttachment(LinkToType, TheGroupUid, strGuidList);
					spread.ActiveSheet.SetTag(TheActiveRow, 0, objRelAttachmentGroupRecord3);

					break;

				default:
					break;
			}
		}
		
		
		/// <summary>
		/// Fills an AttachmentGroup from the control's inputs: its uid, its type, active state,
		/// name and notes. The name falls back to cDocLinkingCaption when the document name box is
		/// empty.
		/// </summary>
		void InsertAttachmentGroup(Guid TheGroupUid, AttachmentGroup objAttachmentGroupRecord)
		{
			objAttachmentGroupRecord.AttachmentGroupUid = TheGroupUid;
			// If control has a type > unknown (Phototype) make sure not to reset it as patient indication 'cause field is not available in the toolbar
			if (mTypeGuid != Guid.Empty && objAttachmentGroupRecord.AttachmentTypeUid != SystemGuid.AttachmentTypePatientIndication)
			{
				// When mTypeGuid is empty, the group keeps whatever type it already had.
				objAttachmentGroupRecord.AttachmentTypeUid = mTypeGuid;
			}
			objAttachmentGroupRecord.Inactive = false;
			objAttachmentGroupRecord.Name = this.textDocumentName.Text;
			if (this.textDocumentName.Text != "")
			{
				objAttachmentGroupRecord.Name = this.textDocumentName.Text;
			}
			else
			{
				objAttachmentGroupRecord.Name = cDocLinkingCaption;
			}
			objAttachmentGroupRecord.Notes = this.controlComment.Text;
		}		

		/// <summary>
		/// Builds a new Attachment with a factory-assigned uid in the given context from an
		/// attachment item's metadata. If the item's FilePath names an existing file, the content
		/// is read from disk; otherwise the item's in-memory content is used. The ink image is
		/// copied only when it is not null, and FileName is set last.
		/// </summary>
		Attachment CopyToAttachment(ControlScanDocAttachmentItem item, ObjectContext context)
		{
			AttachmentFactory factory = new AttachmentFactory(context);
			Attachment attachment = factory.CreateObject();
			
			attachment.AttachmentContentSize = item.AttachmentContentSize;
			attachment.AttachmentContentType = item.AttachmentContentType;			
			attachment.GraphicNoteUid = item.GraphicNote;
			attachment.CompressionUid = item.CompressionUid;

			attachment.ThumbnailAttachmentContent = item.ThumbnailAttachmentContent;
			attachment.ThumbnailAttachmentContentType = item.ThumbnailAttachmentContentType;
			attachment.AttachmentTypeUid = item.AttachmentTypeUid;

			attachment.DisplayOrder = item.DisplayOrder;
			attachment.FileExtension = item.FileExtension;
			attachment.FilePath = item.FilePath;
			attachment.Inactive = item.Inactive;
			attachment.Name = item.Name;
			attachment.Notes = item.Notes;
			attachment.ViewMode = item.ViewMode;
			if (File.Exists(attachment.FilePath))
			{
                // FileShare.ReadWrite lets the file be read even while another process still holds
                // it open for writing.
                using (FileStream fileStream = File.Open(attachment.FilePath, 
                                                       FileMode.Open, 
                                                       FileAccess.Read, 
                                                       FileShare.ReadWrite))
				{
			        // The buffer is sized to the whole file, and a single Read call fills it.
			        Byte[] fileByteArray = new Byte[fileStream.Length];
					fileStream.Read(fileByteArray, 0, (Int32)fileStream.Length);
					attachment.RawAttachment.AttachmentContent = fileByteArray;
					if (item.InkImage != null)
					{
						attachment.RawAttachment.InkImage = item.InkImage;
					}
			 	}
			}
			else
			{
				attachment.RawAttachment.AttachmentContent = item.AttachmentContent;
				if (item.InkImage != null)
				{
					attachment.RawAttachment.InkImage = item.InkImage;
				}
			}
			attachment.FileName = item.FileName;

			return attachment;
		}

		/// <summary>
		/// Splits strGuidList on '|' and creates one Attachment record per guid, using that same
		/// guid as the record key and linking it to TheGroupUid. Empty pieces and guids that
		/// GetAttachment cannot resolve are skipped. The objAttachmentRecord field is left holding
		/// the last record created.
		/// </summary>
		void InsertAttachment(
			string LinkToType,
			Guid TheGroupUid,
			string strGuidList
			)
		{
			// An empty list creates no attachments and queues no files for deletion.
			if (strGuidList != "")
			{
				string[] strArray;
				char[] Delimiters = new char[] { '|' };
				strArray = strGuidList.Split(Delimiters);
				for (int i = 0; i <= strArray.Length - 1; i++)
				{
					if (strArray[i] != "")
					{
						Guid guid = new Guid(strArray[i]);
						ControlScanDocAttachmentItem attachmentItem = this.GetAttachment(guid);
						if (attachmentItem != null)
						{
							attachmentItem.LinkToType = LinkToType;
							objAttachmentRecord = objAttachmentFactory.CreateObject(guid);
							objAttachmentRecord.AttachmentGroupUid = TheGroupUid;

							objAttachmentRecord.FileName = attachmentItem.FileName;
							objAttachmentRecord.FileExtension = attachmentItem.FileExtension;
                            objAttachmentRecord.Received = attachmentItem.Received;

                            // Embedded content is stored in this order: the item's in-memory bytes
                            // first, then the file on disk. Externally linked items store no bytes
                            // and get size 0; their path is kept further down instead.
                            if (!attachmentItem.LinkToExternalFile)
                            {
                                if (attachmentItem.AttachmentContent != null)
                                {
                                    objAttachmentRecord.RawAttachment.AttachmentContent = attachmentItem.AttachmentContent;
                                }
                                else if (File.Exists(attachmentItem.FilePath))
                                {
                                    using (FileStream fileStream = File.Open(attachmentItem.FilePath,
                                                                           FileMode.Open,
                                                                           FileAccess.Read,
                                                                           FileShare.ReadWrite))
                                    {
                                        if (fileStream != null)
                                        {
                                            Byte[] fileByteArray = new Byte[fileStream.Length];
                                            fileStream.Read(fileByteArray, 0, (Int32)fileStream.Length);
                                            objAttachmentRecord.RawAttachment.AttachmentContent = fileByteArray;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                objAttachmentRecord.AttachmentContentSize = 0;
                            }
							objAttachmentRecord.AttachmentContentType = attachmentItem.AttachmentContentType;

							// The dot is added only to the item, after the record has already
							// taken the content type. For "jpg", the record keeps "jpg", the item
							// becomes ".jpg", and ".jpg" is what the image check below compares.
							if (!Uty.IsStringEmpty(attachmentItem.AttachmentContentType) && attachmentItem.AttachmentContentType.Substring(0, 1) != ".")
							{
								attachmentItem.AttachmentContentType = "." + attachmentItem.AttachmentContentType;
							}

							String attachmentContentType = null;
							if (!Uty.IsStringEmpty(attachmentItem.AttachmentContentType))
							{
								attachmentContentType = attachmentItem.AttachmentContentType.ToLower();
							}
							// Thumbnails are copied only for these image extensions. The value is
							// lowercased first, so "JPG" also matches.
							if (attachmentContentType == ".tif" || attachmentContentType == ".tiff"
								|| attachmentContentType == ".bmp" || attachmentContentType == ".gif"
								|| attachmentContentType == ".jpg" || attachmentContentType == ".jpeg"
								|| attachmentContentType == ".png" || attachmentContentType == ".ico"
								|| attachmentContentType == ".emf" || attachmentContentType == ".wmf")
							{
								objAttachmentRecord.ThumbnailAttachmentContent = attachmentItem.ThumbnailAttachmentContent;
								objAttachmentRecord.ThumbnailAttachmentContentType = attachmentItem.ThumbnailAttachmentContentType;
							}
							// DisplayOrder is the 1-based position within the split array,
							// counting empty pieces. For "|a", the guid "a" sits at index 1 and
							// gets DisplayOrder 2.
							objAttachmentRecord.DisplayOrder = i + 1;

							objAttachmentRecord.RawAttachment.InkImage = attachmentItem.InkImage;

							if (!String.IsNullOrEmpty(attachmentItem.FilePath) && attachmentItem.LinkToExternalFile)
							{
								objAttachmentRecord.FilePath = attachmentItem.FilePath;
								objAttachmentRecord.FileName = attachmentItem.FileName;
								objAttachmentRecord.FileExtension = attachmentItem.FileExtension;
							}
							objAttachmentRecord.Name = attachmentItem.Name;
							objAttachmentRecord.Notes = attachmentItem.Notes;
							objAttachmentRecord.Inactive = attachmentItem.Inactive;
							objAttachmentRecord.ViewMode = attachmentItem.ViewMode;

							// only update approved data if linking to non-Photo; Photo link type can be added retro-actively to an existing Attachment which can cause errors - ApprovedDate isn't needed for photos anyways
							if (LinkToType != "Photo")
							{
								// An ApprovedDate equal to default means the item was never
								// approved. Otherwise the record's existing approval is reused, or
								// a new one is created, and it receives the approval date and
								// user.
								if (DateTime.Compare(attachmentItem.ApprovedDate, new DateTime()) != 0)
								{
                                    AttachmentApproval objAttachmentApprovalRecord = objAttachmentRecord.AttachmentApprovalAttachment;
                                    if (objAttachmentApprovalRecord == null)
                                    {
                                        AttachmentApprovalFactory objAttachmentApprovalFactory = new AttachmentApprovalFactory(objAttachmentRecord.Context);
                                        objAttachmentApprovalRecord = objAttachmentApprovalFactory.CreateObject(objAttachmentRecord);
                                    }
                                    objAttachmentApprovalRecord.ApprovedDate = attachmentItem.ApprovedDate;
                                    objAttachmentApprovalRecord.ApprovedByUserPRMUid = attachmentItem.ApprovedByUserPRMUid;
								}
							}
                        }
						 
                        // When DeleteSourceFiles equals 0, the path of a source file that still
                        // exists is added to DeleteFileList. This check runs for every resolved
                        // item, whether its content was embedded or linked.
                        if (attachmentItem != null && DeleteSourceFiles == 0 && File.Exists(attachmentItem.FilePath))
                        {
                            this.DeleteFileList.Add(attachmentItem.FilePath);
                        }
					}
				}
			}
		}
        #endregion

        #region Delete

        /// <summary>
        /// Reverses InsertAttachmentObjects. For Photo it clears the person's photo and deletes the
        /// group and its relation. For SPSO groups shared by several relations it removes only this
        /// relation. In every other case it deletes the whole group, the approval message and the
        /// relation.
        /// </summary>
        private void DeleteAttachmentObjects(
            string LinkToType,
            Guid ThePatientUid,
            Guid TheAttachmentUid,
            Guid TheGroupUid,
            string AttachmentGuidList,
            RelAttachmentGroup rag = null)
        {
            Neo.Core.IEntityObjectList<RelAttachmentGroup> ragListAttachmentGroup = null;

            if (ragList != null)
            {
                // These are the relations inserted during this session that share the group. Their
                // count decides whether other SPSO links still need the group.
                ragListAttachmentGroup = ragList.Find("AttachmentGroupUid = {0}", TheGroupUid);
            }
            if (LinkToType == "Photo")
            {
                Person PersonRecord = objectContext.GetObjectFromTable("Person", ThePatientUid) as cyviRix.Prm.BusinessObject.Person;
                // The rag argument is replaced by the relation keyed on TheAttachmentUid, matching
                // how the Photo insert created it.
                rag = objectContext.GetObjectFromTable("RelAttachmentGroup", TheAttachmentUid) as cyviRix.Prm.BusinessObject.RelAttachmentGroup;

                if (PersonRecord != null)
                {
                    PersonRecord.PhotoAttachmentUid = Guid.Empty;
                }
                DeleteAttachmentGroup(TheGroupUid, AttachmentGuidList);
                rag.Delete();
            }
            else
            {
                // When ragList is null the count defaults to 1, so the code falls through to the
                // full delete.
                int ragRecordCount = 1;
                if (ragListAttachmentGroup != null)
                {
                    ragRecordCount = ragListAttachmentGroup.Count;
                }

                // Several SPSO relations share this group, so only the given relation is removed
                // and the group and its attachments stay. Nothing is removed here unless the
                // caller passes rag, which is then reloaded by TheAttachmentUid.
                if (LinkToType == "SPSO" && ragRecordCount > 1)
                {
                    if (rag != null)
                    {
                        rag = ragFactory.FindObject(TheAttachmentUid);
                        // The IsDeleted check skips messages that were already deleted, so one is
                        // not notified and deleted twice.
                        if (rag.HasApprovalMessage && rag.Message != null && !rag.Message.IsDeleted)
                        {
                            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(cyviRix.Prm.BusinessObject.Message), rag.MessageUid);
                            rag.Message.Delete();
                        }

                        if (rag.ObservationOrderUid != Guid.Empty)
                        {
                            this.EmptyObservationOrderAttachmentTypeUid(rag.ObservationOrderUid);

                            // Every row whose column 8 holds this group uid has its multiple-SPSO
                            // count lowered by one, but never below 1; a count of 3 becomes 2, and
                            // 1 stays 1.
                            for (int i = 0; i < this.spdScanDoc_Sheet1.RowCount; i++)
                            {
                                if (this.spread.ActiveSheet.Cells[i, 8].Text == rag.AttachmentGroupUid.ToString())
                                {
                                    int intemp = Convert.ToInt32(this.spread.ActiveSheet.Cells[i, cColumnMultipleSPSO].Text);
                                    if (intemp > 1)
                                    {
                                        intemp--;
                                        this.spread.ActiveSheet.SetValue(i, cColumnMultipleSPSO, intemp);
                                    }
                                }
                            }
                        }
                        if (ragList != null)
                        {
                            // Removing the relation from ragList lowers the count that the next
                            // delete for this group will see.
                            ragList.Remove(rag);
                        }
                        rag.Delete();
                    }
                }
                else
                {
                    if (rag == null)
                    {
                        // When the caller passes no relation, the first one found for the group is
                        // used.
                        rag = ragFactory.FindFirst("AttachmentGroupUid = {0}", TheGroupUid);
                    }

                    // The group and its attachments are deleted before the relation; if no
                    // relation is found, only the group is removed.
                    DeleteAttachmentGroup(TheGroupUid, AttachmentGuidList);
                    if (rag != null)
                    {
                        if (rag.HasApprovalMessage && rag.Message != null && !rag.Message.IsDeleted)
                        {
                            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(cyviRix.Prm.BusinessObject.Message), rag.MessageUid);
                            rag.Message.Delete();
                        }

                        if (rag.ObservationOrderUid != Guid.Empty)
                        {
                            this.EmptyObservationOrderAttachmentTypeUid(rag.ObservationOrderUid);
                        }
                        if (ragList != null)
                        {
                            ragList.Remove(rag);
                        }
                        rag.Delete();
                    }
                }
            }
        } 
        #endregion
    }
}
