using System;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides a strong-typed base class for <see cref="Attachment" />.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AttachmentBase : Neo.Framework.EntityObject<Attachment>
	{
		private readonly ClinicCenterAttachmentRelation _ClinicCenterAttachmentAttachment;
		private readonly HIEPatientDocumentRelation _HIEPatientDocumentAttachment;
		private readonly ListEduFormRelation _ListEduFormAttachment;
		private readonly PersonRelation _PersonPhotoAttachment;
		private readonly PersonInsurancePlanRelation _PersonInsurancePlanInsuranceCardAttachment;
		private readonly ProviderAttachmentRelation _ProviderAttachmentAttachment;
		private readonly RelMessageVoiceAttachmentRelation _RelMessageVoiceAttachmentAttachment;
		private readonly StatementBatchDetailRelation _StatementBatchDetailAttachment;
		private readonly UnlinkedDocumentRelation _UnlinkedDocumentAttachment;
		private readonly VisitCompleteNoteRelation _VisitCompleteNoteAttachment;
		private readonly VisitTranscriptionRelation _VisitTranscriptionAttachment;

		/// <summary>
		/// Internal constructor for base class initialization and Neo internal use.
		/// </summary>
		public AttachmentBase(DataRow row, ObjectContext context): base(row, context)
		{
			// Defaults are filled only for a newly created row and only where the column is still
			// DBNull, so values the caller put in the row before construction are kept. A row
			// loaded from the database is never touched here. All writes run under the table's
			// write lock, so other threads never see a half-initialised row.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				// A new attachment gets its own identity at once. Later relations keyed on
				// AttachmentUid (approval, voice, raw content) can therefore be resolved before
				// the row is saved.
				if (Row["AttachmentUid"] == DBNull.Value) Row["AttachmentUid"] = Guid.NewGuid();
				if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
				// 2 is ViewModes.FitWidth. Changing this literal changes the default view of every
				// new attachment, so keep it in step with the enum below.
				if (Row["ViewMode"] == DBNull.Value) Row["ViewMode"] = 2;
				// PrintingOptions must not stay DBNull because IsComplete requires it. Any
				// replacement default has to be a non-null integer.
				if (Row["PrintingOptions"] == DBNull.Value) Row["PrintingOptions"] = 7;
				// Inactive, UserDefined and StrikeOut are also required by IsComplete. Removing
				// one of these defaults leaves a new entity incomplete until the caller sets that
				// column.
				if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				if (Row["Received"] == DBNull.Value) Row["Received"] = false;
				// The timestamp is stored in UTC. The LastModifiedDate getter converts it to local
				// time on read, so this value must not be converted to local before it is stored.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				if (Row["StrikeOut"] == DBNull.Value) Row["StrikeOut"] = false;
				});

			// Each relation object is built once and kept in a readonly field. The matching public
			// property always returns that same instance. The two System.Data.Rule arguments
			// differ from relation to relation (None, Cascade, SetNull), so copy them per relation
			// rather than in bulk.
			_ClinicCenterAttachmentAttachment = new ClinicCenterAttachmentRelation(this, "ClinicCenterAttachmentAttachment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ClinicCenterAttachment>("ClinicCenterAttachmentAttachment", EntityMap.GetRelationInfo("ClinicCenterAttachmentAttachment"), _ClinicCenterAttachmentAttachment);
			_HIEPatientDocumentAttachment = new HIEPatientDocumentRelation(this, "HIEPatientDocumentAttachment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<HIEPatientDocument>("HIEPatientDocumentAttachment", EntityMap.GetRelationInfo("HIEPatientDocumentAttachment"), _HIEPatientDocumentAttachment);
			// ListEduFormAttachment is the only relation here built with Cascade in both Rule
			// arguments. Changing either one changes what happens to the linked rows when this
			// attachment changes.
			_ListEduFormAttachment = new ListEduFormRelation(this, "ListEduFormAttachment", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
			AddRelation<ListEduForm>("ListEduFormAttachment", EntityMap.GetRelationInfo("ListEduFormAttachment"), _ListEduFormAttachment);
			// The photo and insurance-card relations use SetNull as the second rule. The linked
			// Person or PersonInsurancePlan keeps existing, with its reference cleared, instead of
			// being removed along with this row.
			_PersonPhotoAttachment = new PersonRelation(this, "PersonPhotoAttachment", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation<Person>("PersonPhotoAttachment", EntityMap.GetRelationInfo("PersonPhotoAttachment"), _PersonPhotoAttachment);
			_PersonInsurancePlanInsuranceCardAttachment = new PersonInsurancePlanRelation(this, "PersonInsurancePlanInsuranceCardAttachment", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation<PersonInsurancePlan>("PersonInsurancePlanInsuranceCardAttachment", EntityMap.GetRelationInfo("PersonInsurancePlanInsuranceCardAttachment"), _PersonInsurancePlanInsuranceCardAttachment);
			_ProviderAttachmentAttachment = new ProviderAttachmentRelation(this, "ProviderAttachmentAttachment", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ProviderAttachment>("ProviderAttachmentAttachment", EntityMap.GetRelationInfo("ProviderAttachmentAttachment"), _ProviderAttachmentAttachment);
			_RelMessageVoiceAttachmentAttachment = new RelMessageVoiceAttachmentRelation(this, "RelMessageVoiceAttachmentAttachment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelMessageVoiceAttachment>("RelMessageVoiceAttachmentAttachment", EntityMap.GetRelationInfo("RelMessageVoiceAttachmentAttachment"), _RelMessageVoiceAttachmentAttachment);
			_StatementBatchDetailAttachment = new StatementBatchDetailRelation(this, "StatementBatchDetailAttachment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<StatementBatchDetail>("StatementBatchDetailAttachment", EntityMap.GetRelationInfo("StatementBatchDetailAttachment"), _StatementBatchDetailAttachment);
			_UnlinkedDocumentAttachment = new UnlinkedDocumentRelation(this, "UnlinkedDocumentAttachment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<UnlinkedDocument>("UnlinkedDocumentAttachment", EntityMap.GetRelationInfo("UnlinkedDocumentAttachment"), _UnlinkedDocumentAttachment);
			_VisitCompleteNoteAttachment = new VisitCompleteNoteRelation(this, "VisitCompleteNoteAttachment", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<VisitCompleteNote>("VisitCompleteNoteAttachment", EntityMap.GetRelationInfo("VisitCompleteNoteAttachment"), _VisitCompleteNoteAttachment);
			_VisitTranscriptionAttachment = new VisitTranscriptionRelation(this, "VisitTranscriptionAttachment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<VisitTranscription>("VisitTranscriptionAttachment", EntityMap.GetRelationInfo("VisitTranscriptionAttachment"), _VisitTranscriptionAttachment);
			// These seven relations are registered without a typed relation object and have no
			// field. They are reached through the Uid columns and the GetRelatedObject-based
			// properties further down.
			AddRelation("AttachmentGroup", EntityMap.GetRelationInfo("AttachmentGroup"));
			AddRelation("AttachmentType", EntityMap.GetRelationInfo("AttachmentType"));
			AddRelation("CDASection", EntityMap.GetRelationInfo("CDASection"));
			AddRelation("Compression", EntityMap.GetRelationInfo("Compression"));
			AddRelation("ConsentForm", EntityMap.GetRelationInfo("ConsentForm"));
			AddRelation("FormattingTemplate", EntityMap.GetRelationInfo("FormattingTemplate"));
			AddRelation("GraphicNote", EntityMap.GetRelationInfo("GraphicNote"));
			// The approval, voice and raw relations are keyed on this entity's own AttachmentUid.
			// Their properties therefore use GetInverseRelatedObject rather than GetRelatedObject.
			AddRelation<AttachmentApproval>("AttachmentApprovalAttachment", EntityMap.GetRelationInfo("AttachmentApprovalAttachment"), new ObjectRelationBase<AttachmentApproval>(this, "AttachmentApprovalAttachment", Rule.None, Rule.Cascade));
			// VoiceAttachmentAttachment is the only inverse relation that cascades in both Rule
			// arguments.
			AddRelation<VoiceAttachment>("VoiceAttachmentAttachment", EntityMap.GetRelationInfo("VoiceAttachmentAttachment"), new ObjectRelationBase<VoiceAttachment>(this, "VoiceAttachmentAttachment", Rule.Cascade, Rule.Cascade));
			AddRelation<RawAttachment>("RawAttachmentAttachment", EntityMap.GetRelationInfo("RawAttachmentAttachment"), new ObjectRelationBase<RawAttachment>(this, "RawAttachmentAttachment", Rule.None, Rule.None));
		}

		/// <summary>
		/// Returns the type-specific string value of the AttachmentUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid AttachmentUid { 
			get { return GetRowValue<System.Guid>("AttachmentUid"); }
			// The third argument is true here and on PrintingOptions, Inactive, LastModifiedDate,
			// UserDefined and StrikeOut, and false on every other column. Keep it consistent with
			// how the column is treated elsewhere, because the flag is passed straight to the base
			// class.
			set { SetRowValue<System.Guid>("AttachmentUid", value, true); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the AttachmentGroupUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid AttachmentGroupUid { 
			get { return GetRowValue<System.Guid>("AttachmentGroupUid"); }
			set { SetRowValue<System.Guid>("AttachmentGroupUid", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the AttachmentTypeUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid AttachmentTypeUid { 
			get { return GetRowValue<System.Guid>("AttachmentTypeUid"); }
			set { SetRowValue<System.Guid>("AttachmentTypeUid", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the AttachmentContentType property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string AttachmentContentType { 
			get { return GetRowValue<string>("AttachmentContentType"); }
			set { SetRowValue<string>("AttachmentContentType", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the AttachmentContentSize property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual int AttachmentContentSize { 
			get { return GetRowValue<int>("AttachmentContentSize"); }
			set { SetRowValue<int>("AttachmentContentSize", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific nullable value of the AttachmentContentSize property.
		/// </summary>
		/// <returns>The Int32? representation of the property value.</returns>
		public virtual int? AttachmentContentSizeNull { 
			// Any-null check and typed read happen under one read lock. A DBNull column yields
			// null instead of whatever default GetRowValue would give for a missing int.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["AttachmentContentSize"]; return (val == DBNull.Value ? (int?)null : AttachmentContentSize); }); }
			// Passing null writes DBNull directly. Any other value goes through the typed setter,
			// so both paths end in the same column.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["AttachmentContentSize"] = DBNull.Value; else AttachmentContentSize = (int)value; }); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the CompressionUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid CompressionUid { 
			get { return GetRowValue<System.Guid>("CompressionUid"); }
			set { SetRowValue<System.Guid>("CompressionUid", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the UncompressedAttachmentContentSize property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual int UncompressedAttachmentContentSize { 
			get { return GetRowValue<int>("UncompressedAttachmentContentSize"); }
			set { SetRowValue<int>("UncompressedAttachmentContentSize", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific nullable value of the UncompressedAttachmentContentSize property.
		/// </summary>
		/// <returns>The Int32? representation of the property value.</returns>
		public virtual int? UncompressedAttachmentContentSizeNull { 
			// Same pattern as AttachmentContentSizeNull. Null in the row maps to null here, never
			// to 0.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["UncompressedAttachmentContentSize"]; return (val == DBNull.Value ? (int?)null : UncompressedAttachmentContentSize); }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["UncompressedAttachmentContentSize"] = DBNull.Value; else UncompressedAttachmentContentSize = (int)value; }); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the ThumbnailAttachmentContent property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual byte[] ThumbnailAttachmentContent { 
			// The byte array is handed over as stored. Nothing in this property copies it.
			get { return GetRowValue<byte[]>("ThumbnailAttachmentContent"); }
			set { SetRowValue<byte[]>("ThumbnailAttachmentContent", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the ThumbnailAttachmentContentType property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string ThumbnailAttachmentContentType { 
			get { return GetRowValue<string>("ThumbnailAttachmentContentType"); }
			set { SetRowValue<string>("ThumbnailAttachmentContentType", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the DisplayOrder property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual int DisplayOrder { 
			get { return GetRowValue<int>("DisplayOrder"); }
			set { SetRowValue<int>("DisplayOrder", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific nullable value of the DisplayOrder property.
		/// </summary>
		/// <returns>The Int32? representation of the property value.</returns>
		public virtual int? DisplayOrderNull { 
			// A new entity gets DisplayOrder 0 from the constructor, so this returns null only if
			// the column was cleared afterwards or the row was loaded that way.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["DisplayOrder"]; return (val == DBNull.Value ? (int?)null : DisplayOrder); }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["DisplayOrder"] = DBNull.Value; else DisplayOrder = (int)value; }); }
		}

		/// <summary>
		/// Returns the strongly-typed value of the ViewMode property.
		/// </summary>
		/// <returns>The ViewModes representation of the property value.</returns>
		public virtual ViewModes ViewMode { 
			// ViewModes is backed by short, so the column is read and written as that enum, not as
			// int.
			get { return GetRowValue<ViewModes>("ViewMode"); }
			set { SetRowValue<ViewModes>("ViewMode", value, false); }
		}

		/// <summary>
		/// Returns the type-specific nullable value of the ViewMode property.
		/// </summary>
		/// <returns>The ViewModes? representation of the property value.</returns>
		public virtual ViewModes? ViewModeNull { 
			// Null is possible only if the column was cleared through this property or
			// SetProperty, or the row came from the database with no value, since new rows default
			// to FitWidth.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["ViewMode"]; return (val == DBNull.Value ? (ViewModes?)null : ViewMode); }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ViewMode"] = DBNull.Value; else ViewMode = (ViewModes)value; }); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the PrintingOptions property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual int PrintingOptions { 
			// PrintingOptions has no nullable companion. Clearing it is possible only through
			// SetProperty with null, which leaves the entity failing IsComplete.
			get { return GetRowValue<int>("PrintingOptions", true); }
			set { SetRowValue<int>("PrintingOptions", value, true); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the GraphicNoteUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid GraphicNoteUid { 
			get { return GetRowValue<System.Guid>("GraphicNoteUid"); }
			set { SetRowValue<System.Guid>("GraphicNoteUid", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the ConsentFormUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid ConsentFormUid { 
			get { return GetRowValue<System.Guid>("ConsentFormUid"); }
			set { SetRowValue<System.Guid>("ConsentFormUid", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the ConsentFormHash property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual byte[] ConsentFormHash { 
			get { return GetRowValue<byte[]>("ConsentFormHash"); }
			set { SetRowValue<byte[]>("ConsentFormHash", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the ConsentFormSignature property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string ConsentFormSignature { 
			get { return GetRowValue<string>("ConsentFormSignature"); }
			set { SetRowValue<string>("ConsentFormSignature", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the ConsentFormSignatureHash property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual byte[] ConsentFormSignatureHash { 
			get { return GetRowValue<byte[]>("ConsentFormSignatureHash"); }
			set { SetRowValue<byte[]>("ConsentFormSignatureHash", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the FilePath property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string FilePath { 
			get { return GetRowValue<string>("FilePath"); }
			set { SetRowValue<string>("FilePath", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the FileName property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string FileName { 
			get { return GetRowValue<string>("FileName"); }
			set { SetRowValue<string>("FileName", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the FileExtension property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string FileExtension { 
			get { return GetRowValue<string>("FileExtension"); }
			set { SetRowValue<string>("FileExtension", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the FileDate property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual DateTime FileDate { 
			// FileDate is stored in UTC and returned in local time. DateTime.MinValue is passed
			// through unconverted so the "no date" sentinel does not shift by the time-zone
			// offset, for example to a value before MinValue in zones east of UTC.
			get { DateTime val = GetRowValue<DateTime>("FileDate"); return (val == DateTime.MinValue ? val : val.ToLocalTime()); }
			// The mirror of the getter: non-MinValue values are converted to UTC before storage
			// and MinValue is stored as is. A value whose Kind is already Utc is left unchanged by
			// ToUniversalTime.
			set { DateTime local = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("FileDate", (local == DateTime.MinValue ? (DateTime)local : ((DateTime)local).ToUniversalTime()), false); }
		}
		
		/// <summary>
		/// Returns the type-specific nullable value of the FileDate property.
		/// </summary>
		/// <returns>The DateTime? representation of the property value.</returns>
		public virtual DateTime? FileDateNull { 
			// A DBNull column yields null. A stored value goes through FileDate, so the local-time
			// conversion applies here too.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["FileDate"]; return (val == DBNull.Value ? (DateTime?)null : FileDate); }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["FileDate"] = DBNull.Value; else FileDate = (DateTime)value; }); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the Name property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string Name { 
			get { return GetRowValue<string>("Name"); }
			set { SetRowValue<string>("Name", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the Notes property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string Notes { 
			get { return GetRowValue<string>("Notes"); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the Inactive property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual bool Inactive { 
			// Inactive is one of the columns IsComplete requires. The constructor defaults it to
			// false.
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the Received property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual bool Received { 
			get { return GetRowValue<bool>("Received"); }
			set { SetRowValue<bool>("Received", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific nullable value of the Received property.
		/// </summary>
		/// <returns>The Boolean? representation of the property value.</returns>
		public virtual bool? ReceivedNull { 
			// Received defaults to false on new rows, so null here means the column was cleared
			// explicitly or the row was loaded without a value.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["Received"]; return (val == DBNull.Value ? (bool?)null : Received); }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["Received"] = DBNull.Value; else Received = (bool)value; }); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the LastModifiedDate property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual DateTime LastModifiedDate { 
			// Read and write follow the same UTC-stored, local-returned rule as FileDate, with the
			// DateTime.MinValue sentinel left unconverted.
			get { DateTime val = GetRowValue<DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue ? val : val.ToLocalTime()); }
			set { DateTime local = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (local == DateTime.MinValue ? (DateTime)local : ((DateTime)local).ToUniversalTime()), true); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the LastModifiedByUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Returns the type-specific string value of the UserDefined property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual short UserDefined { 
			// UserDefined is a short column. Values given through SetProperty are converted to
			// short, so out-of-range input fails there with an overflow.
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the StrikeOut property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual bool StrikeOut { 
			get { return GetRowValue<bool>("StrikeOut", true); }
			set { SetRowValue<bool>("StrikeOut", value, true); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the StrikeOutNotes property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string StrikeOutNotes { 
			get { return GetRowValue<string>("StrikeOutNotes"); }
			set { SetRowValue<string>("StrikeOutNotes", value, false); }
		}

		/// <summary>
		/// Returns the type-specific string value of the IntermediateData property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual string IntermediateData { 
			// HandleLargeProperty runs before every read and every write of this column, both here
			// and when GetProperty or SetProperty go through this property. Keep that call first
			// if the accessor is changed.
			get { HandleLargeProperty("IntermediateData"); return GetRowValue<string>("IntermediateData"); }
			set { HandleLargeProperty("IntermediateData"); SetRowValue<string>("IntermediateData", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the FormattingTemplateUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid FormattingTemplateUid { 
			get { return GetRowValue<System.Guid>("FormattingTemplateUid"); }
			set { SetRowValue<System.Guid>("FormattingTemplateUid", value, false); }
		}
		
		/// <summary>
		/// Returns the type-specific string value of the CDASectionUid property.
		/// </summary>
		/// <returns>The String representation of the property value.</returns>
		public virtual System.Guid CDASectionUid { 
			get { return GetRowValue<System.Guid>("CDASectionUid"); }
			set { SetRowValue<System.Guid>("CDASectionUid", value, false); }
		}


		/// <summary>
		/// Returns the <see cref="AttachmentGroup" /> object via the "AttachmentGroup" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual AttachmentGroup AttachmentGroup { 
			// The raw column is read under the lock and the lookup happens after the lock is
			// released. A DBNull foreign key gives null without any lookup. The name passed to
			// GetRelatedObject is the target type name, which for several relations below differs
			// from the name given to AddRelation.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentGroupUid"]); return (val == DBNull.Value ? null : (AttachmentGroup)GetRelatedObject("AttachmentGroup", val)); }
			// Setting the related object writes its AttachmentGroupUid into this row's
			// AttachmentGroupUid column. The plain and Preferred setters are identical.
			set { SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid"); }
		}

		/// <summary>
		/// Returns the <see cref="AttachmentGroup" /> object via the "AttachmentGroup" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual AttachmentGroup AttachmentGroupPreferred { 
			// Unlike the plain getter, this variant keeps the read lock across the whole context
			// lookup.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["AttachmentGroupUid"]; return (val == DBNull.Value ? null : (AttachmentGroup)Context.GetObjectFromTable<AttachmentGroup>(val)); }); }
			set { SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="ListAttachmentType" /> object via the "AttachmentType" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual ListAttachmentType AttachmentType { 
			// Looked up under the name "ListAttachmentType", while the relation was registered as
			// "AttachmentType".
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"]); return (val == DBNull.Value ? null : (ListAttachmentType)GetRelatedObject("ListAttachmentType", val)); }
			set { SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ListAttachmentType" /> object via the "AttachmentType" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual ListAttachmentType AttachmentTypePreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["AttachmentTypeUid"]; return (val == DBNull.Value ? null : (ListAttachmentType)Context.GetObjectFromTable<ListAttachmentType>(val)); }); }
			set { SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="ListCDASection" /> object via the "CDASection" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual ListCDASection CDASection { 
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CDASectionUid"]); return (val == DBNull.Value ? null : (ListCDASection)GetRelatedObject("ListCDASection", val)); }
			set { SetRelatedObject(value, "CDASectionUid", "CDASectionUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ListCDASection" /> object via the "CDASection" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual ListCDASection CDASectionPreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["CDASectionUid"]; return (val == DBNull.Value ? null : (ListCDASection)Context.GetObjectFromTable<ListCDASection>(val)); }); }
			set { SetRelatedObject(value, "CDASectionUid", "CDASectionUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="ListCompression" /> object via the "Compression" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual ListCompression Compression { 
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CompressionUid"]); return (val == DBNull.Value ? null : (ListCompression)GetRelatedObject("ListCompression", val)); }
			set { SetRelatedObject(value, "CompressionUid", "CompressionUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ListCompression" /> object via the "Compression" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual ListCompression CompressionPreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["CompressionUid"]; return (val == DBNull.Value ? null : (ListCompression)Context.GetObjectFromTable<ListCompression>(val)); }); }
			set { SetRelatedObject(value, "CompressionUid", "CompressionUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="ListConsentForm" /> object via the "ConsentForm" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual ListConsentForm ConsentForm { 
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ConsentFormUid"]); return (val == DBNull.Value ? null : (ListConsentForm)GetRelatedObject("ListConsentForm", val)); }
			set { SetRelatedObject(value, "ConsentFormUid", "ConsentFormUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ListConsentForm" /> object via the "ConsentForm" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual ListConsentForm ConsentFormPreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["ConsentFormUid"]; return (val == DBNull.Value ? null : (ListConsentForm)Context.GetObjectFromTable<ListConsentForm>(val)); }); }
			set { SetRelatedObject(value, "ConsentFormUid", "ConsentFormUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="ListFormattingTemplate" /> object via the "FormattingTemplate" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual ListFormattingTemplate FormattingTemplate { 
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormattingTemplateUid"]); return (val == DBNull.Value ? null : (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", val)); }
			set { SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ListFormattingTemplate" /> object via the "FormattingTemplate" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual ListFormattingTemplate FormattingTemplatePreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["FormattingTemplateUid"]; return (val == DBNull.Value ? null : (ListFormattingTemplate)Context.GetObjectFromTable<ListFormattingTemplate>(val)); }); }
			set { SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="ListGraphicNote" /> object via the "GraphicNote" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual ListGraphicNote GraphicNote { 
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["GraphicNoteUid"]); return (val == DBNull.Value ? null : (ListGraphicNote)GetRelatedObject("ListGraphicNote", val)); }
			set { SetRelatedObject(value, "GraphicNoteUid", "GraphicNoteUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ListGraphicNote" /> object via the "GraphicNote" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual ListGraphicNote GraphicNotePreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["GraphicNoteUid"]; return (val == DBNull.Value ? null : (ListGraphicNote)Context.GetObjectFromTable<ListGraphicNote>(val)); }); }
			set { SetRelatedObject(value, "GraphicNoteUid", "GraphicNoteUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="AttachmentApproval" /> object via the "AttachmentApprovalAttachment" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual AttachmentApproval AttachmentApprovalAttachment { 
			// The key is this entity's own AttachmentUid, so the result depends on another table
			// pointing back at this row. New rows always have a key, because the constructor fills
			// AttachmentUid.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentUid"]); return (val == DBNull.Value ? null : (AttachmentApproval)GetInverseRelatedObject("AttachmentApproval", val)); }
			// The setter passes AttachmentUid on both sides, linking the two rows by this
			// attachment's identity.
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}

		/// <summary>
		/// Returns the <see cref="AttachmentApproval" /> object via the "AttachmentApprovalAttachment" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual AttachmentApproval AttachmentApprovalAttachmentPreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["AttachmentUid"]; return (val == DBNull.Value ? null : (AttachmentApproval)Context.GetObjectFromTable<AttachmentApproval>(val)); }); }
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="VoiceAttachment" /> object via the "VoiceAttachmentAttachment" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual VoiceAttachment VoiceAttachmentAttachment { 
			// Same inverse lookup as AttachmentApprovalAttachment, against VoiceAttachment.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentUid"]); return (val == DBNull.Value ? null : (VoiceAttachment)GetInverseRelatedObject("VoiceAttachment", val)); }
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}

		/// <summary>
		/// Returns the <see cref="VoiceAttachment" /> object via the "VoiceAttachmentAttachment" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual VoiceAttachment VoiceAttachmentAttachmentPreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["AttachmentUid"]; return (val == DBNull.Value ? null : (VoiceAttachment)Context.GetObjectFromTable<VoiceAttachment>(val)); }); }
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}
		
		/// <summary>
		/// Returns the <see cref="RawAttachment" /> object via the "RawAttachmentAttachment" relation. Returns Null if no relation exists.
		/// This property always loads the referenced object from the database and ignores any preferred objects.
		/// </summary>
		public virtual RawAttachment RawAttachmentAttachment { 
			// Same inverse lookup as AttachmentApprovalAttachment, against RawAttachment.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentUid"]); return (val == DBNull.Value ? null : (RawAttachment)GetInverseRelatedObject("RawAttachment", val)); }
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}

		/// <summary>
		/// Returns the <see cref="RawAttachment" /> object via the "RawAttachmentAttachment" relation. Returns Null if no relation exists.
		/// This property attempts to load any prefered entities from the context before querying the database.
		/// </summary>
		/// <value>Returns Null if no current related object and no preferred object are set.</value>
		public virtual RawAttachment RawAttachmentAttachmentPreferred { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["AttachmentUid"]; return (val == DBNull.Value ? null : (RawAttachment)Context.GetObjectFromTable<RawAttachment>(val)); }); }
			set { SetRelatedObject(value, "AttachmentUid", "AttachmentUid"); }
		}

		/// <summary>
		/// Returns the <see cref="ClinicCenterAttachmentRelation" /> object via the "ClinicCenterAttachmentAttachment" relation.
		/// </summary>
		public ClinicCenterAttachmentRelation ClinicCenterAttachmentAttachment { 
			// Always returns the instance created in the constructor, never a fresh one, so
			// callers share its state.
			get { return _ClinicCenterAttachmentAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="HIEPatientDocumentRelation" /> object via the "HIEPatientDocumentAttachment" relation.
		/// </summary>
		public HIEPatientDocumentRelation HIEPatientDocumentAttachment { 
			get { return _HIEPatientDocumentAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="ListEduFormRelation" /> object via the "ListEduFormAttachment" relation.
		/// </summary>
		public ListEduFormRelation ListEduFormAttachment { 
			get { return _ListEduFormAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="PersonRelation" /> object via the "PersonPhotoAttachment" relation.
		/// </summary>
		public PersonRelation PersonPhotoAttachment { 
			get { return _PersonPhotoAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="PersonInsurancePlanRelation" /> object via the "PersonInsurancePlanInsuranceCardAttachment" relation.
		/// </summary>
		public PersonInsurancePlanRelation PersonInsurancePlanInsuranceCardAttachment { 
			get { return _PersonInsurancePlanInsuranceCardAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="ProviderAttachmentRelation" /> object via the "ProviderAttachmentAttachment" relation.
		/// </summary>
		public ProviderAttachmentRelation ProviderAttachmentAttachment { 
			get { return _ProviderAttachmentAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="RelMessageVoiceAttachmentRelation" /> object via the "RelMessageVoiceAttachmentAttachment" relation.
		/// </summary>
		public RelMessageVoiceAttachmentRelation RelMessageVoiceAttachmentAttachment { 
			get { return _RelMessageVoiceAttachmentAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="StatementBatchDetailRelation" /> object via the "StatementBatchDetailAttachment" relation.
		/// </summary>
		public StatementBatchDetailRelation StatementBatchDetailAttachment { 
			get { return _StatementBatchDetailAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="UnlinkedDocumentRelation" /> object via the "UnlinkedDocumentAttachment" relation.
		/// </summary>
		public UnlinkedDocumentRelation UnlinkedDocumentAttachment { 
			get { return _UnlinkedDocumentAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="VisitCompleteNoteRelation" /> object via the "VisitCompleteNoteAttachment" relation.
		/// </summary>
		public VisitCompleteNoteRelation VisitCompleteNoteAttachment { 
			get { return _VisitCompleteNoteAttachment; }
		}

		/// <summary>
		/// Returns the <see cref="VisitTranscriptionRelation" /> object via the "VisitTranscriptionAttachment" relation.
		/// </summary>
		public VisitTranscriptionRelation VisitTranscriptionAttachment { 
			get { return _VisitTranscriptionAttachment; }
		}

		/// <summary>
		/// Internal method to handle null columns of the row container.
		/// Used internally for the <see cref="EntityObject.IsDBNullValue(string)"/> method.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			// The whole switch runs under one read lock. Property names not listed, including
			// relation names, return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "AttachmentUid": return (Row["AttachmentUid"] == DBNull.Value);
					case "AttachmentGroupUid": return (Row["AttachmentGroupUid"] == DBNull.Value);
					case "AttachmentTypeUid": return (Row["AttachmentTypeUid"] == DBNull.Value);
					case "AttachmentContentType": return (Row["AttachmentContentType"] == DBNull.Value);
					case "AttachmentContentSize": return (Row["AttachmentContentSize"] == DBNull.Value);
					case "CompressionUid": return (Row["CompressionUid"] == DBNull.Value);
					case "UncompressedAttachmentContentSize": return (Row["UncompressedAttachmentContentSize"] == DBNull.Value);
					case "ThumbnailAttachmentContent": return (Row["ThumbnailAttachmentContent"] == DBNull.Value);
					case "ThumbnailAttachmentContentType": return (Row["ThumbnailAttachmentContentType"] == DBNull.Value);
					case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
					case "ViewMode": return (Row["ViewMode"] == DBNull.Value);
					case "PrintingOptions": return (Row["PrintingOptions"] == DBNull.Value);
					case "GraphicNoteUid": return (Row["GraphicNoteUid"] == DBNull.Value);
					case "ConsentFormUid": return (Row["ConsentFormUid"] == DBNull.Value);
					case "ConsentFormHash": return (Row["ConsentFormHash"] == DBNull.Value);
					case "ConsentFormSignature": return (Row["ConsentFormSignature"] == DBNull.Value);
					case "ConsentFormSignatureHash": return (Row["ConsentFormSignatureHash"] == DBNull.Value);
					case "FilePath": return (Row["FilePath"] == DBNull.Value);
					case "FileName": return (Row["FileName"] == DBNull.Value);
					case "FileExtension": return (Row["FileExtension"] == DBNull.Value);
					case "FileDate": return (Row["FileDate"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "Received": return (Row["Received"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "StrikeOut": return (Row["StrikeOut"] == DBNull.Value);
					case "StrikeOutNotes": return (Row["StrikeOutNotes"] == DBNull.Value);
					case "IntermediateData": return (Row["IntermediateData"] == DBNull.Value);
					case "FormattingTemplateUid": return (Row["FormattingTemplateUid"] == DBNull.Value);
					case "CDASectionUid": return (Row["CDASectionUid"] == DBNull.Value);

					// An unknown or misspelt name reports "not null", so a caller cannot use this
					// method to detect a bad property name.
					default: return false;
				}
			});
		}
        
        /// <summary>
        /// Indicates whether the component fulfills all data constraint and property completeness (IsMandatory) for itself and all child nodes.
        /// </summary>
        public override Boolean IsComplete
        {
            get
            {
                // Only these five columns are required. Each of them except AttachmentUid is given
                // a default in the constructor, so a new entity is complete unless one of them is
                // later cleared. This getter reads the row without taking the lock that the other
                // accessors use.
                return (Row["AttachmentUid"] != DBNull.Value
                    && Row["PrintingOptions"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                    && Row["StrikeOut"] != DBNull.Value);
            }
        }
        
		/// <summary>
		/// Internal method to retrieve a property value from the row container.
		/// Used internally for the <see cref="T:EntityObject.Item[string]"/> property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Guid columns are returned as the typed value, never null, while every other nullable
			// column returns null for DBNull. Value-type results are boxed to object.
			switch (propName)
			{
				case "AttachmentUid": return AttachmentUid;
				case "AttachmentGroupUid": return AttachmentGroupUid;
				case "AttachmentTypeUid": return AttachmentTypeUid;
				case "AttachmentContentType": return (Row["AttachmentContentType"] == DBNull.Value ? null : AttachmentContentType);
				case "AttachmentContentSize": return (Row["AttachmentContentSize"] == DBNull.Value ? null : (object)AttachmentContentSize);
				case "CompressionUid": return CompressionUid;
				case "UncompressedAttachmentContentSize": return (Row["UncompressedAttachmentContentSize"] == DBNull.Value ? null : (object)UncompressedAttachmentContentSize);
				case "ThumbnailAttachmentContent": return (Row["ThumbnailAttachmentContent"] == DBNull.Value ? null : ThumbnailAttachmentContent);
				case "ThumbnailAttachmentContentType": return (Row["ThumbnailAttachmentContentType"] == DBNull.Value ? null : ThumbnailAttachmentContentType);
				case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder);
				case "ViewMode": return (Row["ViewMode"] == DBNull.Value ? null : (object)ViewMode);
				case "PrintingOptions": return (Row["PrintingOptions"] == DBNull.Value ? null : (object)PrintingOptions);
				case "GraphicNoteUid": return GraphicNoteUid;
				case "ConsentFormUid": return ConsentFormUid;
				case "ConsentFormHash": return (Row["ConsentFormHash"] == DBNull.Value ? null : ConsentFormHash);
				case "ConsentFormSignature": return (Row["ConsentFormSignature"] == DBNull.Value ? null : ConsentFormSignature);
				case "ConsentFormSignatureHash": return (Row["ConsentFormSignatureHash"] == DBNull.Value ? null : ConsentFormSignatureHash);
				case "FilePath": return (Row["FilePath"] == DBNull.Value ? null : FilePath);
				case "FileName": return (Row["FileName"] == DBNull.Value ? null : FileName);
				case "FileExtension": return (Row["FileExtension"] == DBNull.Value ? null : FileExtension);
				// Dates come back through the typed property, so callers get local time, or
				// MinValue unconverted.
				case "FileDate": return (Row["FileDate"] == DBNull.Value ? null : (object)FileDate);
				case "Name": return (Row["Name"] == DBNull.Value ? null : Name);
				case "Notes": return (Row["Notes"] == DBNull.Value ? null : Notes);
				case "Inactive": return (Row["Inactive"] == DBNull.Value ? null : (object)Inactive);
				case "Received": return (Row["Received"] == DBNull.Value ? null : (object)Received);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				case "LastModifiedByUid": return LastModifiedByUid;
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
				case "StrikeOut": return (Row["StrikeOut"] == DBNull.Value ? null : (object)StrikeOut);
				case "StrikeOutNotes": return (Row["StrikeOutNotes"] == DBNull.Value ? null : StrikeOutNotes);
				// IntermediateData is checked for DBNull first, so HandleLargeProperty is not
				// reached when the column is empty.
				case "IntermediateData": if (Row["IntermediateData"] == DBNull.Value) return null; return IntermediateData;
				case "FormattingTemplateUid": return FormattingTemplateUid;
				case "CDASectionUid": return CDASectionUid;
				// Relation names are served here as well, so the indexer can return related
				// entities alongside plain columns.
				case "AttachmentGroup": return AttachmentGroup;
				case "AttachmentType": return AttachmentType;
				case "CDASection": return CDASection;
				case "Compression": return Compression;
				case "ConsentForm": return ConsentForm;
				case "FormattingTemplate": return FormattingTemplate;
				case "GraphicNote": return GraphicNote;
				case "AttachmentApprovalAttachment": return AttachmentApprovalAttachment;
				case "VoiceAttachmentAttachment": return VoiceAttachmentAttachment;
				case "RawAttachmentAttachment": return RawAttachmentAttachment;
				// Names not handled here, including the typed relation properties such as
				// PersonPhotoAttachment, fall through to the base class.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Internal method to update a property value in the row container.
		/// Used internally for the <see cref="T:EntityObject.Item[string]"/> property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Each non-null value is converted with Convert.ChangeType to the column type, so for
			// example the string "5" becomes Int32 5. Input that cannot be converted throws from
			// ChangeType.
			switch (propName)
			{
				// For Guid columns, null becomes Guid.Empty rather than DBNull, so this path can
				// never clear the column back to null.
				case "AttachmentUid": AttachmentUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "AttachmentGroupUid": AttachmentGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "AttachmentTypeUid": AttachmentTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// For other columns, null writes DBNull directly under the write lock and bypasses
				// the typed setter.
				case "AttachmentContentType": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AttachmentContentType"] = DBNull.Value); } else { AttachmentContentType = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "AttachmentContentSize": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AttachmentContentSize"] = DBNull.Value); } else { AttachmentContentSize = (Int32)Convert.ChangeType(value, typeof(Int32)); } break;
				case "CompressionUid": CompressionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "UncompressedAttachmentContentSize": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UncompressedAttachmentContentSize"] = DBNull.Value); } else { UncompressedAttachmentContentSize = (Int32)Convert.ChangeType(value, typeof(Int32)); } break;
				case "ThumbnailAttachmentContent": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ThumbnailAttachmentContent"] = DBNull.Value); } else { ThumbnailAttachmentContent = (byte[])Convert.ChangeType(value, typeof(byte[])); } break;
				case "ThumbnailAttachmentContentType": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ThumbnailAttachmentContentType"] = DBNull.Value); } else { ThumbnailAttachmentContentType = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "DisplayOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); } else { DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32)); } break;
				// The value is converted to short, the enum's underlying type, before the cast. An
				// int such as 3 is converted to short 3 and becomes ViewModes.FitHeight, and
				// numbers outside 1 to 4 are stored without a check.
				case "ViewMode": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ViewMode"] = DBNull.Value); } else { ViewMode = (ViewModes)Convert.ChangeType(value, typeof(short)); } break;
				// Null here clears a column that IsComplete requires. The same holds for Inactive,
				// UserDefined and StrikeOut.
				case "PrintingOptions": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrintingOptions"] = DBNull.Value); } else { PrintingOptions = (Int32)Convert.ChangeType(value, typeof(Int32)); } break;
				case "GraphicNoteUid": GraphicNoteUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ConsentFormUid": ConsentFormUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ConsentFormHash": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConsentFormHash"] = DBNull.Value); } else { ConsentFormHash = (byte[])Convert.ChangeType(value, typeof(byte[])); } break;
				case "ConsentFormSignature": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConsentFormSignature"] = DBNull.Value); } else { ConsentFormSignature = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "ConsentFormSignatureHash": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConsentFormSignatureHash"] = DBNull.Value); } else { ConsentFormSignatureHash = (byte[])Convert.ChangeType(value, typeof(byte[])); } break;
				case "FilePath": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FilePath"] = DBNull.Value); } else { FilePath = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "FileName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FileName"] = DBNull.Value); } else { FileName = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "FileExtension": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FileExtension"] = DBNull.Value); } else { FileExtension = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "FileDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FileDate"] = DBNull.Value); } else { FileDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else { Name = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else { Notes = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else { Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); } break;
				case "Received": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Received"] = DBNull.Value); } else { Received = (Boolean)Convert.ChangeType(value, typeof(Boolean)); } break;
				// Same handling as FileDate. Passing null clears the timestamp even though new
				// rows always get one.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else { UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "StrikeOut": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StrikeOut"] = DBNull.Value); } else { StrikeOut = (Boolean)Convert.ChangeType(value, typeof(Boolean)); } break;
				case "StrikeOutNotes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StrikeOutNotes"] = DBNull.Value); } else { StrikeOutNotes = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "IntermediateData": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IntermediateData"] = DBNull.Value); } else { IntermediateData = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "FormattingTemplateUid": FormattingTemplateUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "CDASectionUid": CDASectionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// Unknown names are handed to the base class, which decides whether they are
				// accepted.
				default: base.SetProperty(propName, value); break;
			}
		}
		#region Strongly-typed enumeration classes

		/// <summary>
		/// Represents the strongly-typed view of legal values that may populate the 'ViewMode' property.
		/// </summary>
		public enum ViewModes : short
		{
			/// <summary>
			/// Corresponds to the short value '1'.
			/// </summary>
			Actual = 1,
			/// <summary>
			/// Corresponds to the short value '2'.
			/// </summary>
			FitWidth = 2,
			/// <summary>
			/// Corresponds to the short value '3'.
			/// </summary>
			FitHeight = 3,
			/// <summary>
			/// Corresponds to the short value '4'.
			/// </summary>
			Fit = 4
		}
		#endregion
	}
}
