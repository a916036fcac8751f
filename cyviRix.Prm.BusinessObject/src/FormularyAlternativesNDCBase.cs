/*
 * Wraps one DataRow of formulary alternative NDC data in typed properties and coordinates reads
 * and writes through the context's lock for the table named by the entity map. The constructor
 * fills key, version and timestamp defaults for new rows only, then registers two relations that
 * the relation getters rely on. The relation getters read a foreign key from the row and resolve
 * it either through GetRelatedObject or, in the Preferred variants, through
 * Context.GetObjectFromTable with LoadRules.Preferred. GetProperty and SetProperty give access by
 * name: nullable columns map DBNull to null and back, while the Guid columns turn a null input
 * into Guid.Empty. The second class gives typed copies of a relation collection of these objects,
 * with read-only, sorted and filtered forms.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
	public partial class FormularyAlternativesNDCBase : EntityObject<FormularyAlternativesNDC>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows and only where the column is still
		/// DBNull, so values already set by the caller are kept.
		/// </summary>
		public FormularyAlternativesNDCBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
      if (IsCreated)
      {
        // The row is written under the table's write lock so concurrent readers never see a
        // half-initialised row.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>
        {
					// The key gets a fresh Guid before any save, so a new object already has an
					// identity that related rows can point to.
					if (Row["FormularyAlternativesNDCUid"] == DBNull.Value) Row["FormularyAlternativesNDCUid"] = System.Guid.NewGuid();
        	// A new row starts at ImportedVersion 1.
        	if (Row["ImportedVersion"] == DBNull.Value) Row["ImportedVersion"] = (long)1;
        	// Stored straight as DateTime.UtcNow, which is the same UTC form that the
        	// LastModifiedDate setter writes. The getter turns it back into local time.
        	if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
        	});
			}
		 // These run whether or not the row is new, so loaded objects can also resolve related
		 // objects under these relation names.
		 AddRelation("FormularyAlternativesOrg", EntityMap.GetRelationInfo("FormularyAlternativesOrg"));
		 AddRelation("FormularyProdFormuStat", EntityMap.GetRelationInfo("FormularyProdFormuStat"));
		}
		#region Property declarations
		
		public virtual System.Guid FormularyAlternativesNDCUid
		{
			// The Guid key and foreign-key getters pass false as the second GetRowValue argument,
			// and the other scalar getters pass true. GetProperty follows the same split: it
			// checks only the true columns for DBNull before calling their getter.
			get { return GetRowValue<System.Guid>("FormularyAlternativesNDCUid", false); }
			set { SetRowValue<System.Guid>("FormularyAlternativesNDCUid", value); }
		}
		
		public virtual System.Guid FormularyAlternativesOrgUid
		{
			get { return GetRowValue<System.Guid>("FormularyAlternativesOrgUid", false); }
			set { SetRowValue<System.Guid>("FormularyAlternativesOrgUid", value); }
		}
		
		public virtual System.String NDC
		{
			get { return GetRowValue<System.String>("NDC", true); }
			set { SetRowValue<System.String>("NDC", value); }
		}
		
		public virtual Int32 medid
		{
			get { return GetRowValue<Int32>("medid", true); }
			set { SetRowValue<Int32>("medid", value); }
		}
		
		public virtual System.String Alternative_NDC
		{
			get { return GetRowValue<System.String>("Alternative_NDC", true); }
			set { SetRowValue<System.String>("Alternative_NDC", value); }
		}
		
		public virtual Int32 Alternative_medid
		{
			get { return GetRowValue<Int32>("Alternative_medid", true); }
			set { SetRowValue<Int32>("Alternative_medid", value); }
		}
		
		public virtual System.Guid FormularyProdFormuStatUid
		{
			get { return GetRowValue<System.Guid>("FormularyProdFormuStatUid", false); }
			set { SetRowValue<System.Guid>("FormularyProdFormuStatUid", value); }
		}
		
		/// <summary>
		/// Stored as UTC and returned as local time. DateTime.MinValue passes through both ways
		/// unchanged, so the "no value" marker is never shifted by the time zone offset.
		/// </summary>
		public virtual System.DateTime ListEffectiveDate
		{
			get 
			{
				var dt = (DateTime)GetRowValue<System.DateTime>("ListEffectiveDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set 
			{
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Example: a Local time of 10:00 in a zone at UTC+2 is stored as 08:00, and the
				// getter returns 10:00 again. A value whose Kind is already Utc is stored
				// unchanged.
				SetRowValue<System.DateTime>("ListEffectiveDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime()); 
			}
		}
		
		public virtual System.Int64 ImportedVersion
		{
			get { return GetRowValue<System.Int64>("ImportedVersion", true); }
			set { SetRowValue<System.Int64>("ImportedVersion", value); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				var dt = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set 
			{
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime()); 
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			// This setter passes false as a third argument, unlike the other setters.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// The key is read under the read lock, but the related object is fetched after the lock is
		/// released.
		/// </summary>
		public virtual FormularyAlternativesOrg FormularyAlternativesOrg
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
				{
					return Row["FormularyAlternativesOrgUid"];
				});
				
				// Only DBNull skips the lookup. A Guid.Empty key, which SetProperty writes for a
				// null input, is not DBNull and still goes to GetRelatedObject.
				if (value != DBNull.Value)
					return (FormularyAlternativesOrg)GetRelatedObject("FormularyAlternativesOrg", value);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "FormularyAlternativesOrgUid", "FormularyAlternativesOrgUid");
			}
		}
		
		/// <summary>
		/// Unlike FormularyAlternativesOrg, this lookup runs inside the read lock and, with
		/// CacheOrCreateNewIfNotExist, can return a new object when none is cached.
		/// </summary>
		public virtual FormularyAlternativesOrg FormularyAlternativesOrgPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
				{
					var value = Row["FormularyAlternativesOrgUid"];
					if (value != DBNull.Value)
						return Context.GetObjectFromTable<FormularyAlternativesOrg>(value, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				// This uses the same SetRelatedObject call as the plain FormularyAlternativesOrg
				// setter, so assigning through either property writes the same foreign key column.
				SetRelatedObject(value, "FormularyAlternativesOrgUid", "FormularyAlternativesOrgUid");
			}
		}
		
		public virtual ListFormularyProdFormuStat FormularyProdFormuStat
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
				{
					return Row["FormularyProdFormuStatUid"];
				});
				
				if (value != DBNull.Value)
					return (ListFormularyProdFormuStat)GetRelatedObject("ListFormularyProdFormuStat", value);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
			}
		}
		
		/// <summary>
		/// Follows the pattern of FormularyAlternativesOrgPreferred: the key read and the Preferred
		/// load both run inside a single read lock.
		/// </summary>
		public virtual ListFormularyProdFormuStat FormularyProdFormuStatPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
				{
					var value = Row["FormularyProdFormuStatUid"];
					if (value != DBNull.Value)
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(value, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
			}
		}
		
		#endregion
		#region Properties
		
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under a single read lock. An unknown name returns false
			// instead of throwing, so a misspelled property name looks like a non-null value.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
			{
				switch(propName)
				{
					case "FormularyAlternativesNDCUid":
						return Row["FormularyAlternativesNDCUid"] == DBNull.Value;
					case "FormularyAlternativesOrgUid":
						return Row["FormularyAlternativesOrgUid"] == DBNull.Value;
					case "NDC":
						return Row["NDC"] == DBNull.Value;
					case "medid":
						return Row["medid"] == DBNull.Value;
					case "Alternative_NDC":
						return Row["Alternative_NDC"] == DBNull.Value;
					case "Alternative_medid":
						return Row["Alternative_medid"] == DBNull.Value;
					case "FormularyProdFormuStatUid":
						return Row["FormularyProdFormuStatUid"] == DBNull.Value;
					case "ListEffectiveDate":
						return Row["ListEffectiveDate"] == DBNull.Value;
					case "ImportedVersion":
						return Row["ImportedVersion"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// LastModifiedDate and LastModifiedByUid are not checked, so a row can be complete while
		/// they are null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
				Row["FormularyAlternativesNDCUid"] != DBNull.Value &&
				Row["FormularyAlternativesOrgUid"] != DBNull.Value &&
				Row["NDC"] != DBNull.Value &&
				Row["medid"] != DBNull.Value &&
				Row["Alternative_NDC"] != DBNull.Value &&
				Row["Alternative_medid"] != DBNull.Value &&
				Row["FormularyProdFormuStatUid"] != DBNull.Value &&
				Row["ListEffectiveDate"] != DBNull.Value &&
				Row["ImportedVersion"] != DBNull.Value &&
				true;
			}
		}
		/// <summary>
		/// Nullable columns come back as null when DBNull instead of being read through their typed
		/// getters; the Guid columns are always returned through their getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Relation names are accepted as well as column names. Any other name goes to the base
			// class.
			switch(propName)
			{
				case "FormularyAlternativesNDCUid":
					return FormularyAlternativesNDCUid;
				case "FormularyAlternativesOrgUid":
					return FormularyAlternativesOrgUid;
				case "NDC":
					return Row["NDC"] == DBNull.Value ? null : (object)NDC;
				case "medid":
					// The DBNull test comes before the getter, so a missing value-type column such
					// as medid is returned as null instead of being read through the Int32 getter.
					return Row["medid"] == DBNull.Value ? null : (object)medid;
				case "Alternative_NDC":
					return Row["Alternative_NDC"] == DBNull.Value ? null : (object)Alternative_NDC;
				case "Alternative_medid":
					return Row["Alternative_medid"] == DBNull.Value ? null : (object)Alternative_medid;
				case "FormularyProdFormuStatUid":
					return FormularyProdFormuStatUid;
				case "ListEffectiveDate":
					// A non-null ListEffectiveDate is read through its getter, so the boxed value
					// has already been converted to local time.
					return Row["ListEffectiveDate"] == DBNull.Value ? null : (object)ListEffectiveDate;
				case "ImportedVersion":
					return Row["ImportedVersion"] == DBNull.Value ? null : (object)ImportedVersion;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "FormularyAlternativesOrg":
					// Relation lookups use the plain getters, not the Preferred ones, and give
					// null when the foreign key is DBNull.
					return FormularyAlternativesOrg;
				case "FormularyProdFormuStat":
					return FormularyProdFormuStat;
				default:
					return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// For the Guid cases, Convert.ChangeType succeeds only when value is already a
				// Guid. Guid does not implement IConvertible, so a Guid written as a string throws
				// InvalidCastException.
				case "FormularyAlternativesNDCUid":
					 // For the Guid columns a null value becomes Guid.Empty rather than DBNull.
					 FormularyAlternativesNDCUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					 return;
				case "FormularyAlternativesOrgUid":
					 FormularyAlternativesOrgUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					 return;
				case "NDC":
					 // Null is written straight to the row as DBNull under the write lock,
					 // bypassing the typed setter.
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["NDC"] = DBNull.Value);
					 else NDC = (System.String)Convert.ChangeType(value, typeof(System.String));
					 return;
				case "medid":
					 // A non-null value goes through Convert.ChangeType, so a long 5 or the string
					 // "5" becomes Int32 5. A long above Int32.MaxValue throws OverflowException.
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["medid"] = DBNull.Value);
					 else medid = (Int32)Convert.ChangeType(value, typeof(Int32));
					 return;
				case "Alternative_NDC":
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["Alternative_NDC"] = DBNull.Value);
					 else Alternative_NDC = (System.String)Convert.ChangeType(value, typeof(System.String));
					 return;
				case "Alternative_medid":
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["Alternative_medid"] = DBNull.Value);
					 else Alternative_medid = (Int32)Convert.ChangeType(value, typeof(Int32));
					 return;
				case "FormularyProdFormuStatUid":
					 FormularyProdFormuStatUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					 return;
				case "ListEffectiveDate":
					 // A null value is written as DBNull without any time zone step. A non-null
					 // value goes through the typed setter, so it is converted to UTC unless it is
					 // DateTime.MinValue.
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["ListEffectiveDate"] = DBNull.Value);
					 else ListEffectiveDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					 return;
				case "ImportedVersion":
					 // Setting null here writes DBNull even though the constructor gave new rows
					 // ImportedVersion 1, and a DBNull ImportedVersion makes IsComplete false.
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["ImportedVersion"] = DBNull.Value);
					 else ImportedVersion = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					 return;
				case "LastModifiedDate":
					 if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["LastModifiedDate"] = DBNull.Value);
					 else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					 return;
				case "LastModifiedByUid":
					 LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					 return;
				default:
					 // Unknown names, including the relation names that GetProperty accepts, are
					 // passed to the base SetProperty.
					 base.SetProperty(propName, value);
					 return;
			}
		}
		#endregion
	}
  [ExcludeFromCodeCoverage]
	public partial class FormularyAlternativesNDCRelation : ObjectRelationBase<FormularyAlternativesNDC>
	{
		/// <summary>
		/// Typed wrapper over a relation collection; each list method copies into a fresh list, so
		/// changes to the result do not alter the relation.
		/// </summary>
		public FormularyAlternativesNDCRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		public FormularyAlternativesNDCRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<FormularyAlternativesNDC> GetReadOnlyList()
		{
			// The list comes from the context's EntityMapFactory, so its concrete type follows
			// that factory. It is then filled and made read-only in a single call.
			IEntityObjectList<FormularyAlternativesNDC> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesNDC>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<FormularyAlternativesNDC> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts the copy by one property in the given direction. The relation collection
			// itself keeps its order.
			IEntityObjectList<FormularyAlternativesNDC> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesNDC>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<FormularyAlternativesNDC> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Takes several property names, which are passed to CopyToListAndSort together with a
			// single direction.
			IEntityObjectList<FormularyAlternativesNDC> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesNDC>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<FormularyAlternativesNDC> GetSortedList(System.Collections.IComparer comparer)
		{
			// Takes a non-generic IComparer for orderings that property names cannot express. The
			// comparer receives the entity objects being sorted.
			IEntityObjectList<FormularyAlternativesNDC> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesNDC>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find only to cast the result to the typed list.
		/// </summary>
		new public IEntityObjectList<FormularyAlternativesNDC> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<FormularyAlternativesNDC>)base.Find(qualifierFormat, parameters);
		}
	}
}
