/*
 * Represents one row linking an ExternalMaterialSource to a UserPRM. Typed properties read and
 * write the row's columns, and navigation properties resolve the linked objects through the two
 * relations that the constructor registers. Several row accesses run under the context's
 * EntityObjectLock, taking a read or write lock keyed by the table name. LastModifiedDate is
 * stored in UTC but exposed in local time. GetProperty and SetProperty give access by name and
 * translate DBNull to and from null. A relation collection class returns typed, copied lists, and
 * a factory creates, finds and reloads rows by their single Guid key or by a qualifier.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace cyviRix.Prm.BusinessObject {
	#region Class: RelExternalMaterialSourceUserPRM

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelExternalMaterialSourceUserPRMBase: Neo.Framework.EntityObject<RelExternalMaterialSourceUserPRM> {
		
		public RelExternalMaterialSourceUserPRMBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext):base(aRow, aContext) {
			// For a newly created row, LastModifiedDate is filled with the current UTC time under
			// a write lock, and only if it is still DBNull. A value set earlier is kept.
			if (IsCreated) {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {

					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
		
			// These relation names are the keys that the ExternalMaterialSource and UserPRM
			// getters later pass to GetRelatedObject, so they must match those calls.
			AddRelation("ExternalMaterialSource", EntityMap.GetRelationInfo("ExternalMaterialSource"));
			AddRelation("UserPRM", EntityMap.GetRelationInfo("UserPRM"));
		}
 

		#region public property: RelExternalMaterialSourceUserPRMUid
		public virtual System.Guid RelExternalMaterialSourceUserPRMUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("RelExternalMaterialSourceUserPRMUid", false);
			}
			
			set {
				SetRowValue<System.Guid>("RelExternalMaterialSourceUserPRMUid", value, true);
			}
		}
		#endregion

		#region public property: ExternalMaterialSourceUid
		public virtual System.Guid ExternalMaterialSourceUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("ExternalMaterialSourceUid", false);
			}
			
			set {
				SetRowValue<System.Guid>("ExternalMaterialSourceUid", value, true);
			}
		}
		#endregion

		#region public property: UserPRMUid
		public virtual System.Guid UserPRMUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("UserPRMUid", false);
			}
			
			set {
				SetRowValue<System.Guid>("UserPRMUid", value, true);
			}
		}
		#endregion

		#region public property: AdditionalData
		public virtual System.String AdditionalData {
			get {
				return (System.String)GetRowValue<System.String>("AdditionalData", false);
			}
			
			set {
				SetRowValue<System.String>("AdditionalData", value, false);
			}
		}
		#endregion

		#region public property: LastModifiedDate
		public virtual System.DateTime LastModifiedDate {
			get {
				// The stored UTC value is converted to local time. DateTime.MinValue passes
				// through unchanged so an unset date is not shifted. For example, 12:00 stored
				// with a local offset of +2 is returned as 14:00. ToLocalTime treats a value of
				// Unspecified kind as UTC.
				System.DateTime val= (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val==DateTime.MinValue? val : val.ToLocalTime();
			}
			
			set {
				// The mirror of the getter: local time is converted to UTC before storing, so
				// 14:00 at +2 is stored as 12:00, and MinValue is stored as is. ToUniversalTime
				// treats Unspecified as local and leaves a Utc value unchanged.
				System.DateTime val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val==DateTime.MinValue? val : val.ToUniversalTime(), true);
			}
		}
		#endregion

		#region public property: LastModifiedByUid
		public virtual System.Guid LastModifiedByUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion

		#region public property: ExternalMaterialSource
		public virtual ExternalMaterialSource ExternalMaterialSource {
			get {
				// Only the key read happens inside the read lock. The object is then resolved
				// through the "ExternalMaterialSource" relation, and a DBNull key gives null.
				object val = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {

				return Row["ExternalMaterialSourceUid"];});
				return (val != DBNull.Value ? (ExternalMaterialSource)GetRelatedObject("ExternalMaterialSource", val) : null);			}
			
			set {
				SetRelatedObject(value, "ExternalMaterialSourceUid", "ExternalMaterialSourceUid");
			}
		}
		#endregion

		#region public property: ExternalMaterialSourcePreferred
		public virtual ExternalMaterialSource ExternalMaterialSourcePreferred {
			get {
				// Unlike ExternalMaterialSource, this getter loads the object through
				// Context.GetObjectFromTable with LoadRules.Preferred, entirely inside the read
				// lock. Its setter is the same.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {

					object key = Row["ExternalMaterialSourceUid"]; 
					if (key != DBNull.Value) 
						return Context.GetObjectFromTable<ExternalMaterialSource>(key, Neo.Core.ObjectContext.LoadRules.Preferred); 
					else 
						return (ExternalMaterialSource)null;
				});			}
			
			set {
				SetRelatedObject(value, "ExternalMaterialSourceUid", "ExternalMaterialSourceUid");
			}
		}
		#endregion

		#region public property: UserPRM
		public virtual UserPRM UserPRM {
			get {
				object val = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {

				return Row["UserPRMUid"];});
				return (val != DBNull.Value ? (UserPRM)GetRelatedObject("UserPRM", val) : null);			}
			
			set {
				// The user's key column is PersonUid, not UserPRMUid. This pairing must match the
				// relation info that the map provides.
				SetRelatedObject(value, "UserPRMUid", "PersonUid");
			}
		}
		#endregion

		#region public property: UserPRMPreferred
		public virtual UserPRM UserPRMPreferred {
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {

					object key = Row["UserPRMUid"]; 
					if (key != DBNull.Value) 
						return Context.GetObjectFromTable<UserPRM>(key, Neo.Core.ObjectContext.LoadRules.Preferred); 
					else 
						return (UserPRM)null;
				});			}
			
			set {
				SetRelatedObject(value, "UserPRMUid", "PersonUid");
			}
		}
		#endregion


		/// <summary>
		/// Names that are not listed return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {

			
			switch(propName) {
				case "RelExternalMaterialSourceUserPRMUid":
					return Row["RelExternalMaterialSourceUserPRMUid"] == DBNull.Value;
				case "ExternalMaterialSourceUid":
					return Row["ExternalMaterialSourceUid"] == DBNull.Value;
				case "UserPRMUid":
					return Row["UserPRMUid"] == DBNull.Value;
				case "AdditionalData":
					return Row["AdditionalData"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
			}return false;});
		}

		public override bool IsComplete {
			get {
				// Only the three key columns must be non-null. AdditionalData, LastModifiedDate
				// and LastModifiedByUid may be DBNull.
				return (Row["RelExternalMaterialSourceUserPRMUid"] != DBNull.Value && Row["ExternalMaterialSourceUid"] != DBNull.Value && Row["UserPRMUid"] != DBNull.Value);
			}
		}

		
		/// <summary>
		/// Nullable columns read as null when they hold DBNull. LastModifiedDate is returned in
		/// local time through its getter. The two navigation names return the related objects, and
		/// any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			
			switch(propName) {
				case "RelExternalMaterialSourceUserPRMUid":					return RelExternalMaterialSourceUserPRMUid;
				case "ExternalMaterialSourceUid":					return ExternalMaterialSourceUid;
				case "UserPRMUid":					return UserPRMUid;
				case "AdditionalData":					return (Row["AdditionalData"] != DBNull.Value ? AdditionalData : null);
				case "LastModifiedDate":					return (Row["LastModifiedDate"] != DBNull.Value ? (object)LastModifiedDate : null);
				case "LastModifiedByUid":					return LastModifiedByUid;				case "ExternalMaterialSource":					return ExternalMaterialSource;
				case "UserPRM":					return UserPRM;
			}
			
			return base.GetProperty(propName);
			
		}
		
		/// <summary>
		/// Values are converted with Convert.ChangeType. A Guid passes through, but a string for a
		/// Guid column throws InvalidCastException. Null becomes Guid.Empty for the Guid columns,
		/// so those never receive DBNull from here.
		/// </summary>
		public override void SetProperty(string propName, object value) {
		
			switch(propName) {
				case "RelExternalMaterialSourceUserPRMUid":					RelExternalMaterialSourceUserPRMUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "ExternalMaterialSourceUid":					ExternalMaterialSourceUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "UserPRMUid":					UserPRMUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				// A null value writes DBNull straight to the row under a write lock, bypassing the
				// property setter.
				case "AdditionalData":					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return (Row["AdditionalData"] = DBNull.Value); }); return; }
					AdditionalData = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					return;
				case "LastModifiedDate":					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return (Row["LastModifiedDate"] = DBNull.Value); }); return; }
					// Goes through the property, so the local-to-UTC conversion above is applied.
					LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":					LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
			}
			
			// Unknown names, and the navigation names ExternalMaterialSource and UserPRM, go to
			// the base class. GetProperty handles the navigation names, but this method does not.
			base.SetProperty(propName, value);
			
		}
		
	}
	#endregion

	#region Collection Class: RelExternalMaterialSourceUserPRM

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelExternalMaterialSourceUserPRMRelation : Neo.Framework.ObjectRelationBase<RelExternalMaterialSourceUserPRM> {
		#region Constructors

		public RelExternalMaterialSourceUserPRMRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
			//no code
		}
		
		/// <summary>
		/// This overload passes the update and delete rules through to the base relation.
		/// </summary>
		public RelExternalMaterialSourceUserPRMRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
			//no code
		}

		#endregion
		
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> GetReadOnlyList() {
			// Each call builds a new list from the EntityMapFactory, which the base class fills
			// and then makes read-only.
			Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelExternalMaterialSourceUserPRM>();
			CopyToListAndMakeReadOnly(retVal);
			return retVal;
		}

		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			// Returns a new list that the base class fills from the relation and then sorts by the
			// one property.
			Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelExternalMaterialSourceUserPRM>();
			CopyToListAndSort(retVal, propName, dir);
			return retVal;
		}

		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			// The same as above, but sorted by several property names in order.
			Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelExternalMaterialSourceUserPRM>();
			CopyToListAndSort(retVal, propertyNames, dir);
			return retVal;
		}

		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> GetSortedList(System.Collections.IComparer comparer) {
			// The sort order comes entirely from the caller's comparer.
			Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelExternalMaterialSourceUserPRM>();
			CopyToListAndSort(retVal, comparer);
			return retVal;
		}

		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> Find(string qualifierFormat, params object[] parameters) {
			// Casts the untyped list from the base class to the typed list.
			return (Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Class: RelExternalMaterialSourceUserPRMFactory

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelExternalMaterialSourceUserPRMFactory : Neo.Framework.ObjectFactoryTable<RelExternalMaterialSourceUserPRM> {
		public RelExternalMaterialSourceUserPRMFactory(Neo.Core.ObjectContext context): base(context) {
		}

		#region CreateObject for primary keys

		public RelExternalMaterialSourceUserPRM CreateObject(System.Guid pkvalue) {
			// The base class takes key values as an array in primary-key column order, which here
			// holds one Guid.
			return base.CreateObject(new object[] {pkvalue});
		}
		#endregion

		#region ReplaceObject for pks

		public RelExternalMaterialSourceUserPRM ReplaceObject(System.Guid arg0) {
			// Delegates to the base class's ReloadObject for the row with this key.
			return base.ReloadObject(new object[] {arg0});
		}
		#endregion

		#region FindObject using pk(s)

		//Find using values of the primary key. If not found return null
		public RelExternalMaterialSourceUserPRM FindObject(System.Guid arg0) {
			// The single key value is wrapped in an array, as in CreateObject.
			return base.FindObject(new object[] {arg0});
		}
		#endregion

		#region Find by qualifier
		/// <summary>
		/// Find list using Neo.Core.Qualifier
		/// </summary>
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Find list using a query string and parameter string
		/// </summary>
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> Find(string qualifierFormat, params object[] parameters) {
			// The format string and its parameters are combined by Qualifier.Format and then
			// follow the same path as Find(Qualifier).
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Find list using a stored procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure through the base class and casts the result to the
			// typed list.
			return (Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region Find / Replace all

		/// <summary>
		/// Find all objects in the DataTable
		/// </summary>
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> FindAllObjects() {
			// Returns every object the base class finds for this table, cast to the typed list.
			return (Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM>)base.FindAllObjects();
		}

		/// <summary>
		/// Replace all from database using a stored procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> ReplaceEntityList(string sSPName, params object[] args) {
			// This call goes through the context rather than the factory base class.
			return (Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		#region Find with limit (using Neo.Core.Qualifier)

		/// <summary>
		/// Find using Neo.Core.Qualifier
		/// </summary>
		public Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The qualifier is built as in Find, and the base class caps the result at limit
			// objects.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelExternalMaterialSourceUserPRM>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion
}
