/*
 * Exposes one DataRow of the PatientPharmacy table as a typed entity that links a patient to a
 * pharmacy with a display order. Each property reads or writes its column through the base row
 * helpers. Each relation getter reads the foreign-key uid from the row under the context's read
 * lock for this table and resolves it to a ListPharmacy, Patient or ViewPharmacy. LastModifiedDate
 * is stored in UTC and returned in local time. GetProperty and SetProperty route string names to
 * the same properties, treating DBNull and null values as shown below.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientPharmacyBase: Neo.Framework.EntityObject<PatientPharmacy>
	{
		/// <summary>
		/// For newly created rows, fills the key, DisplayOrder and LastModifiedDate under the
		/// table's write lock, but only where the column is still DBNull, so values given at
		/// creation are kept. It then registers the three relations named in the entity map.
		/// </summary>
		public PatientPharmacyBase(System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if(IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (base.Row["PatientPharmacyUid"] == System.DBNull.Value)
						base.Row["PatientPharmacyUid"] = System.Guid.NewGuid();
					if (base.Row["DisplayOrder"] == System.DBNull.Value)
						base.Row["DisplayOrder"] = 0;
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					return;
				});
			}
			// Pharmacy and ViewPharmacy both resolve through the same PharmacyUid column.
			this.AddRelation("Pharmacy", base.EntityMap.GetRelationInfo("Pharmacy"));
			this.AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			this.AddRelation("ViewPharmacy", base.EntityMap.GetRelationInfo("ViewPharmacy"));
		}

		public virtual System.Guid PatientPharmacyUid
		{
			get { return this.GetRowValue<System.Guid>("PatientPharmacyUid", false); }
			set { this.SetRowValue<System.Guid>("PatientPharmacyUid", value, true); }
		}

		public virtual System.Guid PharmacyUid
		{
			get { return this.GetRowValue<System.Guid>("PharmacyUid", false); }
			set { this.SetRowValue<System.Guid>("PharmacyUid", value, true); }
		}

		public virtual System.Guid PatientUid
		{
			get { return this.GetRowValue<System.Guid>("PatientUid", false); }
			set { this.SetRowValue<System.Guid>("PatientUid", value, false); }
		}

		public virtual int DisplayOrder
		{
			get { return this.GetRowValue<System.Int32>("DisplayOrder", true); }
			set { this.SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// A stored 14:00 UTC reads as 15:00 on a UTC+1 machine; DateTime.MinValue is returned
			// unchanged rather than shifted by the offset.
			get { var value = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return (value!=DateTime.MinValue ? value.ToLocalTime() : value); }
			// ChangeType of a DateTime to DateTime leaves it as is. ToUniversalTime treats Local
			// and Unspecified kinds as local time and leaves Utc values alone, while MinValue is
			// stored unconverted.
			set { var dateValue = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (dateValue!=DateTime.MinValue ? dateValue.ToUniversalTime() : dateValue), true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual ListPharmacy Pharmacy
		{
			get 
			{
				// Only the uid read is done under the lock; a DBNull uid gives null without any
				// lookup.
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return base.Row["PharmacyUid"]; });
				return (uid != System.DBNull.Value ? (ListPharmacy)base.GetRelatedObject("ListPharmacy", uid) : null); 
			}
			set { base.SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
		}
		public virtual ListPharmacy PharmacyPreferred
		{
			get 
			{ 
				// Unlike Pharmacy, this loads directly from the context with LoadRules.Preferred,
				// and the whole lookup runs inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object uid = base.Row["PharmacyUid"];
					return uid != System.DBNull.Value ? this.Context.GetObjectFromTable<ListPharmacy>(uid, ObjectContext.LoadRules.Preferred) : null; 
				}); 
			}
			set { base.SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
		}

		public virtual Patient Patient
		{
			get 
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return base.Row["PatientUid"]; });
				return (uid != System.DBNull.Value ? (Patient)base.GetRelatedObject("Patient", uid) : null); 
			}
			// Links this row's PatientUid to the Patient's PersonUid key, the same pairing the
			// entity map uses.
			set { base.SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}
		public virtual Patient PatientPreferred
		{
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object uid = base.Row["PatientUid"];
					return uid != System.DBNull.Value ? this.Context.GetObjectFromTable<Patient>(uid, ObjectContext.LoadRules.Preferred) : null; 
				}); 
			}
			set { base.SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}

		public virtual ViewPharmacy ViewPharmacy
		{
			get 
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return base.Row["PharmacyUid"]; });
				return (uid != System.DBNull.Value ? (ViewPharmacy)base.GetRelatedObject("ViewPharmacy", uid) : null); 
			}
			set { base.SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
		}
		public virtual ViewPharmacy ViewPharmacyPreferred
		{
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object uid = base.Row["PharmacyUid"];
					return uid != System.DBNull.Value ? this.Context.GetObjectFromTable<ViewPharmacy>(uid, ObjectContext.LoadRules.Preferred) : null; 
				}); 
			}
			set { base.SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
		}

		/// <summary>
		/// Unknown names, including relation names such as "Patient", give false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch(propName)
				{
					case "PatientPharmacyUid":     return base.Row["PatientPharmacyUid"] == System.DBNull.Value;
					case "PharmacyUid":     return base.Row["PharmacyUid"] == System.DBNull.Value;
					case "PatientUid":     return base.Row["PatientUid"] == System.DBNull.Value;
					case "DisplayOrder":     return base.Row["DisplayOrder"] == System.DBNull.Value;
					case "LastModifiedDate":     return base.Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":     return base.Row["LastModifiedByUid"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// PatientUid and the LastModified columns are not part of this check, so a row with no
		/// patient still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get { return !(base.Row["PatientPharmacyUid"] == System.DBNull.Value || base.Row["PharmacyUid"] == System.DBNull.Value || base.Row["DisplayOrder"] == System.DBNull.Value); }
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PatientPharmacyUid":     return this.PatientPharmacyUid;
				case "PharmacyUid":     return this.PharmacyUid;
				case "PatientUid":     return this.PatientUid;
				// Only the two non-Guid columns turn DBNull into null; Guid properties return
				// whatever GetRowValue gives for them.
				case "DisplayOrder":     return (base.Row["DisplayOrder"] == System.DBNull.Value ? (System.Int32?)null : this.DisplayOrder);
				case "LastModifiedDate":     return (base.Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : this.LastModifiedDate);
				case "LastModifiedByUid":     return this.LastModifiedByUid;
				case "Pharmacy":     return this.Pharmacy;
				case "Patient":     return this.Patient;
				case "ViewPharmacy":     return this.ViewPharmacy;
				default:     return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null value becomes Guid.Empty instead of DBNull, so a Guid column cannot be
				// cleared through this method.
				case "PatientPharmacyUid":     this.PatientPharmacyUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "PharmacyUid":     this.PharmacyUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "PatientUid":     this.PatientUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// Null writes DBNull straight into the row under the write lock, bypassing the
				// setter; other values are converted first, so a long 3 or a string "3" is stored
				// as the Int32 3.
				case "DisplayOrder":     if(value != null) { this.DisplayOrder = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32)); } else {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {  return this.Row["DisplayOrder"] = System.DBNull.Value; }); } break;
				case "LastModifiedDate":     if(value != null) { this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); } else {  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {  return this.Row["LastModifiedDate"] = System.DBNull.Value; }); } break;
				case "LastModifiedByUid":     this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// Names not listed here, including relation names, go to the base implementation.
				default:    base.SetProperty(propName, value); break;
			}
		}

	}
}
