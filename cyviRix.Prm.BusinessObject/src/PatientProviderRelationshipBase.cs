/*
 * Maps one row of the patient–provider relationship table onto a typed entity, and adds a relation
 * collection type and a factory for that entity on top of the Neo framework.
 * PatientProviderRelationshipBase reads and writes each column through GetRowValue and
 * SetRowValue, exposes the five parent rows that its foreign-key columns point to, and holds three
 * child relations built once in its constructor. GetProperty and SetProperty map string property
 * names onto those same accessors, so callers that go by name follow the same path as typed
 * callers. The parent getters, IsDBNullValue and SetProperty's null branches read or write the row
 * under the context's lock for this table. PatientProviderRelationshipFactory creates, reloads and
 * queries entities through its ObjectFactoryTable base, and PatientProviderRelationshipRelation
 * copies a relation's members into read-only, sorted or filtered lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region PatientProviderRelationshipBase
	/// <summary>
	/// Base class for PatientProviderRelationship
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientProviderRelationshipBase : EntityObject<PatientProviderRelationship>
	{
		/// <summary>
		/// Wraps an existing DataRow in the given context. When the entity is newly created, it
		/// fills any unset default columns. It then registers the child and parent relations by
		/// name, so the name-based lookups in the base class can find them.
		/// </summary>
		public PatientProviderRelationshipBase(
			DataRow row,
			Neo.Core.ObjectContext context)
			: base(
				row,
				context)
		{
			// Defaults are applied only to newly created rows. A row loaded from storage keeps
			// whatever values it already has, including DBNull.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, so readers that take the
				// read lock never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only if the column is still DBNull, so a key or
					// value set by the creator is never overwritten. For example, a row created
					// with a chosen Uid keeps that Uid. LastModifiedDate is stored as UTC, which
					// matches the conversion done in the LastModifiedDate property.
					if (row["PatientProviderRelationshipUid"] == DBNull.Value)
					{
						row["PatientProviderRelationshipUid"] = Guid.NewGuid();
					}
					if (row["Inactive"] == DBNull.Value)
					{
						row["Inactive"] = false;
					}
					if (row["LastModifiedDate"] == DBNull.Value)
					{
						row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// Creates the three child relations with update rule None. Two use delete rule Cascade
			// and the attachment-group relation uses SetNull, so this entity's children are
			// treated differently when it is deleted. The fields are readonly, so each relation
			// object lasts as long as the entity.
			_PatientReferralPatientProviderRelationship = new PatientReferralRelation(this, "PatientReferralPatientProviderRelationship", Rule.None, Rule.Cascade);
			AddRelation("PatientReferralPatientProviderRelationship", emap.GetRelationInfo("PatientReferralPatientProviderRelationship"), _PatientReferralPatientProviderRelationship);
			_RelAttachmentGroupPatientProviderRelationship = new RelAttachmentGroupRelation(this, "RelAttachmentGroupPatientProviderRelationship", Rule.None, Rule.SetNull);
			AddRelation("RelAttachmentGroupPatientProviderRelationship", emap.GetRelationInfo("RelAttachmentGroupPatientProviderRelationship"), _RelAttachmentGroupPatientProviderRelationship);
			_RelPatientProviderCDAFormattingPatientProviderRelationship = new RelPatientProviderCDAFormattingRelation(this, "RelPatientProviderCDAFormattingPatientProviderRelationship", Rule.None, Rule.Cascade);
			AddRelation("RelPatientProviderCDAFormattingPatientProviderRelationship", emap.GetRelationInfo("RelPatientProviderCDAFormattingPatientProviderRelationship"), _RelPatientProviderCDAFormattingPatientProviderRelationship);
			// The parent relations are registered without a relation object. They are resolved on
			// demand by the navigation properties below, using the matching Uid column.
			AddRelation("ProviderCareType", emap.GetRelationInfo("ProviderCareType"));
			AddRelation("ServiceSite", emap.GetRelationInfo("ServiceSite"));
			AddRelation("MedicalServicesProvider", emap.GetRelationInfo("MedicalServicesProvider"));
			AddRelation("Patient", emap.GetRelationInfo("Patient"));
			AddRelation("Provider", emap.GetRelationInfo("Provider"));
		}
		
		/// <summary>
		/// PatientProviderRelationshipUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid PatientProviderRelationshipUid
		{
			get	{
				// Returns the key column. The second argument of GetRowValue is false here and
				// true only for Inactive and LastModifiedDate.
				return (Guid)GetRowValue<Guid>("PatientProviderRelationshipUid", false);
			}
			set	{
				// Setters pass true for this key, PatientUid, Inactive and LastModifiedDate, and
				// false for the other columns. Three of those four are the columns that IsComplete
				// requires.
				SetRowValue<Guid>("PatientProviderRelationshipUid", value, true);
			}
		}
		
		/// <summary>
		/// PatientUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid PatientUid
		{
			get	{
				return (Guid)GetRowValue<Guid>("PatientUid", false);
			}
			set	{
				SetRowValue<Guid>("PatientUid", value, true);
			}
		}
		
		/// <summary>
		/// ProviderUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid ProviderUid
		{
			get	{
				return (Guid)GetRowValue<Guid>("ProviderUid", false);
			}
			set	{
				SetRowValue<Guid>("ProviderUid", value, false);
			}
		}
		
		/// <summary>
		/// MedicalServicesProviderUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid MedicalServicesProviderUid
		{
			get	{
				return (Guid)GetRowValue<Guid>("MedicalServicesProviderUid", false);
			}
			set	{
				SetRowValue<Guid>("MedicalServicesProviderUid", value, false);
			}
		}
		
		/// <summary>
		/// ProviderCareTypeUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid ProviderCareTypeUid
		{
			get	{
				return (Guid)GetRowValue<Guid>("ProviderCareTypeUid", false);
			}
			set	{
				SetRowValue<Guid>("ProviderCareTypeUid", value, false);
			}
		}
		
		/// <summary>
		/// ServiceSiteUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid ServiceSiteUid
		{
			get	{
				return (Guid)GetRowValue<Guid>("ServiceSiteUid", false);
			}
			set	{
				SetRowValue<Guid>("ServiceSiteUid", value, false);
			}
		}
		
		/// <summary>
		/// Notes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual string Notes
		{
			get	{
				return (string)GetRowValue<string>("Notes", false);
			}
			set	{
				SetRowValue<string>("Notes", value, false);
			}
		}
		
		/// <summary>
		/// CareTypeActiveFrom
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Neo.Core.NeoDate CareTypeActiveFrom
		{
			get	{
				return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("CareTypeActiveFrom", false);
			}
			set	{
				// The setter stores the wrapped DateTime, taken from value.DateTime, rather than
				// the NeoDate itself, while the getter asks GetRowValue for a NeoDate. The same
				// pattern is used for CareTypeActiveUntil.
				SetRowValue<Neo.Core.NeoDate>("CareTypeActiveFrom", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// CareTypeActiveUntil
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Neo.Core.NeoDate CareTypeActiveUntil
		{
			get	{
				return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("CareTypeActiveUntil", false);
			}
			set	{
				SetRowValue<Neo.Core.NeoDate>("CareTypeActiveUntil", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// Inactive
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual bool Inactive
		{
			get	{
				return (bool)GetRowValue<bool>("Inactive", true);
			}
			set	{
				SetRowValue<bool>("Inactive", value, true);
			}
		}


		/// <summary>
		/// LastModifiedByUid
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual System.Guid LastModifiedByUid
		{
			get	{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set	{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// LastModifiedDate
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual System.DateTime LastModifiedDate
		{
			get	{
			// The column holds UTC and the getter returns local time. For example, a stored 10:00
			// UTC reads back as 12:00 on a machine at UTC+2.
			System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unchanged, so it is never time-zone shifted and
				// stays recognisable to callers.
				return dt==DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set	{
				// The value is converted to UTC before storing, and MinValue again passes through
				// untouched. A DateTime whose Kind is Unspecified is treated as local time by
				// ToUniversalTime.
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", v==DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// Find related parent ListProviderCareType
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual ListProviderCareType ProviderCareType
		{
			get
			{
				// Only the foreign-key value is read under the read lock. The parent lookup
				// through GetRelatedObject happens after the lock is released.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ProviderCareTypeUid"];
				});
				// A DBNull foreign key yields null, so a relationship with no care type assigned
				// returns no parent instead of throwing. The first argument of GetRelatedObject is
				// the parent entity name, ListProviderCareType, not the relation name registered
				// in the constructor.
				if (id != DBNull.Value)
					return (ListProviderCareType)GetRelatedObject("ListProviderCareType", id);
				else
					return null;
			}
			set
			{
				// Links the parent by copying its ProviderCareTypeUid into this row's
				// ProviderCareTypeUid. Both sides use the same column name here.
				SetRelatedObject(value, "ProviderCareTypeUid", "ProviderCareTypeUid");
			}
		}
		
		/// <summary>
		/// Find related parent ListProviderCareType ProviderCareTypePreferred
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual ListProviderCareType ProviderCareTypePreferred
		{
			get
			{
				// Unlike ProviderCareType, this variant resolves the parent with
				// Context.GetObjectFromTable while still holding the read lock, and it also
				// returns null for a DBNull key. Its setter is identical to ProviderCareType's
				// setter.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ProviderCareTypeUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<ListProviderCareType>(id);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderCareTypeUid", "ProviderCareTypeUid");
			}
		}
		/// <summary>
		/// Find related parent ListServiceSite
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual ListServiceSite ServiceSite
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ServiceSiteUid"];
				});
				if (id != DBNull.Value)
					return (ListServiceSite)GetRelatedObject("ListServiceSite", id);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		/// <summary>
		/// Find related parent ListServiceSite ServiceSitePreferred
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ServiceSiteUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<ListServiceSite>(id);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		/// <summary>
		/// Find related parent MedicalServicesProvider
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual MedicalServicesProvider MedicalServicesProvider
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["MedicalServicesProviderUid"];
				});
				if (id != DBNull.Value)
					return (MedicalServicesProvider)GetRelatedObject("MedicalServicesProvider", id);
				else
					return null;
			}
			set
			{
				// The local MedicalServicesProviderUid column is matched to the parent's
				// CorporationUid column, so the two key names differ across this link.
				SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// Find related parent MedicalServicesProvider MedicalServicesProviderPreferred
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual MedicalServicesProvider MedicalServicesProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["MedicalServicesProviderUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<MedicalServicesProvider>(id);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
			}
		}
		/// <summary>
		/// Find related parent Patient
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Patient Patient
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PatientUid"];
				});
				if (id != DBNull.Value)
					return (Patient)GetRelatedObject("Patient", id);
				else
					return null;
			}
			set
			{
				// PatientUid is matched to the parent's PersonUid. Provider uses PersonUid on its
				// side too, so both parents are keyed by the same column name.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Find related parent Patient PatientPreferred
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["PatientUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<Patient>(id);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		/// <summary>
		/// Find related parent Provider
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Provider Provider
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ProviderUid"];
				});
				if (id != DBNull.Value)
					return (Provider)GetRelatedObject("Provider", id);
				else
					return null;
			}
			set
			{
				// ProviderUid is matched to the Provider's PersonUid, in the same way as the
				// Patient link.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Find related parent Provider ProviderPreferred
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ProviderUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<Provider>(id);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Created once in the constructor and never replaced. The matching property returns this
		/// same instance every time.
		/// </summary>
		private readonly PatientReferralRelation _PatientReferralPatientProviderRelationship;

		/// <summary>
		/// PatientReferralPatientProviderRelationship prepopulated  child relation
		/// </summary>
		[ExcludeFromCodeCoverage]
		public PatientReferralRelation PatientReferralPatientProviderRelationship
		{
			get
			{
				return _PatientReferralPatientProviderRelationship;
			}
		}
		private readonly RelAttachmentGroupRelation _RelAttachmentGroupPatientProviderRelationship;

		/// <summary>
		/// RelAttachmentGroupPatientProviderRelationship prepopulated  child relation
		/// </summary>
		[ExcludeFromCodeCoverage]
		public RelAttachmentGroupRelation RelAttachmentGroupPatientProviderRelationship
		{
			get
			{
				return _RelAttachmentGroupPatientProviderRelationship;
			}
		}
		private readonly RelPatientProviderCDAFormattingRelation _RelPatientProviderCDAFormattingPatientProviderRelationship;

		/// <summary>
		/// RelPatientProviderCDAFormattingPatientProviderRelationship prepopulated  child relation
		/// </summary>
		[ExcludeFromCodeCoverage]
		public RelPatientProviderCDAFormattingRelation RelPatientProviderCDAFormattingPatientProviderRelationship
		{
			get
			{
				return _RelPatientProviderCDAFormattingPatientProviderRelationship;
			}
		}

		/// <summary>
		/// Determines whether null value is stored in columns in entityobject row.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>True, if proprertyvalue is null.</returns>
		[ExcludeFromCodeCoverage]
		public override bool IsDBNullValue(string propName)
		{
			// The whole check runs under the table's read lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Each known property name maps to a DBNull test on its own column. A name not in
				// the chain, such as a relation name, returns false rather than throwing.
				return (propName == "PatientProviderRelationshipUid" ? Row["PatientProviderRelationshipUid"] == DBNull.Value :
						propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
						propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value :
						propName == "MedicalServicesProviderUid" ? Row["MedicalServicesProviderUid"] == DBNull.Value :
						propName == "ProviderCareTypeUid" ? Row["ProviderCareTypeUid"] == DBNull.Value :
						propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value :
						propName == "Notes" ? Row["Notes"] == DBNull.Value :
						propName == "CareTypeActiveFrom" ? Row["CareTypeActiveFrom"] == DBNull.Value :
						propName == "CareTypeActiveUntil" ? Row["CareTypeActiveUntil"] == DBNull.Value :
						propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
						false);
			});
		}

		/// <summary>
		/// Determines whether all mandatory properties are provided non empty values as per business logic.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsComplete
		{
			get {
				// Only the key, PatientUid and Inactive must be non-null for the entity to count
				// as complete. The trailing true has no effect on the result, and every other
				// column may stay DBNull.
				return (Row["PatientProviderRelationshipUid"] != DBNull.Value &&
						Row["PatientUid"] != DBNull.Value &&
						Row["Inactive"] != DBNull.Value &&
						true);
			}
		}

		/// <summary>
		/// Implementation of PropertyGet indexer
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Property value</returns>
		[ExcludeFromCodeCoverage]
		public override object GetProperty(string propName)
		{
			// Property names are routed to the typed accessors. Relation names return the parent
			// objects through the non-Preferred getters, and anything unmatched goes to the base
			// class.
			switch (propName)
			{
			// The Guid columns are returned straight from their getters, with no DBNull check
			// first, so an unset Guid column yields whatever GetRowValue gives for DBNull rather
			// than null.
			case "PatientProviderRelationshipUid" :
				return PatientProviderRelationshipUid;
			case "PatientUid" :
				return PatientUid;
			case "ProviderUid" :
				return ProviderUid;
			case "MedicalServicesProviderUid" :
				return MedicalServicesProviderUid;
			case "ProviderCareTypeUid" :
				return ProviderCareTypeUid;
			case "ServiceSiteUid" :
				return ServiceSiteUid;
			case "Notes" :
				// For columns that can be null, DBNull is reported as null before the typed getter
				// runs. The return on the following line is reached only when the column has a
				// value.
				if (Row["Notes"] == DBNull.Value) 
					return null; 
					return Notes;
			case "CareTypeActiveFrom" :
				if (Row["CareTypeActiveFrom"] == DBNull.Value) 
					return null; 
					return CareTypeActiveFrom;
			case "CareTypeActiveUntil" :
				if (Row["CareTypeActiveUntil"] == DBNull.Value) 
					return null; 
					return CareTypeActiveUntil;
			case "Inactive" :
				if (Row["Inactive"] == DBNull.Value) 
					return null; 
					return Inactive;
			case "LastModifiedByUid" :
					// LastModifiedByUid is returned without a DBNull check, like the other Guid
					// columns above.
					return LastModifiedByUid;
			case "LastModifiedDate" :
				if (Row["LastModifiedDate"] == DBNull.Value) 
					return null; 
					return LastModifiedDate;
			case "ProviderCareType" :
				return ProviderCareType;
			case "ServiceSite" :
				return ServiceSite;
			case "MedicalServicesProvider" :
				return MedicalServicesProvider;
			case "Patient" :
				return Patient;
			case "Provider" :
				return Provider;
			default :
				// Names not handled here are passed to the base class, which keeps the generic
				// indexer working for members the base defines.
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Implementation of indexer for support of Property set
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <param name="value">Value to set</param>
		[ExcludeFromCodeCoverage]
		public override void SetProperty(string propName, object value)
		{
			// Property names are routed to the typed setters. How null is handled depends on the
			// column's type, as the cases below show.
			switch (propName)
			{
			case "PatientProviderRelationshipUid" :
				// A null value becomes Guid.Empty, not DBNull, so a Guid column cannot be cleared
				// to null through this method. A value that is already a Guid passes through
				// Convert.ChangeType unchanged, while other types must be convertible or the call
				// throws.
				PatientProviderRelationshipUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "PatientUid" :
				PatientUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "ProviderUid" :
				ProviderUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "MedicalServicesProviderUid" :
				MedicalServicesProviderUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "ProviderCareTypeUid" :
				ProviderCareTypeUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "ServiceSiteUid" :
				ServiceSiteUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "Notes" :
				// A null value writes DBNull directly under the write lock and bypasses the typed
				// setter, which is the only way to clear Notes back to null here.
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["Notes"] = DBNull.Value;
					});
				}
				else
					Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "CareTypeActiveFrom" :
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["CareTypeActiveFrom"] = DBNull.Value;
					});
				}
				else
					CareTypeActiveFrom = new Neo.Core.NeoDate(value);
				break;
			case "CareTypeActiveUntil" :
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["CareTypeActiveUntil"] = DBNull.Value;
					});
				}
				else
					CareTypeActiveUntil = new Neo.Core.NeoDate(value);
				break;
			case "Inactive" :
				if (value == null)
				{
					// Writing DBNull to Inactive leaves the row failing IsComplete, because
					// Inactive is one of its three required columns.
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["Inactive"] = DBNull.Value;
					});
				}
				else
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				break;
			case "LastModifiedByUid" :
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null ?Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate" :
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["LastModifiedDate"] = DBNull.Value;
					});
				}
				else
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
				default :
					// Unknown names are handed to the base class, which mirrors the default case
					// in GetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion PatientProviderRelationshipBase

	#region PatientProviderRelationshipRelation
	/// <summary>
	/// Relationship class for PatientProviderRelationship
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientProviderRelationshipRelation : Neo.Framework.ObjectRelationBase<PatientProviderRelationship>
	{
		/// <summary>
		/// Builds a relation for the given owning entity and relation name, without explicit update
		/// or delete rules.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public PatientProviderRelationshipRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Builds a relation with explicit update and delete rules. This is the overload the entity
		/// constructor uses for its child relations.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public PatientProviderRelationshipRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Method that returns a readonly list
		/// </summary>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> GetReadOnlyList()
		{
			// Each list method starts from a fresh empty list built by the entity map factory, so
			// the relation's own contents are only copied into the list and never handed out
			// directly.
			IEntityObjectList<PatientProviderRelationship> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProviderRelationship>();

			// Copies the current members into the new list and marks that list read-only. The
			// relation itself stays modifiable.
			CopyToListAndMakeReadOnly(list);

			return list;
		}
	
		/// <summary>
		/// Method that returns a sorted list
		/// </summary>
		/// <param name="propName">Sorting property name</param>
		/// <param name="dir">Sorting direction</param>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<PatientProviderRelationship> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProviderRelationship>();

			// Sorts the copied list by one property in the given direction. The overloads below
			// sort by several properties or by a custom comparer.
			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Method that returns a sorted list
		/// </summary>
		/// <param name="propertyNames">List of sorting property name</param>
		/// <param name="dir">Sorting direction</param>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<PatientProviderRelationship> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProviderRelationship>();

			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		/// <summary>
		/// Method that returns a sorted list generated by calling the comparer
		/// </summary>
		/// <param name="comparer">IComparer instance</param>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientProviderRelationship> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProviderRelationship>();

			CopyToListAndSort(list, comparer);

			return list;
		}

		/// <summary>
		/// Method that returns a filtered list
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">parameters</param>
		[ExcludeFromCodeCoverage]
		public new IEntityObjectList<PatientProviderRelationship> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find and casts its result to the typed list. The filter uses Neo's
			// qualifier format with positional parameters.
			return (IEntityObjectList<PatientProviderRelationship>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion PatientProviderRelationshipRelation

	#region PatientProviderRelationshipFactory
	/// <summary>
	/// Factory class for PatientProviderRelationship
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientProviderRelationshipFactory : Neo.Framework.ObjectFactoryTable<PatientProviderRelationship>
	{
		/// <summary>
		/// The factory is bound to one ObjectContext, and every create, reload and query it runs
		/// goes through that context.
		/// </summary>
		public PatientProviderRelationshipFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}


		/// <summary>
		/// Creates new object of type PatientProviderRelationship and populates pkvalue
		/// </summary>
		/// <param name="pkvalue">unique column value</param>
		[ExcludeFromCodeCoverage]
		public PatientProviderRelationship CreateObject(System.Guid pkvalue)
		{
			// Creates a new entity whose primary key is the given Guid. When the entity is
			// constructed, its constructor fills Inactive and LastModifiedDate, and fills the key
			// only if it is still DBNull.
			return base.CreateObject(pkvalue );
		
		}

		/// <summary>
		/// Method that creates a new instance of entityobject in the context and sets up values for its propeties from the database. 
		/// </summary>
		/// <param name="arg0"></param>
		[ExcludeFromCodeCoverage]
		public PatientProviderRelationship ReplaceObject(System.Guid arg0)
		{
			// Despite the name ReplaceObject, this calls the base ReloadObject for the given key
			// and returns the resulting entity.
			PatientProviderRelationship ent = base.ReloadObject(arg0);
			return ent;
		}

		/// <summary>
		/// Searches for rows in the table object as per the specified primary key and returns the object
		/// </summary>
		/// <param name="arg0"></param>
		[ExcludeFromCodeCoverage]
		public PatientProviderRelationship FindObject(System.Guid arg0)
		{
			// Looks the entity up by its primary-key Guid through the base table factory.
			return base.FindObject( arg0);
		}

		/// <summary>
		/// Method that returns matching objects as per qualifier filter specified.
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>List of PatientProviderRelationship</returns>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Method that returns a filtered list
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">parameters</param>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are first turned into a Qualifier, and the call
			// then goes to the same base query as the Qualifier overload.
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// Fetches entities through stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Argument for execution of stored procedure</param>
		/// <returns>A list of PatientProviderRelationship</returns>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<PatientProviderRelationship>)base.FindStoredProcedure(sSPName, args);
		}


		/// <summary>
		/// Find All Objects
		/// </summary>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> FindAllObjects()
		{
			// Returns every object in the table through the base class, cast to the typed list.
			return (IEntityObjectList<PatientProviderRelationship>)base.FindAllObjects();
		}

		/// <summary>
		/// Executes stored procedure to replace entites given the argument for the stored procedure. Usually called from a "replace entitylist action method."
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Argument for execution of stored procedure</param>
		/// <returns>List of PatientProviderRelationship</returns>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This method goes through the shared context rather than the factory base, so which
			// entities come back is decided by the stored procedure's result, not by this
			// factory's type. The cast to the typed list assumes that result holds this entity
			// type.
			return (IEntityObjectList<PatientProviderRelationship>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds a list of entitobject satisfying the specified qualifier  with limit in no of entitties.
		/// </summary>
		/// <param name="limit">No of entities to be retrieved</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>A list of PatientProviderRelationship</returns>
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<PatientProviderRelationship> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier in the same way as Find, then asks the base class for at most
			// limit matching entities.
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<PatientProviderRelationship>)base.FindWithLimit(limit, qualifier);
		}
	}
	#endregion PatientProviderRelationshipFactory
}
