/*
 * Wraps one row of a joined practice-form view as a typed object that exposes its columns only
 * through getters, plus a relation wrapper and a factory that fetch such objects.
 * ViewPracticeFormBase reads each value from its DataRow through GetRowValue and converts DateTime
 * values other than DateTime.MinValue to local time. Some columns also get a ...Null property that
 * checks the row for DBNull inside Context.EntityObjectLock.PerformUsingReadLock, keyed by
 * emap.TableName. IsDBNullValue, IsComplete and GetProperty let callers that only hold a column
 * name test or read a value, mapping DBNull to null. ViewPracticeFormRelation copies related
 * objects into new lists from the context's entity map factory, and ViewPracticeFormFactory turns
 * a Guid key, a qualifier or a stored procedure name into objects or lists through its base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Each property reads the column of the same name from Row. Callers that must tell a stored
	/// DBNull apart from a default value should use IsDBNullValue, a ...Null companion or
	/// GetProperty, not the plain getter.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPracticeFormBase : EntityObject<ViewPracticeForm>
	{
		/// <summary>
		/// The row and context go straight to the base class, and every getter below reads through
		/// the Row, Context and emap it keeps.
		/// </summary>
		public ViewPracticeFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
			}
		}

		/// <summary>
		/// Guid columns have no ...Null companion, and GetProperty returns them without a DBNull
		/// check. To learn whether the key column is actually empty, call
		/// IsDBNullValue("RelPracticeFormPatientUid").
		/// </summary>
		public virtual System.Guid RelPracticeFormPatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPracticeFormPatientUid", false);
			}
		}

		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonUid", false);
			}
		}

		/// <summary>
		/// This date has no ...Null companion. IsComplete requires it to be non-DBNull, so for a
		/// complete row the getter always yields a real stored value.
		/// </summary>
		public virtual System.DateTime RelPracticeFormPatient_EffectiveDate
		{
			get
			{
				DateTime localtime = GetRowValue<System.DateTime>("RelPracticeFormPatient_EffectiveDate", true);
				// DateTime.MinValue is returned untouched so it stays the exact value callers can
				// compare against; ToLocalTime on it could move it forward in zones east of UTC.
				// Any other value goes through ToLocalTime, which treats an Unspecified kind as
				// UTC, so a stored 12:00 reads as 14:00 on a UTC+2 machine.
				return localtime == DateTime.MinValue ? localtime : localtime.ToLocalTime();
			}
		}

		/// <summary>
		/// NeoDate columns are returned as read, with no local-time conversion, unlike the DateTime
		/// columns.
		/// </summary>
		public virtual Neo.Core.NeoDate RelPracticeFormPatient_ExpirationDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("RelPracticeFormPatient_ExpirationDate", false);
			}
		}

		public virtual System.DateTime RelPracticeFormPatient_LastViewedByPortalDate
		{
			get
			{
				// The value goes through the same MinValue guard and local conversion as the
				// effective date above. The companion property below gives the nullable form.
				DateTime localtime = GetRowValue<System.DateTime>("RelPracticeFormPatient_LastViewedByPortalDate", false);
				return localtime == DateTime.MinValue ? localtime : localtime.ToLocalTime();
			}
		}

		/// <summary>
		/// The DBNull test and the read of the converted value run inside one read lock on the
		/// entity's table. The answer therefore reflects a single view of the row.
		/// </summary>
		public virtual System.Nullable<System.DateTime> RelPracticeFormPatient_LastViewedByPortalDateNull
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["RelPracticeFormPatient_LastViewedByPortalDate"];
					// A DBNull column maps to a null Nullable rather than DateTime.MinValue. This
					// lets callers tell a missing timestamp apart from a stored minimum value.
					if (obj == DBNull.Value)
						return null;
					// The value comes from the plain getter, so the nullable result is already
					// converted to local time. The inner GetRowValue call runs while the read lock
					// is still held.
					return new Nullable<System.DateTime>(this.RelPracticeFormPatient_LastViewedByPortalDate);
				});
			}
		}

		public virtual System.DateTime RelPracticeFormPatient_LastDownloadedByPortalDate
		{
			get
			{
				// The same MinValue guard and ToLocalTime conversion apply here. The companion
				// below reports DBNull as null.
				DateTime localtime = GetRowValue<System.DateTime>("RelPracticeFormPatient_LastDownloadedByPortalDate", false);
				return localtime == DateTime.MinValue ? localtime : localtime.ToLocalTime();
			}
		}

		public virtual System.Nullable<System.DateTime> RelPracticeFormPatient_LastDownloadedByPortalDateNull
		{
			get
			{ 
				// This follows the pattern of LastViewedByPortalDateNull: a DBNull check under the
				// table read lock, then the local-converted value from the plain getter.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["RelPracticeFormPatient_LastDownloadedByPortalDate"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<System.DateTime>(this.RelPracticeFormPatient_LastDownloadedByPortalDate);
				});
			}
		}

		public virtual System.DateTime RelPracticeFormPatient_LastUploadedByPortalDate
		{
			get
			{
				// The same guard and conversion apply. A MinValue result may mean either a stored
				// minimum or whatever GetRowValue yields for DBNull; the companion below settles
				// which.
				DateTime localtime = GetRowValue<System.DateTime>("RelPracticeFormPatient_LastUploadedByPortalDate", false);
				return localtime == DateTime.MinValue ? localtime : localtime.ToLocalTime();
			}
		}

		public virtual System.Nullable<System.DateTime> RelPracticeFormPatient_LastUploadedByPortalDateNull
		{
			get
			{ 
				// Null for DBNull. Otherwise the value is the local-time value from
				// RelPracticeFormPatient_LastUploadedByPortalDate.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["RelPracticeFormPatient_LastUploadedByPortalDate"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<System.DateTime>(this.RelPracticeFormPatient_LastUploadedByPortalDate);
				});
			}
		}

		public virtual System.Guid RelPracticeFormPatient_UploadedAttachmentGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPracticeFormPatient_UploadedAttachmentGroupUid", false);
			}
		}

		public virtual System.Guid PracticeFormUid
		{
			get
			{
				return GetRowValue<System.Guid>("PracticeFormUid", false);
			}
		}

		public virtual System.Guid AttachmentGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentGroupUid", false);
			}
		}

		/// <summary>
		/// Boolean flag columns other than the two MessageAA ones have no ...Null companion.
		/// GetProperty still reports their DBNull as a null bool?.
		/// </summary>
		public virtual bool ListPracticeForm_Inactive
		{
			get
			{
				return GetRowValue<bool>("ListPracticeForm_Inactive", true);
			}
		}

		public virtual System.String ListPracticeForm_Name
		{
			get
			{
				return GetRowValue<System.String>("ListPracticeForm_Name", true);
			}
		}

		public virtual System.String ListPracticeForm_Notes
		{
			get
			{
				return GetRowValue<System.String>("ListPracticeForm_Notes", false);
			}
		}

		public virtual bool AttachmentGroup_Inactive
		{
			get
			{
				return GetRowValue<bool>("AttachmentGroup_Inactive", true);
			}
		}

		public virtual System.String AttachmentGroup_Name
		{
			get
			{
				return GetRowValue<System.String>("AttachmentGroup_Name", false);
			}
		}

		public virtual bool AttachmentGroup_StrikeOut
		{
			get
			{
				return GetRowValue<bool>("AttachmentGroup_StrikeOut", true);
			}
		}

		public virtual Neo.Core.NeoDate AttachmentGroup_EffectiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("AttachmentGroup_EffectiveDate", false);
			}
		}

		public virtual System.Guid AttachmentTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentTypeUid", false);
			}
		}

		public virtual bool ListAttachmentType_Inactive
		{
			get
			{
				return GetRowValue<bool>("ListAttachmentType_Inactive", true);
			}
		}

		public virtual System.String ListAttachmentType_Name
		{
			get
			{
				return GetRowValue<System.String>("ListAttachmentType_Name", true);
			}
		}

		public virtual System.Guid AttachmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentUid", false);
			}
		}

		/// <summary>
		/// The plain getter returns an int even when the column is DBNull. Use
		/// AttachmentContentSizeNull when a missing size must differ from a stored value.
		/// </summary>
		public virtual int AttachmentContentSize
		{
			get
			{
				return GetRowValue<int>("AttachmentContentSize", false);
			}
		}

		public virtual System.Nullable<int> AttachmentContentSizeNull
		{
			get
			{ 
				// Returns null for DBNull, otherwise the value from AttachmentContentSize, both
				// read under the table read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["AttachmentContentSize"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<int>(this.AttachmentContentSize);
				});
			}
		}

		public virtual int UncompressedAttachmentContentSize
		{
			get
			{
				return GetRowValue<int>("UncompressedAttachmentContentSize", false);
			}
		}

		public virtual System.Nullable<int> UncompressedAttachmentContentSizeNull
		{
			get
			{ 
				// This is the same pattern for the uncompressed size. The two sizes are read
				// separately, so one may be null while the other is not.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["UncompressedAttachmentContentSize"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<int>(this.UncompressedAttachmentContentSize);
				});
			}
		}

		public virtual System.String Attachment_FileName
		{
			get
			{
				return GetRowValue<System.String>("Attachment_FileName", false);
			}
		}

		public virtual System.String Attachment_FileExtension
		{
			get
			{
				return GetRowValue<System.String>("Attachment_FileExtension", false);
			}
		}

		public virtual System.DateTime Attachment_FileDate
		{
			get
			{
				// The file date gets the same MinValue passthrough and local-time conversion as
				// the portal timestamps.
				DateTime localtime = GetRowValue<System.DateTime>("Attachment_FileDate", false);
				return localtime == DateTime.MinValue ? localtime : localtime.ToLocalTime();
			}
		}

		public virtual System.Nullable<System.DateTime> Attachment_FileDateNull
		{
			get
			{ 
				// Null for DBNull, otherwise the local-converted Attachment_FileDate, both read
				// under the table read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["Attachment_FileDate"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<System.DateTime>(this.Attachment_FileDate);
				});
			}
		}

		public virtual System.String Attachment_Name
		{
			get
			{
				return GetRowValue<System.String>("Attachment_Name", false);
			}
		}

		public virtual bool Attachment_Inactive
		{
			get
			{
				return GetRowValue<bool>("Attachment_Inactive", true);
			}
		}

		public virtual bool Attachment_StrikeOut
		{
			get
			{
				return GetRowValue<bool>("Attachment_StrikeOut", true);
			}
		}

		/// <summary>
		/// Unlike the other flag columns, the two MessageAA flags have nullable companions. A
		/// DBNull here therefore stands apart from an explicit false.
		/// </summary>
		public virtual bool MessageAA_Approved
		{
			get
			{
				return GetRowValue<bool>("MessageAA_Approved", false);
			}
		}

		public virtual System.Nullable<bool> MessageAA_ApprovedNull
		{
			get
			{ 
				// The DBNull check comes first, so null means the column is empty. True or false
				// comes from MessageAA_Approved.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["MessageAA_Approved"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<bool>(this.MessageAA_Approved);
				});
			}
		}

		public virtual bool MessageAA_Rejected
		{
			get
			{
				return GetRowValue<bool>("MessageAA_Rejected", false);
			}
		}

		public virtual System.Nullable<bool> MessageAA_RejectedNull
		{
			get
			{ 
				// The same pattern applies to the rejected flag. The approved and rejected
				// companions are independent, so both may be null, or both may hold a value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object obj = Row["MessageAA_Rejected"];
					if (obj == DBNull.Value)
						return null;
					return new Nullable<bool>(this.MessageAA_Rejected);
				});
			}
		}

		public virtual System.Guid AttachmentApproval_ApprovedByUserPRMUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentApproval_ApprovedByUserPRMUid", false);
			}
		}

		/// <summary>
		/// The check for a column name runs under the table read lock, and each listed name
		/// compares exactly one column of the same name against DBNull.Value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelPracticeFormPatientUid": return Row["RelPracticeFormPatientUid"] == DBNull.Value;
					case "PersonUid": return Row["PersonUid"] == DBNull.Value;
					case "RelPracticeFormPatient_EffectiveDate": return Row["RelPracticeFormPatient_EffectiveDate"] == DBNull.Value;
					case "RelPracticeFormPatient_ExpirationDate": return Row["RelPracticeFormPatient_ExpirationDate"] == DBNull.Value;
					case "RelPracticeFormPatient_LastViewedByPortalDate": return Row["RelPracticeFormPatient_LastViewedByPortalDate"] == DBNull.Value;
					case "RelPracticeFormPatient_LastDownloadedByPortalDate": return Row["RelPracticeFormPatient_LastDownloadedByPortalDate"] == DBNull.Value;
					case "RelPracticeFormPatient_LastUploadedByPortalDate": return Row["RelPracticeFormPatient_LastUploadedByPortalDate"] == DBNull.Value;
					case "RelPracticeFormPatient_UploadedAttachmentGroupUid": return Row["RelPracticeFormPatient_UploadedAttachmentGroupUid"] == DBNull.Value;
					case "PracticeFormUid": return Row["PracticeFormUid"] == DBNull.Value;
					case "AttachmentGroupUid": return Row["AttachmentGroupUid"] == DBNull.Value;
					case "ListPracticeForm_Inactive": return Row["ListPracticeForm_Inactive"] == DBNull.Value;
					case "ListPracticeForm_Name": return Row["ListPracticeForm_Name"] == DBNull.Value;
					case "ListPracticeForm_Notes": return Row["ListPracticeForm_Notes"] == DBNull.Value;
					case "AttachmentGroup_Inactive": return Row["AttachmentGroup_Inactive"] == DBNull.Value;
					case "AttachmentGroup_Name": return Row["AttachmentGroup_Name"] == DBNull.Value;
					case "AttachmentGroup_StrikeOut": return Row["AttachmentGroup_StrikeOut"] == DBNull.Value;
					case "AttachmentGroup_EffectiveDate": return Row["AttachmentGroup_EffectiveDate"] == DBNull.Value;
					case "AttachmentTypeUid": return Row["AttachmentTypeUid"] == DBNull.Value;
					case "ListAttachmentType_Inactive": return Row["ListAttachmentType_Inactive"] == DBNull.Value;
					case "ListAttachmentType_Name": return Row["ListAttachmentType_Name"] == DBNull.Value;
					case "AttachmentUid": return Row["AttachmentUid"] == DBNull.Value;
					case "AttachmentContentSize": return Row["AttachmentContentSize"] == DBNull.Value;
					case "UncompressedAttachmentContentSize": return Row["UncompressedAttachmentContentSize"] == DBNull.Value;
					case "Attachment_FileName": return Row["Attachment_FileName"] == DBNull.Value;
					case "Attachment_FileExtension": return Row["Attachment_FileExtension"] == DBNull.Value;
					case "Attachment_FileDate": return Row["Attachment_FileDate"] == DBNull.Value;
					case "Attachment_Name": return Row["Attachment_Name"] == DBNull.Value;
					case "Attachment_Inactive": return Row["Attachment_Inactive"] == DBNull.Value;
					case "Attachment_StrikeOut": return Row["Attachment_StrikeOut"] == DBNull.Value;
					case "MessageAA_Approved": return Row["MessageAA_Approved"] == DBNull.Value;
					case "MessageAA_Rejected": return Row["MessageAA_Rejected"] == DBNull.Value;
					case "AttachmentApproval_ApprovedByUserPRMUid": return Row["AttachmentApproval_ApprovedByUserPRMUid"] == DBNull.Value;
				}
			// Any name not listed, such as "Foo", returns false here. The call does not go on to
			// the base class, unlike GetProperty's default branch.
			return false;
			});
		}

		/// <summary>
		/// True only when all 15 listed columns are non-DBNull. Columns such as
		/// RelPracticeFormPatient_ExpirationDate, the portal timestamps, sizes, file fields,
		/// MessageAA flags and the approval user key may be DBNull in a complete row. Adding a
		/// required column means adding a clause here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					(Row["RelPracticeFormPatientUid"] != DBNull.Value) &&
					(Row["PersonUid"] != DBNull.Value) &&
					(Row["RelPracticeFormPatient_EffectiveDate"] != DBNull.Value) &&
					(Row["PracticeFormUid"] != DBNull.Value) &&
					(Row["AttachmentGroupUid"] != DBNull.Value) &&
					(Row["ListPracticeForm_Inactive"] != DBNull.Value) &&
					(Row["ListPracticeForm_Name"] != DBNull.Value) &&
					(Row["AttachmentGroup_Inactive"] != DBNull.Value) &&
					(Row["AttachmentGroup_StrikeOut"] != DBNull.Value) &&
					(Row["AttachmentTypeUid"] != DBNull.Value) &&
					(Row["ListAttachmentType_Inactive"] != DBNull.Value) &&
					(Row["ListAttachmentType_Name"] != DBNull.Value) &&
					(Row["AttachmentUid"] != DBNull.Value) &&
					(Row["Attachment_Inactive"] != DBNull.Value) &&
					(Row["Attachment_StrikeOut"] != DBNull.Value)
					;
			}
		}

		/// <summary>
		/// Returns a column's value by name as an object. Where a column is checked for DBNull, the
		/// result is null; otherwise it comes from the matching getter, so dates arrive already
		/// converted to local time.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns go straight through their getters without a DBNull check. An empty
				// key column yields whatever GetRowValue returns for it, never null.
				case "RelPracticeFormPatientUid": return this.RelPracticeFormPatientUid;
				case "PersonUid": return this.PersonUid;
				// The (DateTime?)null cast gives the conditional one type. Once boxed, an empty
				// column comes out as a plain null object and a filled one as a boxed DateTime.
				case "RelPracticeFormPatient_EffectiveDate": return Row["RelPracticeFormPatient_EffectiveDate"] == DBNull.Value ? (DateTime?)null : this.RelPracticeFormPatient_EffectiveDate;
				case "RelPracticeFormPatient_ExpirationDate": return Row["RelPracticeFormPatient_ExpirationDate"] == DBNull.Value ? (NeoDate?)null : this.RelPracticeFormPatient_ExpirationDate;
				case "RelPracticeFormPatient_LastViewedByPortalDate": return Row["RelPracticeFormPatient_LastViewedByPortalDate"] == DBNull.Value ? (DateTime?)null : this.RelPracticeFormPatient_LastViewedByPortalDate;
				case "RelPracticeFormPatient_LastDownloadedByPortalDate": return Row["RelPracticeFormPatient_LastDownloadedByPortalDate"] == DBNull.Value ? (DateTime?)null : this.RelPracticeFormPatient_LastDownloadedByPortalDate;
				case "RelPracticeFormPatient_LastUploadedByPortalDate": return Row["RelPracticeFormPatient_LastUploadedByPortalDate"] == DBNull.Value ? (DateTime?)null : this.RelPracticeFormPatient_LastUploadedByPortalDate;
				case "RelPracticeFormPatient_UploadedAttachmentGroupUid": return this.RelPracticeFormPatient_UploadedAttachmentGroupUid;
				case "PracticeFormUid": return this.PracticeFormUid;
				case "AttachmentGroupUid": return this.AttachmentGroupUid;
				// The bool? cast is needed because null and bool share no common type in a
				// conditional. The result is null for DBNull or a boxed bool otherwise.
				case "ListPracticeForm_Inactive": return Row["ListPracticeForm_Inactive"] == DBNull.Value ? (bool?)null : this.ListPracticeForm_Inactive;
				// String columns map DBNull to null through an Object-typed branch; a present
				// value is the string from the getter.
				case "ListPracticeForm_Name": return Row["ListPracticeForm_Name"] == DBNull.Value ? (Object)null : this.ListPracticeForm_Name;
				case "ListPracticeForm_Notes": return Row["ListPracticeForm_Notes"] == DBNull.Value ? (Object)null : this.ListPracticeForm_Notes;
				case "AttachmentGroup_Inactive": return Row["AttachmentGroup_Inactive"] == DBNull.Value ? (bool?)null : this.AttachmentGroup_Inactive;
				case "AttachmentGroup_Name": return Row["AttachmentGroup_Name"] == DBNull.Value ? (Object)null : this.AttachmentGroup_Name;
				case "AttachmentGroup_StrikeOut": return Row["AttachmentGroup_StrikeOut"] == DBNull.Value ? (bool?)null : this.AttachmentGroup_StrikeOut;
				case "AttachmentGroup_EffectiveDate": return Row["AttachmentGroup_EffectiveDate"] == DBNull.Value ? (NeoDate?)null : this.AttachmentGroup_EffectiveDate;
				case "AttachmentTypeUid": return this.AttachmentTypeUid;
				case "ListAttachmentType_Inactive": return Row["ListAttachmentType_Inactive"] == DBNull.Value ? (bool?)null : this.ListAttachmentType_Inactive;
				case "ListAttachmentType_Name": return Row["ListAttachmentType_Name"] == DBNull.Value ? (Object)null : this.ListAttachmentType_Name;
				case "AttachmentUid": return this.AttachmentUid;
				// Here the size follows the same rule as AttachmentContentSizeNull: null for
				// DBNull, otherwise the boxed int.
				case "AttachmentContentSize": return Row["AttachmentContentSize"] == DBNull.Value ? (int?)null : this.AttachmentContentSize;
				case "UncompressedAttachmentContentSize": return Row["UncompressedAttachmentContentSize"] == DBNull.Value ? (int?)null : this.UncompressedAttachmentContentSize;
				case "Attachment_FileName": return Row["Attachment_FileName"] == DBNull.Value ? (Object)null : this.Attachment_FileName;
				case "Attachment_FileExtension": return Row["Attachment_FileExtension"] == DBNull.Value ? (Object)null : this.Attachment_FileExtension;
				case "Attachment_FileDate": return Row["Attachment_FileDate"] == DBNull.Value ? (DateTime?)null : this.Attachment_FileDate;
				case "Attachment_Name": return Row["Attachment_Name"] == DBNull.Value ? (Object)null : this.Attachment_Name;
				case "Attachment_Inactive": return Row["Attachment_Inactive"] == DBNull.Value ? (bool?)null : this.Attachment_Inactive;
				case "Attachment_StrikeOut": return Row["Attachment_StrikeOut"] == DBNull.Value ? (bool?)null : this.Attachment_StrikeOut;
				case "MessageAA_Approved": return Row["MessageAA_Approved"] == DBNull.Value ? (bool?)null : this.MessageAA_Approved;
				case "MessageAA_Rejected": return Row["MessageAA_Rejected"] == DBNull.Value ? (bool?)null : this.MessageAA_Rejected;
				case "AttachmentApproval_ApprovedByUserPRMUid": return this.AttachmentApproval_ApprovedByUserPRMUid;
				// Names this view does not define go to the base class, so callers can use one
				// entry point for both view columns and inherited properties.
				default: return base.GetProperty(propName);
			}
		}
	}



	/// <summary>
	/// Wraps a named relation from a source entity to ViewPracticeForm objects. Each list method
	/// builds a new list from ObjectContext.EntityMapFactory and fills it through a base copy
	/// helper, so changing one returned list does not affect another.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPracticeFormRelation : ObjectRelationBase<ViewPracticeForm>
	{
		public ViewPracticeFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes update and delete rules to the base relation. The two-argument
		/// form leaves their choice to the base class.
		/// </summary>
		public ViewPracticeFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The new list is filled and made read-only in one base call before it is returned.
		/// Callers receive a snapshot they cannot modify through this list.
		/// </summary>
		public IEntityObjectList<ViewPracticeForm> GetReadOnlyList()
		{
			IEntityObjectList<ViewPracticeForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPracticeForm>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The list is sorted on the single named property in the given direction. Property names
		/// are those GetProperty accepts.
		/// </summary>
		public IEntityObjectList<ViewPracticeForm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPracticeForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPracticeForm>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names in order, using one direction for all of them.
		/// </summary>
		public IEntityObjectList<ViewPracticeForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPracticeForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPracticeForm>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorting is left entirely to the caller's IComparer. The comparer receives
		/// ViewPracticeForm objects.
		/// </summary>
		public IEntityObjectList<ViewPracticeForm> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewPracticeForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPracticeForm>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base Find does the filtering; this overload only casts its result to the typed list.
		/// A base result of another list type would fail the cast.
		/// </summary>
		public IEntityObjectList<ViewPracticeForm> Find(string qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ViewPracticeForm>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// The factory loads ViewPracticeForm objects from the view through the context passed to its
	/// constructor. Each single-object method takes one Guid, wrapped as a one-element key array.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPracticeFormFactory : ObjectFactoryView<ViewPracticeForm>
	{
		public ViewPracticeFormFactory(ObjectContext context) :
			base(context)
		{
		}

		public ViewPracticeForm ReplaceObject(
			System.Guid arg0)
		{
			// Calls the base ReloadObject with the Guid as the only key value, so the object is
			// fetched again rather than looked up.
			return base.ReloadObject(new Object[]{arg0});
		}

		public ViewPracticeForm FindObject(
			System.Guid arg0)
		{
			// Looks the object up by a one-element key array holding the Guid. The base class
			// decides whether this hits a cache or the store.
			return base.FindObject(new Object[]{arg0});
		}

		public IEntityObjectList<ViewPracticeForm> Find(Qualifier q)
		{
			// A pass-through to the base Find that gives the same typed list a Qualifier-based
			// query returns.
			return base.Find(q);
		}

		public IEntityObjectList<ViewPracticeForm> Find(string qualifierFormat, params Object[] parameters)
		{
			// The format string and parameters are first combined into a Qualifier by
			// Qualifier.Format. The search then runs like Find(Qualifier), for example
			// Find("PersonUid = {0}", id).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewPracticeForm> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments through the base class and
			// casts the result to the typed list.
			return (IEntityObjectList<ViewPracticeForm>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewPracticeForm> FindAllObjects()
		{
			// Returns every object the view yields, cast to the typed list.
			return (IEntityObjectList<ViewPracticeForm>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewPracticeForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
			// factory's base class. The result is cast to the typed list.
			return (IEntityObjectList<ViewPracticeForm>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
