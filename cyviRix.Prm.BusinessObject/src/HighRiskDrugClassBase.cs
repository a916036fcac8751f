/*
 * Provides typed access to one HighRiskDrugClass row through the context, plus typed relation and
 * factory wrappers. Property getters and setters read and write the underlying DataRow through
 * GetRowValue and SetRowValue. LastModifiedDate is stored in UTC and shown in local time. Provider
 * is resolved from the ProviderUid column against Person's PersonUid. Most direct Row reads and
 * writes run inside the context's EntityObjectLock, keyed by table name. HighRiskDrugClassRelation
 * copies related objects into new typed lists. HighRiskDrugClassFactory wraps a single Guid key in
 * an object array and casts the framework's results to typed lists.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class HighRiskDrugClassBase : EntityObject<HighRiskDrugClass>
	{
		/// <summary>
		/// For a newly created row, this fills HighRiskDrugClassUid with a new Guid and
		/// LastModifiedDate with the current UTC time, but only where they are still DBNull, so
		/// values already present are kept. Both checks run under one write lock. The Provider
		/// relation is registered for every instance, new or loaded.
		/// </summary>
		public HighRiskDrugClassBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (this.IsCreated) { 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
					if (this.Row["HighRiskDrugClassUid"]==DBNull.Value) {
						this.Row["HighRiskDrugClassUid"]=Guid.NewGuid();
					}
					if (this.Row["LastModifiedDate"]==DBNull.Value) {
						this.Row["LastModifiedDate"]=DateTime.UtcNow;
					}
				});
			}
			AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
		}
	
		public virtual System.Guid HighRiskDrugClassUid
		{
			get { return GetRowValue<System.Guid>("HighRiskDrugClassUid", false); }
			set { SetRowValue<System.Guid>("HighRiskDrugClassUid", value, true); }
		}
	
		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
			set { SetRowValue<System.Guid>("ProviderUid", value, false); }
		}
	
		public virtual System.String AHFSClassID
		{
			get { return GetRowValue<System.String>("AHFSClassID", true); }
			set { SetRowValue<System.String>("AHFSClassID", value, true); }
		}
	
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
	
		/// <summary>
		/// The row holds UTC. The getter converts to local time and the setter converts back, while
		/// DateTime.MinValue passes through unchanged in both directions. For example, with a
		/// +02:00 offset, setting 14:00 local stores 12:00, and reading it returns 14:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { 
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return result==DateTime.MinValue ? result : result.ToLocalTime();
			}
			set { 
				DateTime localDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (localDate==DateTime.MinValue ? localDate : localDate.ToUniversalTime()) , true);
			}
		}
	
		/// <summary>
		/// The foreign key is read under the read lock, but the related object is loaded after the
		/// lock is released. A DBNull key returns null without any lookup.
		/// </summary>
		public virtual Provider Provider
		{
			get {
				object tValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return this.Row["ProviderUid"];
				});
				
				if (tValue != System.DBNull.Value) {
					return (Provider)GetRelatedObject("Provider", tValue);
				} else {
					return null;
				}	
			}
			set {
				// Links ProviderUid on this row to the assigned provider's PersonUid.
				SetRelatedObject(value,"ProviderUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Unlike Provider, this loads through GetObjectFromTable with LoadRules.Preferred, and the
		/// whole lookup runs inside the read lock.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					Object pk = this.Row["ProviderUid"];
					return (pk != DBNull.Value ? (Provider)this.Context.GetObjectFromTable<Provider>(pk, Neo.Core.ObjectContext.LoadRules.Preferred) : null);
				});
			}
			set {
				SetRelatedObject(value,"ProviderUid", "PersonUid");
			}
		}
	
	
		/// <summary>
		/// Only the five mapped columns are checked; any other name, including "Provider", returns
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "HighRiskDrugClassUid":
						return (Row["HighRiskDrugClassUid"] == System.DBNull.Value);
					case "ProviderUid":
						return (Row["ProviderUid"] == System.DBNull.Value);
					case "AHFSClassID":
						return (Row["AHFSClassID"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					default:
						return false;
				}
			});
		}
	
		/// <summary>
		/// Only the key and AHFSClassID must be non-null. These reads bypass the lock.
		/// </summary>
		public override bool IsComplete {
			get { 
				return Row["HighRiskDrugClassUid"]!=System.DBNull.Value
					&& Row["AHFSClassID"]!=System.DBNull.Value; 
			}
		}
		
		
		/// <summary>
		/// The nullable columns AHFSClassID and LastModifiedDate return null when the row holds
		/// DBNull. LastModifiedDate is cast to object so the conditional can yield either null or a
		/// boxed DateTime.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "HighRiskDrugClassUid":
					return this.HighRiskDrugClassUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "AHFSClassID":
					return (this.Row["AHFSClassID"]==System.DBNull.Value ? null : this.AHFSClassID);
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (this.Row["LastModifiedDate"]==System.DBNull.Value ? null : (object)this.LastModifiedDate);
					
				case "Provider":
                    return this.Provider;
                    
				default:
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				case "HighRiskDrugClassUid":
					// A null value becomes Guid.Empty rather than DBNull for the Guid columns.
					this.HighRiskDrugClassUid = (System.Guid)Convert.ChangeType((value==null? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "ProviderUid":
					this.ProviderUid = (System.Guid)Convert.ChangeType((value==null? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "AHFSClassID":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter.
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["AHFSClassID"] = System.DBNull.Value;
						});
					} else {
						this.AHFSClassID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value==null? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["LastModifiedDate"] = System.DBNull.Value;
						});
					} else {
						// The value is converted to UTC here, and the LastModifiedDate setter then
						// calls ToUniversalTime again. A Utc-kind value is unchanged by that
						// second call, so only one conversion takes effect.
						DateTime localDate = (System.DateTime)Convert.ChangeType((value), typeof(System.DateTime));
						localDate = localDate.ToUniversalTime();
						this.LastModifiedDate = localDate;
					}
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public class HighRiskDrugClassRelation : ObjectRelationBase<HighRiskDrugClass>
	{
		public HighRiskDrugClassRelation(IEntityObject eo, String aRelation)
			: base(eo, aRelation) 
		{
		}
		
		public HighRiskDrugClassRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		/// <summary>
		/// Each call fills a new list from the map factory and marks it read-only, leaving the
		/// relation itself as it was.
		/// </summary>
		public IEntityObjectList<HighRiskDrugClass> GetReadOnlyList() {
			IEntityObjectList<HighRiskDrugClass> tempList = ObjectContext.EntityMapFactory.CreateEntityList<HighRiskDrugClass>();
			CopyToListAndMakeReadOnly(tempList);
			return tempList;	
		}
		
		public IEntityObjectList<HighRiskDrugClass> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<HighRiskDrugClass> tempList = ObjectContext.EntityMapFactory.CreateEntityList<HighRiskDrugClass>();
			CopyToListAndSort(tempList, propName, dir);
			return tempList;	
		}
		
		public IEntityObjectList<HighRiskDrugClass> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<HighRiskDrugClass> tempList = ObjectContext.EntityMapFactory.CreateEntityList<HighRiskDrugClass>();
			CopyToListAndSort(tempList, propertyNames, dir);
			return tempList;	
		}
		
		public IEntityObjectList<HighRiskDrugClass> GetSortedList(IComparer comparer) {
			IEntityObjectList<HighRiskDrugClass> tempList = ObjectContext.EntityMapFactory.CreateEntityList<HighRiskDrugClass>();
			CopyToListAndSort(tempList, comparer);
			return tempList;	
		}

		/// <summary>
		/// Hides the base Find so callers get the typed list without casting.
		/// </summary>
		public new IEntityObjectList<HighRiskDrugClass> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<HighRiskDrugClass>)base.Find(qualifierFormat, parameters);
		}

	}

	[ExcludeFromCodeCoverage]
	public class HighRiskDrugClassFactory : ObjectFactoryTable<HighRiskDrugClass>
	{
		public HighRiskDrugClassFactory(ObjectContext context)
            : base(context)
        {
		}

	
		/// <summary>
		/// Wraps the single Guid key in a one-element array for the base object-array overload.
		/// </summary>
		public HighRiskDrugClass CreateObject(
				System.Guid pkvalue)
		{
			return CreateObject(new object[] {
				pkvalue});
		}
		
		/// <summary>
		/// Reloads the object with this key through the base ReloadObject.
		/// </summary>
		public HighRiskDrugClass ReplaceObject(
				System.Guid arg0				)
		{
			return ReloadObject(new object[] { 
				arg0});
		}
		
		public new HighRiskDrugClass FindObject(
				System.Guid arg0				)
		{
			return FindObject(new object[] { 
				arg0});
		}

		public IEntityObjectList<HighRiskDrugClass> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and its parameters before
		/// the search runs.
		/// </summary>
		public IEntityObjectList<HighRiskDrugClass> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure and casts its result to a typed list.
		/// </summary>
		public IEntityObjectList<HighRiskDrugClass> FetchEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<HighRiskDrugClass>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<HighRiskDrugClass> FindAllObjects()
        {
			return (IEntityObjectList<HighRiskDrugClass>)base.FindAllObjects();
        }

	
		public IEntityObjectList<HighRiskDrugClass> ReplaceEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<HighRiskDrugClass>)Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
		/// The limit is passed through to the base FindWithLimit, together with the formatted
		/// qualifier.
		/// </summary>
		public IEntityObjectList<HighRiskDrugClass> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HighRiskDrugClass>)base.FindWithLimit(limit, q); 
		}
		
	}
}
