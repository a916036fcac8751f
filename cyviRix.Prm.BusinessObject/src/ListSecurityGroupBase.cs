/*
 * Maps one row of the security-group table onto typed properties, and adds a relation wrapper and
 * a factory for finding and creating such entities. The entity class wraps a DataRow shared with
 * its ObjectContext. Reads and writes go through GetRowValue and SetRowValue, or through the
 * string-keyed GetProperty and SetProperty, which turn DBNull into null and back. Direct row
 * writes are made inside the context's EntityObjectLock for emap.TableName. The relation and
 * factory classes wrap base-class queries and cast the results to typed ListSecurityGroup lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for ListSecurityGroup: typed column properties plus six outgoing relations that
	/// are built once per instance in the constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSecurityGroupBase : EntityObject<ListSecurityGroup>
	{		
        /// <summary>
        /// Relation objects are readonly and assigned only in the constructor, so every getter
        /// below returns the same instance for the object's lifetime.
        /// </summary>
        private readonly ListFilterRelation _ListFilterSecurityGroup;
        private readonly ListFindControlBehaviorRelation _ListFindControlBehaviorSecurityGroup;
        private readonly ListFindTableRelation _ListFindTableSecurityGroup;
        private readonly ListReportRelation _ListReportSecurityGroup;
        private readonly ListSecurityRelation _ListSecuritySecurityGroup;
        private readonly ListUIFilterRelation _ListUIFilterSecurityGroup;

		public ListSecurityGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only when IsCreated is true, and only to columns that are still
			// DBNull, so values already in the row are kept. Name gets no default, so a fresh
			// object has IsComplete false until Name is set. The writes happen under the table's
			// write lock.
			if (IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["SecurityGroupUid"] == DBNull.Value)
                	    this.Row["SecurityGroupUid"] =  Guid.NewGuid();
                    if (this.Row["Inactive"] == DBNull.Value)
                	    this.Row["Inactive"] =  false;
                    if (this.Row["Permission"] == DBNull.Value)
                	    this.Row["Permission"] =  0;
                    if (this.Row["UserDefined"] == DBNull.Value)
                	    this.Row["UserDefined"] =  (short)1;
                    if (this.Row["ShowInFindList"] == DBNull.Value)
                	    this.Row["ShowInFindList"] =  true;
                    // The default is stored in UTC, which matches the LastModifiedDate setter,
                    // since that setter also stores UTC.
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                	    this.Row["LastModifiedDate"] =  DateTime.UtcNow;
                });
			}
			// Each relation name appears twice, for the relation object and for the EntityMap
			// lookup in AddRelation. Both strings must match the mapped relation name.
			_ListFilterSecurityGroup = new ListFilterRelation(this, "ListFilterSecurityGroup", Rule.None, Rule.None);
			AddRelation("ListFilterSecurityGroup", EntityMap.GetRelationInfo("ListFilterSecurityGroup"), _ListFilterSecurityGroup);
			_ListFindControlBehaviorSecurityGroup = new ListFindControlBehaviorRelation(this, "ListFindControlBehaviorSecurityGroup", Rule.None, Rule.None);
			AddRelation("ListFindControlBehaviorSecurityGroup", EntityMap.GetRelationInfo("ListFindControlBehaviorSecurityGroup"), _ListFindControlBehaviorSecurityGroup);
			_ListFindTableSecurityGroup = new ListFindTableRelation(this, "ListFindTableSecurityGroup", Rule.None, Rule.None);
			AddRelation("ListFindTableSecurityGroup", EntityMap.GetRelationInfo("ListFindTableSecurityGroup"), _ListFindTableSecurityGroup);
			_ListReportSecurityGroup = new ListReportRelation(this, "ListReportSecurityGroup", Rule.None, Rule.None);
			AddRelation("ListReportSecurityGroup", EntityMap.GetRelationInfo("ListReportSecurityGroup"), _ListReportSecurityGroup);
			_ListSecuritySecurityGroup = new ListSecurityRelation(this, "ListSecuritySecurityGroup", Rule.None, Rule.None);
			AddRelation("ListSecuritySecurityGroup", EntityMap.GetRelationInfo("ListSecuritySecurityGroup"), _ListSecuritySecurityGroup);
			_ListUIFilterSecurityGroup = new ListUIFilterRelation(this, "ListUIFilterSecurityGroup", Rule.None, Rule.None);
			AddRelation("ListUIFilterSecurityGroup", EntityMap.GetRelationInfo("ListUIFilterSecurityGroup"), _ListUIFilterSecurityGroup);
		}

		#region Public Properties
		public virtual System.Guid SecurityGroupUid { 
			get { return GetRowValue<System.Guid>("SecurityGroupUid", false); }
			set { SetRowValue<System.Guid>("SecurityGroupUid", value, true); }
		}
		public virtual string ExternalID { 
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		public virtual bool Inactive { 
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual string Name { 
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		public virtual int Permission { 
			get { return GetRowValue<int>("Permission", true); }
			set { SetRowValue<int>("Permission", value, true); }
		}
		public virtual string Notes { 
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		public virtual short UserDefined { 
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		public virtual bool ShowInFindList { 
			get { return GetRowValue<bool>("ShowInFindList", true); }
			set { SetRowValue<bool>("ShowInFindList", value, true); }
		}
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// The column holds UTC and the getter returns local time. DateTime.MinValue passes through
		/// unconverted. For example, with a UTC+2 offset, a stored 12:00 is returned as 14:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get { 
				var __value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return __value == DateTime.MinValue ? __value : __value.ToLocalTime();

			} 
			set { 
				// The value is already a DateTime, so ChangeType returns it unchanged.
				// ToUniversalTime then treats Local and Unspecified kinds as local time: with a
				// UTC+2 offset, setting 14:00 stores 12:00.
				var __value = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", __value == DateTime.MinValue ? __value : __value.ToUniversalTime(), true);

			} 
		}
		#endregion

		#region Public Relations Properties
		/// <summary>
		/// Relation getters hand out the shared instance built in the constructor, not a copy.
		/// </summary>
		public ListFilterRelation ListFilterSecurityGroup { 
			get { return _ListFilterSecurityGroup; }
		}
		public ListFindControlBehaviorRelation ListFindControlBehaviorSecurityGroup { 
			get { return _ListFindControlBehaviorSecurityGroup; }
		}
		public ListFindTableRelation ListFindTableSecurityGroup { 
			get { return _ListFindTableSecurityGroup; }
		}
		public ListReportRelation ListReportSecurityGroup { 
			get { return _ListReportSecurityGroup; }
		}
		public ListSecurityRelation ListSecuritySecurityGroup { 
			get { return _ListSecuritySecurityGroup; }
		}
		public ListUIFilterRelation ListUIFilterSecurityGroup { 
			get { return _ListUIFilterSecurityGroup; }
		}
		#endregion
		/// <summary>
		/// Checks the raw column under a read lock. A name that matches none of the cases returns
		/// false rather than throwing, so a misspelled property reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName) {
                    case "SecurityGroupUid":
                        return this.Row["SecurityGroupUid"] == DBNull.Value;
                    case "ExternalID":
                        return this.Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return this.Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return this.Row["Name"] == DBNull.Value;
                    case "Permission":
                        return this.Row["Permission"] == DBNull.Value;
                    case "Notes":
                        return this.Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return this.Row["UserDefined"] == DBNull.Value;
                    case "ShowInFindList":
                        return this.Row["ShowInFindList"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == DBNull.Value;
                }
                
                return false;
            });
		}

		/// <summary>
		/// Only these six columns must be non-null. ExternalID, Notes, LastModifiedByUid and
		/// LastModifiedDate may be DBNull on a complete object.
		/// </summary>
		public override bool IsComplete
		{
			get { return 
					Row["SecurityGroupUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["Permission"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					Row["ShowInFindList"] != DBNull.Value; }
		}

		/// <summary>
		/// Returns null for a DBNull column instead of calling the typed getter. SecurityGroupUid
		/// and LastModifiedByUid are returned straight from their properties without that check.
		/// Names not listed fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "SecurityGroupUid":
					return SecurityGroupUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? (string)null : ExternalID;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
				case "Name":
					return Row["Name"] == DBNull.Value ? (string)null : Name;
				case "Permission":
					return Row["Permission"] == DBNull.Value ? (int?)null : Permission;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? (string)null : Notes;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? (short?)null : UserDefined;
				case "ShowInFindList":
					return Row["ShowInFindList"] == DBNull.Value ? (bool?)null : ShowInFindList;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// This goes through the property, so the caller gets local time, not the
					// stored UTC value.
					return Row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For most columns, null clears the column to DBNull directly under the write lock,
		/// bypassing the typed setter. Other values go through Convert.ChangeType, so "5" becomes 5
		/// for Permission and "true" becomes true for Inactive. A value that cannot be converted
		/// throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				case "SecurityGroupUid":
					// Null is replaced by Guid.Empty instead of DBNull. A boxed Guid passes
					// through ChangeType unchanged.
					SecurityGroupUid = (System.Guid)Convert.ChangeType(value == null?System.Guid.Empty:value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ExternalID"] = DBNull.Value; });
					} else {
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; });
					} else {
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "Name":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Name"] = DBNull.Value; });
					} else {
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Permission":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Permission"] = DBNull.Value; });
					} else {
						Permission = (int)Convert.ChangeType(value, typeof(int));
					}
					break;
				case "Notes":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Notes"] = DBNull.Value; });
					} else {
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "UserDefined":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; });
					} else {
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "ShowInFindList":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ShowInFindList"] = DBNull.Value; });
					} else {
						ShowInFindList = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "LastModifiedByUid":
					// Same rule as SecurityGroupUid: null stores Guid.Empty.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null?System.Guid.Empty:value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
					} else {
						// Routing through the property applies the local-to-UTC conversion before
						// storing.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a relation's members. Each list method creates a new list from the
	/// EntityMapFactory and copies the members into it, so the caller gets a separate list that is
	/// read-only or sorted.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSecurityGroupRelation : ObjectRelationBase<ListSecurityGroup>
    {
        public ListSecurityGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListSecurityGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<ListSecurityGroup> GetReadOnlyList() { var eol = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurityGroup>(); CopyToListAndMakeReadOnly(eol); return eol; }
		public IEntityObjectList<ListSecurityGroup> GetSortedList(string propName, SortDirection dir) { var eol = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurityGroup>(); CopyToListAndSort(eol, propName, dir); return eol; }
		public IEntityObjectList<ListSecurityGroup> GetSortedList(string[] propertyNames, SortDirection dir) { var eol = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurityGroup>(); CopyToListAndSort(eol, propertyNames, dir); return eol; }
		public IEntityObjectList<ListSecurityGroup> GetSortedList(IComparer comparer) { var eol = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurityGroup>(); CopyToListAndSort(eol, comparer); return eol; }
		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListSecurityGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListSecurityGroup>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Factory for ListSecurityGroup entities, keyed by a Guid primary key, with qualifier-based
	/// and stored-procedure queries.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSecurityGroupFactory : ObjectFactoryTable<ListSecurityGroup>
    {
        public ListSecurityGroupFactory(ObjectContext context) : base(context) { }

		public ListSecurityGroup CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject with the given key.
		/// </summary>
		public ListSecurityGroup ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ListSecurityGroup FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ListSecurityGroup> Find(Qualifier q)
		{
			return base.Find(q);
		}

		// Alternative to Find(Qualifier q) where the parameters can be dynamically determined.
		public IEntityObjectList<ListSecurityGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format string and parameters first, then runs the same
			// query as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListSecurityGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to a
			// typed list.
			return (IEntityObjectList<ListSecurityGroup>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<ListSecurityGroup> FindAllObjects()
        {
            return (IEntityObjectList<ListSecurityGroup>)base.FindAllObjects();
        }

		// Executes the specified stored procedure and reloads all ListSecurityGroup entities that are returned from the store.
        public IEntityObjectList<ListSecurityGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base.
            return (IEntityObjectList<ListSecurityGroup>)base.Context.ReplaceEntityList(sSPName, args);
        }

		// The limit parameter restricts the size of the returned list.
		public IEntityObjectList<ListSecurityGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find, and limit caps how many entities
			// come back.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSecurityGroup>)base.FindWithLimit(limit, q);
		}
	}
}
