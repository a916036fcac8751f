/*
 * Implements an approval-and-attachment message on top of the generated MessageAABase entity. It
 * mirrors Notes into the owning Message's Header and renders phone, approval status and attachment
 * links as HTML. It also pushes an approval out to observation orders and attachment approval
 * records. OrderActionMessage builds instances from an OrderAction XML document, and Validate
 * keeps the ElectronicSummaryOfCareReceived flag in line with the database check in IsNewPatient.
 * GetProperty and SetProperty route Notes and Approved through the overriding properties, so
 * generic property access gets the same side effects as direct access.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;

using Neo.Core;
using Neo.Core.Util;
using Neo.Database;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	public class MessageAA : MessageAABase, IMessageImpl
	{
		protected internal MessageAA(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}
		
		public override object GetProperty(string propName)
		{
			// Notes and Approved are read through the overriding properties, so a generic read of
			// Notes also falls back to the message header.
			switch (propName)
			{
				case "Notes":
					return this.Notes;
				case "Approved":
					return this.Approved;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "Notes":
					this.Notes = value as String;
					break;
				case "Approved":
					// A null Approved goes straight to the base and skips the approval side
					// effects. Any other value is converted first, so "True" or 1 become true, and
					// then runs the Approved setter.
					if (value == null)
						base.SetProperty(propName, value);
					else
						this.Approved = (bool) Convert.ChangeType(value, typeof (bool));
					break;
				default:
					base.SetProperty (propName, value);
					break;
			}
		}

		/// <summary>
		/// Builds the body as HTML in three parts: a phone line, an approval or rejection sentence,
		/// and one link per attachment in the related group. Approval wins if both flags are set,
		/// and every user value passes through HtmlText.
		/// </summary>
		public string GetContentAsHtml()
		{
			StringBuilder content = new StringBuilder();
			
			if (this.Phone != null)
			{
				content.Append("Phone: " + HtmlText(this.Phone.PhoneNumber));
				if (this.Phone.PhoneType != null)
				{
					content.Append(" (" + HtmlText(this.Phone.PhoneType) + ")");
				}
				content.Append("<br/>");
			}

			if(this.Approved)
				content.Append("Attachment was approved. ");
			else if (this.Rejected)
				content.Append("Attachment was rejected. ");
			
			if (this.RelAttachmentGroup != null && this.RelAttachmentGroup.AttachmentGroup != null)
			{
				foreach (Attachment attachment in this.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
				{
					content.Append("<br/>" + CreateHyperlinkToAttachment(attachment.FileName, attachment.AttachmentUid.ToString()) + "<br/>");
				}
			}
			
			return content.ToString();
		}

		/// <summary>
		/// The UID and the name are HTML-encoded before going into the onclick argument and the
		/// link text. A null or empty name is shown as "Attachment Item".
		/// </summary>
		private string CreateHyperlinkToAttachment(string strName, string strAttachmentUid)
		{
			if (strName == null || strName == "")
			{
				strName = "Attachment Item";
			}
			return "<a href='#' onclick='cyviRix.FNC.OpenAttachment(\"" + HtmlText(strAttachmentUid) + "\")'>" + HtmlText(strName) + "</a>";
		}

		private static string HtmlText(object value)
		{
			return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
		}

		/// <summary>
		/// True when the related observation order has an ApproveDate, or when any attachment in
		/// the related group or in the voice attachment's group is approved. Otherwise false,
		/// including when nothing is linked.
		/// </summary>
		public bool AttachmentApproved
		{
			get
			{
				if (this.RelAttachmentGroup != null)
				{
					if (this.RelAttachmentGroup.ObservationOrder != null)
					{
						if (!this.RelAttachmentGroup.ObservationOrder.IsDBNullValue("ApproveDate"))
						{
							return true;
						}
					}

					if (this.RelAttachmentGroup.AttachmentGroup != null && this.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
					{
						foreach (Attachment attachment in this.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
						{
							if (attachment.Approved)
							{
								return true;
							}
						}
					}
				}

				if (this.VoiceAttachment != null &&
					this.VoiceAttachment.Attachment != null &&
					this.VoiceAttachment.Attachment.AttachmentGroup != null &&
					this.VoiceAttachment.Attachment.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
				{
					foreach (Attachment attachment in
					         this.VoiceAttachment.Attachment.AttachmentGroup.AttachmentAttachmentGroup)
					{
						if (attachment.Approved)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Creates a new object of the same type in the given context with a fresh Guid and copies
		/// column values into it. The audit columns, UserDefined and Notes are not copied. Primary
		/// key columns are copied, replacing the fresh key, only when useExistingPrimaryKey is
		/// true.
		/// </summary>
		public IEntityObject Clone(ObjectContext objectContext, bool useExistingPrimaryKey)
		{
			EntityMap map = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.GetType(), true);

			IEntityObject newEO = objectContext.CreateObject(this.GetType(),  Guid.NewGuid());
			
			foreach (string columnName in map.Columns)
			{
				if (!columnName.Equals("LastModifiedByUid") &&
				    !columnName.Equals("LastModifiedDate") &&
				    !columnName.Equals("UserDefined") &&
				    !columnName.Equals("Notes"))
				{
					bool setPropValue = true;
					foreach (string pkColumn in map.PrimaryKeyColumns)
					{
						if (columnName.Equals(pkColumn) && !useExistingPrimaryKey)
						{
							setPropValue = false;
							break;
						}
					}
					if (setPropValue)
						newEO.SetProperty(columnName, this.GetProperty(columnName));
				}
			}

			return newEO;
		}

		public override string Notes
		{
			get
			{
				// An empty own note falls back to the owning message's Header.
				if (string.IsNullOrEmpty(base.Notes))
					return Message.Header;
				else
					return base.Notes;
			}
			set
			{
				try
				{
					base.Notes = value;

					// Text starting with {\rtf (case-insensitive, longer than five characters) is
					// kept only in this note; plain text is also copied to the message header.
					if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
					{
						return; // rich text format
					}

					EntityMap emap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
					// The header is cut to its mapped maximum size. For example, with a maximum of
					// 100, a 150-character note is stored in full here, but the header gets only
					// the first 100 characters.
					int maxLength = emap.GetPropertyMaxSize("Header");

					if (value != null && value.Length > maxLength)
						this.Message.Header = value.Substring(0, maxLength);
					else
						this.Message.Header = value;
				}
				catch (ObjectNotFoundException)
				{
				}
			}
		}

		public override bool Approved
		{
			get { return base.Approved; }
			// Setting true needs a client runtime context to supply the current user's Guid and
			// throws ApplicationException without one. Setting false only clears the flag and
			// leaves approval records and observation orders as they are.
			set
			{
				base.Approved = value;

				if (value)
				{
					ClientRuntimeContext aClientRuntimeContext = ClientRuntimeContext.CurrentRuntimeContext;

					if (aClientRuntimeContext == null)
						throw new ApplicationException(
							"Unable to retrieve client context -- are you calling this from the server?");

					SetApproved(value, aClientRuntimeContext.User.UserGuid);
				}
			}
		}

		/// <summary>
		/// Sets the flag, then stamps approvals dated today with approvedByUid through
		/// RelAttachmentGroup and VoiceAttachment. The stamping runs whatever the approved argument
		/// is. Orders that already have an ApproveDate and attachments that already have an
		/// AttachmentApproval are left untouched, so repeat calls add nothing.
		/// </summary>
		public void SetApproved(bool approved, Guid approvedByUid)
		{
			base.Approved = approved;

			if (this.RelAttachmentGroup != null)
			{
				if (this.RelAttachmentGroup.ObservationOrder != null)
				{
					if (this.RelAttachmentGroup.ObservationOrder.IsDBNullValue("ApproveDate"))
					{
						this.RelAttachmentGroup.ObservationOrder.ResultStatusID = (int)ObservationOrder.ResultStatusEnum.APPROVED;
						this.RelAttachmentGroup.ObservationOrder.ApproveProviderUid = approvedByUid;
						this.RelAttachmentGroup.ObservationOrder.ApproveDate = DateTime.Today;
				
						using (ObjectContextUnloadType oc = new ObjectContextUnloadType(this.RelAttachmentGroup.Context,
																						new Type[] {typeof (RelAttachmentGroup),
																								   typeof (ObservationOrder)}))
						{
							// Finds the other relation rows for the same person, attachment group
							// and visit that carry an observation order, so their unapproved
							// orders are approved along with this one. The ObservationOrder span
							// loads those orders in the same fetch.
							Neo.Core.Qualifiers.DynamicQualifier dq = new Neo.Core.Qualifiers.DynamicQualifier();
							dq.AppendCondition("PersonUid", this.RelAttachmentGroup.PersonUid);
							dq.AppendCondition("AttachmentGroupUid", this.RelAttachmentGroup.AttachmentGroupUid);
							dq.AppendCondition("VisitUid", this.RelAttachmentGroup.VisitUid);
							dq.AppendCondition("RelAttachmentGroupUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.NotEqual, this.RelAttachmentGroup.RelAttachmentGroupUid);
							dq.AppendCondition("ObservationOrderUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.NotEqual, Guid.Empty);
							FetchSpecification<RelAttachmentGroup> fs = new FetchSpecification<RelAttachmentGroup>(this.RelAttachmentGroup.Context);
							fs.Qualifier = dq.Qualifer;
							fs.Spans = new string[] {"ObservationOrder"};
							IEntityObjectList<RelAttachmentGroup> relAttachmentGroupList = fs.GetObjects(false);
							foreach (RelAttachmentGroup relAttachmentGroup in relAttachmentGroupList)
							{
								if (relAttachmentGroup.ObservationOrder != null && relAttachmentGroup.ObservationOrder.IsDBNullValue("ApproveDate"))
								{
									relAttachmentGroup.ObservationOrder.ResultStatusID = (int)ObservationOrder.ResultStatusEnum.APPROVED;
									relAttachmentGroup.ObservationOrder.ApproveProviderUid = approvedByUid;
									relAttachmentGroup.ObservationOrder.ApproveDate = DateTime.Today;
								}
							}
						}
					}
				}

				if (this.RelAttachmentGroup.AttachmentGroup != null && this.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
				{
					foreach (Attachment attachment in this.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
					{
						// Only attachments without an approval record get one, so approving twice
						// does not create duplicate records.
						if (attachment.AttachmentApprovalAttachment == null)
						{
							AttachmentApprovalFactory attachmentApprovalFactory =
								new AttachmentApprovalFactory(this.Context);
							AttachmentApproval attachmentApproval = attachmentApprovalFactory.CreateObject(attachment);
							attachmentApproval.ApprovedByUserPRMUid = approvedByUid;
							attachmentApproval.ApprovedDate = DateTime.Today;
						}
					}
				}
			}
			
			// Voice attachments get the same treatment, independently of whether
			// RelAttachmentGroup is set.
			if (this.VoiceAttachment != null &&
			    this.VoiceAttachment.Attachment != null &&
			    this.VoiceAttachment.Attachment.AttachmentGroup != null &&
			    this.VoiceAttachment.Attachment.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
			{
				foreach (Attachment attachment in
				         this.VoiceAttachment.Attachment.AttachmentGroup.AttachmentAttachmentGroup)
				{
					if (attachment.AttachmentApprovalAttachment == null)
					{
						AttachmentApprovalFactory attachmentApprovalFactory =
							new AttachmentApprovalFactory(this.Context);
						AttachmentApproval attachmentApproval = attachmentApprovalFactory.CreateObject(attachment);
						attachmentApproval.ApprovedByUserPRMUid = approvedByUid;
						attachmentApproval.ApprovedDate = DateTime.Today;
					}
				}
			}
		}

		/// <summary>
		/// Creates a MessageAA keyed by the given message's MessageUid and fills it from the child
		/// elements of OrderAction. Elements with missing or empty text are skipped, except Phone,
		/// whose PhoneNumber and PhoneTypeUid children are read instead. Uid text is parsed with
		/// new Guid, which throws FormatException on malformed input.
		/// </summary>
		public static MessageAA OrderActionMessage(XmlDocument doc, Message message)
		{
			MessageAAFactory messageAAFactory = new MessageAAFactory(message.Context);
			MessageAA aaMessage = messageAAFactory.CreateObject(message.MessageUid);
			
			foreach (XmlNode node in doc.SelectNodes("//OrderAction/*"))
			{
				string keyvalue = (node.SelectSingleNode("./text()") == null)
				                  	? ""
				                  	: XmlLib.Unescape(XmlLib.ValueOf(node));
				if (string.IsNullOrEmpty(keyvalue) && node.Name != "Phone")
					continue;
				
				switch (node.Name)
				{
					case "Header":
						// Header goes through the Notes setter, so the owning message's header is
						// updated too.
						aaMessage.Notes = keyvalue;
						break;
					case "RelAttachmentGroupUid":
						aaMessage.RelAttachmentGroupUid = new Guid(keyvalue);
						break;
					case "VoiceAttachmentUid":
						aaMessage.VoiceAttachmentUid = new Guid(keyvalue);
						break;
					case "Phone":
						foreach (XmlNode aNode in doc.SelectNodes("//OrderAction/Phone/*"))
						{
							if (aNode.SelectSingleNode("./text()") != null)
							{
								string keyVal = XmlLib.Unescape(XmlLib.ValueOf(aNode));
								if (string.IsNullOrEmpty(keyVal)) continue;
								
								switch (aNode.Name)
								{
									case "PhoneNumber":
										aaMessage.Phone.PhoneNumber = keyVal;
										break;
									case "PhoneTypeUid":
										aaMessage.Phone.SetPhoneType(message.Context, new Guid(keyVal));
										break;
								}
							}
						}
						break;
					default: break;
				}
			}

			return aaMessage;
		}

		/// <summary>
		/// A patient counts as new only when the procedure returns the bool false. Guid.Empty, a
		/// null result or a result that is not a bool all give false.
		/// </summary>
		private bool IsNewPatient(Guid patientUid)
		{
			if (patientUid == Guid.Empty) return false;

			DbObjectContextCommand cmd = new DbObjectContextCommand("DoesPatientHaveAnyIsEmVisits");
			
			cmd.AddParameter("@PatientUid", patientUid);
			
			object hasIsEmVisits = context.ExecuteScalar(cmd);
			
			if (hasIsEmVisits is bool)
			{
				bool isEmVisits = (bool) hasIsEmVisits;
				return !isEmVisits;
			}

			return false;
		}

		public override void Validate()
		{
			base.Validate();

			// The summary-of-care check runs only for newly created messages that carry a clinical
			// document, and only after base validation.
			if (!IsCreated || !this.HasClinicalDocument)
			{
				return;
			}
			
			SetElectronicSummaryOfCareReceivedIfNewPatient();
		}
		
		/// <summary>
		/// Makes ElectronicSummaryOfCareReceived match IsNewPatient for the message's person.
		/// Passing false, having no message, or having an empty PersonUid forces it false. Each
		/// assignment is guarded, so an unchanged value is not written again.
		/// </summary>
		public void SetElectronicSummaryOfCareReceivedIfNewPatient(bool setIfNewPatient = true)
		{
			Message message = this.Message;

			if (setIfNewPatient && message != null && message.PersonUid != Guid.Empty)
			{
				if (this.IsNewPatient(message.PersonUid))
				{
					if (!this.ElectronicSummaryOfCareReceived)
						this.ElectronicSummaryOfCareReceived = true;
				}
				else
				{
					// patient is not new, ensure flag is false
					if (this.ElectronicSummaryOfCareReceived)
						this.ElectronicSummaryOfCareReceived = false;
				}
			}
			else
			{
				if (this.ElectronicSummaryOfCareReceived)
					this.ElectronicSummaryOfCareReceived = false;
			}
		}

		/// <summary>
		/// This setter and the two after it stamp today's date only when no date is stored yet, so
		/// later calls keep the first date.
		/// </summary>
		public void SetMedicationsReconciledDateIfNotSet()
		{
			if (this.MedicationsReconciledDate != null)
				return;

			this.MedicationsReconciledDate = NeoDate.Today;
		}

		public void SetMedicationAllergiesReconciledDateIfNotSet()
		{
			if (this.MedicationAllergiesReconciledDate != null)
				return;

			this.MedicationAllergiesReconciledDate = NeoDate.Today;
		}

		public void SetProblemsReconciledDateIfNotSet()
		{
			if (this.ProblemsReconciledDate != null)
				return;

			this.ProblemsReconciledDate = NeoDate.Today;
		}

		/// <summary>
		/// Static Guid identifying this kind of message.
		/// </summary>
		public static Guid MessageType = SystemGuid.AAMessageType;
	}
}
