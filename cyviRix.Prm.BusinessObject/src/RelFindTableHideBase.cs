/*
 * Describes one link table to the Neo persistence framework and wraps another as typed entity
 * objects. RelFinancialCenterSuperbillStatusMap supplies fixed metadata (table name, columns, SQL
 * types, required flags, relations) and builds the DataTable schema and DataSet relations that
 * rows are loaded into. RelFindTableHideBase exposes a DataRow as typed properties, reads and
 * writes the row inside the context's per-table lock, and resolves foreign keys to related
 * objects. RelFindTableHideRelation and RelFindTableHideFactory cast the framework's untyped list
 * and lookup results to RelFindTableHide. LastModifiedDate is stored in UTC and returned in local
 * time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFinancialCenterSuperbillStatusMap : EntityMap
	{
		/// <summary>
		/// The single key column here is the one WriteBasicSchema marks Unique and sets as the
		/// table's PrimaryKey.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] { "RelFinancialCenterSuperbillStatusUid" };
		/// <summary>
		/// Columns and attributes hold the same five names in the same order. HasColumn searches
		/// this array, so a new column must be added here as well as to the schema and the property
		/// switches below.
		/// </summary>
		private static readonly String[] columns = new String[] { "RelFinancialCenterSuperbillStatusUid", "FinancialCenterUid", "SuperbillStatusUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly String[] attributes = new String[] { "RelFinancialCenterSuperbillStatusUid", "FinancialCenterUid", "SuperbillStatusUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly String[] relations = new String[] { "FinancialCenter", "SuperbillStatus" };
		/// <summary>
		/// These are empty arrays rather than null, so enumerating them simply yields nothing.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[0] { };
		private static readonly String[] largeProperties = new String[0] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// There is no subclass mapping: ClassMaps returns this null and ClassMapColumn returns
		/// null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list. Otherwise every item is copied in with
		/// AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelFinancialCenterSuperbillStatus> entityObjectList = new EntityObjectList<RelFinancialCenterSuperbillStatus>();
			if (list != null) entityObjectList.AddRange(list);
			return entityObjectList;
		}

		public override Type ObjectType
		{
			get
			{return typeof(RelFinancialCenterSuperbillStatus);}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelFinancialCenterSuperbillStatus>);
			}
		}

		public override String TableName
		{
			get
			{
				return "RelFinancialCenterSuperbillStatus";
			}
		}

		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return String.Empty;
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, in line with UniqueIndexes being empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Keys match the names in the relations array. Each RelationInfo pairs the parent type
		/// with this entity type and names the key column on each side. The "SuperbillStatus"
		/// relation points at the ListSuperbillStatus type.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary hash = new Hashtable(2);
			hash.Add("FinancialCenter", new Neo.Core.Util.RelationInfo(Factory, typeof(FinancialCenter), typeof(RelFinancialCenterSuperbillStatus), "FinancialCenterUid", "FinancialCenterUid"));
			hash.Add("SuperbillStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(RelFinancialCenterSuperbillStatus), "SuperbillStatusUid", "SuperbillStatusUid"));
			return hash;
		}

		/// <summary>
		/// New rows get a freshly generated Guid as their primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types mirror GetPropertyType. Only the key column is marked Unique. AllowDBNull
		/// is set on the column added last, LastModifiedByUid, which is the one column IsRequired
		/// reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelFinancialCenterSuperbillStatusUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{ 
				table.Columns["RelFinancialCenterSuperbillStatusUid"]
			};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the same DataSet. Adding a duplicate name to DataRelationCollection
		/// throws, so this check lets the method run again safely. Rule.None means changing or
		/// deleting a parent key does not cascade to these rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["FinancialCenter*RelFinancialCenterSuperbillStatus.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				relation = table.DataSet.Relations.Add(
					"FinancialCenter*RelFinancialCenterSuperbillStatus.FinancialCenterUid",
					table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
					table.DataSet.Tables["RelFinancialCenterSuperbillStatus"].Columns["FinancialCenterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSuperbillStatus*RelFinancialCenterSuperbillStatus.SuperbillStatusUid"] == null && table.DataSet.Tables.Contains("ListSuperbillStatus"))
			{
				relation = table.DataSet.Relations.Add(
					"ListSuperbillStatus*RelFinancialCenterSuperbillStatus.SuperbillStatusUid",
					table.DataSet.Tables["ListSuperbillStatus"].Columns["SuperbillStatusUid"],
					table.DataSet.Tables["RelFinancialCenterSuperbillStatus"].Columns["SuperbillStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// This is a linear, case-sensitive match against the columns array, so
		/// "financialcenteruid" returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach (String p in columns)
				if (p == propName) return true;
			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required. Unknown names return false rather
		/// than throwing.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch (propName)
			{
				case "RelFinancialCenterSuperbillStatusUid":
					return true;
				case "FinancialCenterUid":
					return true;
				case "SuperbillStatusUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(String propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(String propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name, known or not, returns -1. The same holds for scale and precision, since none
		/// of these Guid and DateTime columns record a size.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so no property has special date-time handling.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here. By contrast, GetPropertyType defers to
		/// the base class and GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "RelFinancialCenterSuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "RelFinancialCenterSuperbillStatusUid":
					return typeof(System.Guid);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "SuperbillStatusUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call with the same arguments used in GetRelationInfos.
		/// Only the two foreign-key columns have one.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(FinancialCenter), typeof(RelFinancialCenterSuperbillStatus), "FinancialCenterUid", "FinancialCenterUid");
				case "SuperbillStatusUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(RelFinancialCenterSuperbillStatus), "SuperbillStatusUid", "SuperbillStatusUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name; no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// Row-backed entity for the RelFindTableHide table. Each accessor reads or writes Row inside
	/// the context's lock, keyed by the map's table name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableHideBase : EntityObject<RelFindTableHide>
	{
    /// <summary>
    /// For a newly created row, the key and LastModifiedDate are filled under the write lock only
    /// while they are still DBNull, so values already set on the row are kept. The three relations
    /// are registered for both new and loaded rows.
    /// </summary>
    public RelFindTableHideBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
			if (IsCreated)
			{
        Context.EntityObjectLock.PerformUsingWriteLock(
          emap.TableName,
          () =>
          {
            if (Row["RelFindTableHideUid"] == DBNull.Value)
            {
              Row["RelFindTableHideUid"] = System.Guid.NewGuid();
            }
            if (Row["LastModifiedDate"] == DBNull.Value)
            {
              Row["LastModifiedDate"] = System.DateTime.UtcNow;
            }
          });
			}
      this.AddRelation("UserGroup", base.EntityMap.GetRelationInfo("UserGroup"));
      this.AddRelation("FindTable", base.EntityMap.GetRelationInfo("FindTable"));
      this.AddRelation("User", base.EntityMap.GetRelationInfo("User"));
    }

		public virtual System.Guid RelFindTableHideUid
		{
			get { return GetRowValue<System.Guid>("RelFindTableHideUid", false); }
			set { SetRowValue<System.Guid>("RelFindTableHideUid", value, true); }
		}

		public virtual System.Guid FindTableUid
		{
			get { return GetRowValue<System.Guid>("FindTableUid", false); }
			set { SetRowValue<System.Guid>("FindTableUid", value, true); }
		}

		public virtual System.Guid UserUid
		{
			get { return GetRowValue<System.Guid>("UserUid", false); }
			set { SetRowValue<System.Guid>("UserUid", value, false); }
		}

		public virtual System.Guid UserGroupUid
		{
			get { return GetRowValue<System.Guid>("UserGroupUid", false); }
			set { SetRowValue<System.Guid>("UserGroupUid", value, false); }
		}

		public virtual System.Guid Uid
		{
			get { return GetRowValue<System.Guid>("Uid", false); }
			set { SetRowValue<System.Guid>("Uid", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The row holds UTC. The getter converts to local time, so 12:00 stored at UTC+2 reads
		/// back as 14:00. DateTime.MinValue passes through unchanged in both directions, so an
		/// unset date is never shifted below the minimum.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime t = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (t != System.DateTime.MinValue)
					return t.ToLocalTime();
				else
					return t;
			}
			set
			{
				// Convert.ChangeType returns a DateTime argument unchanged. ToUniversalTime then
				// treats Local or Unspecified kinds as local time and leaves Utc values as they
				// are.
				DateTime temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// The key is read under the read lock, but the object is resolved after the lock is
		/// released. A DBNull key gives null. The setter copies the related object's key into
		/// UserGroupUid.
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
			get
			{
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UserGroupUid"]; });
				return fkValue != DBNull.Value ? (ListUserGroup)GetRelatedObject("ListUserGroup", fkValue) : null;
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		/// <summary>
		/// Unlike UserGroup, the lookup goes through GetObjectFromTable with LoadRules.Preferred,
		/// and it runs entirely inside the read lock.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred
		{
			get
			{
				return  Context.EntityObjectLock.PerformUsingReadLock(
          emap.TableName,
          () =>
          {
            object fkValue = Row["UserGroupUid"];
            return fkValue != DBNull.Value ? (ListUserGroup)Context.GetObjectFromTable<ListUserGroup>(fkValue, ObjectContext.LoadRules.Preferred) : null;
          });
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		public virtual ListFindTable FindTable
		{
			get
			{
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FindTableUid"]; });
				return fkValue != DBNull.Value ? (ListFindTable)GetRelatedObject("ListFindTable", fkValue) : null;
			}
			set
			{
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}

		public virtual ListFindTable FindTablePreferred
		{
			get
			{
				return  Context.EntityObjectLock.PerformUsingReadLock(
          emap.TableName,
          () =>
          {
            object fkValue = Row["FindTableUid"];
            return fkValue != DBNull.Value ? (ListFindTable)Context.GetObjectFromTable<ListFindTable>(fkValue, ObjectContext.LoadRules.Preferred) : null;
          });
			}
			set
			{
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}

		/// <summary>
		/// The related UserPRM is matched on its PersonUid. The setter copies that PersonUid into
		/// this row's UserUid.
		/// </summary>
		public virtual UserPRM User
		{
			get
			{
        object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UserUid"]; });
				return fkValue != DBNull.Value ? (UserPRM)GetRelatedObject("UserPRM", fkValue) : null;
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		public virtual UserPRM UserPreferred
		{
			get
			{
				return  Context.EntityObjectLock.PerformUsingReadLock(
          emap.TableName,
          () =>
          {
            object fkValue = Row["UserUid"];
            return fkValue != DBNull.Value ? (UserPRM)Context.GetObjectFromTable<UserPRM>(fkValue, ObjectContext.LoadRules.Preferred) : null;
          });
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary>
		/// Unknown property names return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
      return
        Context.EntityObjectLock.PerformUsingReadLock(
          emap.TableName,
          () =>
          {
            switch (propName)
            {
              case "RelFindTableHideUid":
                return Row["RelFindTableHideUid"] == DBNull.Value;
              case "FindTableUid":
                return Row["FindTableUid"] == DBNull.Value;
              case "UserUid":
                return Row["UserUid"] == DBNull.Value;
              case "UserGroupUid":
                return Row["UserGroupUid"] == DBNull.Value;
              case "Uid":
                return Row["Uid"] == DBNull.Value;
              case "LastModifiedByUid":
                return Row["LastModifiedByUid"] == DBNull.Value;
              case "LastModifiedDate":
                return Row["LastModifiedDate"] == DBNull.Value;
              default:
                return false;
            }
          });
		}

		/// <summary>
		/// Only RelFindTableHideUid, FindTableUid and Uid must be non-null. UserUid, UserGroupUid,
		/// LastModifiedByUid and LastModifiedDate may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelFindTableHideUid"] != DBNull.Value &&
					Row["FindTableUid"] != DBNull.Value &&
					Row["Uid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// A DBNull LastModifiedDate is returned as null rather than as a converted MinValue. The
		/// relation names return related objects, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelFindTableHideUid":
					return this.RelFindTableHideUid;
				case "FindTableUid":
					return this.FindTableUid;
				case "UserUid":
					return this.UserUid;
				case "UserGroupUid":
					return this.UserGroupUid;
				case "Uid":
					return this.Uid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
				case "UserGroup":
					return this.UserGroup;
				case "FindTable":
					return this.FindTable;
				case "User":
					return this.User;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For Guid properties, null becomes Guid.Empty, so the row gets an empty Guid rather than
		/// DBNull. A boxed Guid converts; most other value types, strings included, make
		/// Convert.ChangeType throw InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelFindTableHideUid":
					RelFindTableHideUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "FindTableUid":
					FindTableUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "UserUid":
					UserUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "UserGroupUid":
					UserGroupUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "Uid":
					Uid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				// Null writes DBNull straight to the row under the write lock, bypassing the
				// property setter. Any other value goes through LastModifiedDate and is stored as
				// UTC.
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(
              emap.TableName,
              () =>
              {
                return Row["LastModifiedDate"] = DBNull.Value;
              });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over one named relation of an entity. Each method returns a new
	/// RelFindTableHide list built by the base class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableHideRelation : ObjectRelationBase<RelFindTableHide>
	{
		public RelFindTableHideRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
		public RelFindTableHideRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The result is a new list from the entity map factory, filled by the base class and made
		/// read-only.
		/// </summary>
		public IEntityObjectList<RelFindTableHide> GetReadOnlyList()
		{
			IEntityObjectList<RelFindTableHide> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHide>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a copy by one property in the given direction. The overloads below take several
		/// property names or a custom comparer.
		/// </summary>
		public IEntityObjectList<RelFindTableHide> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<RelFindTableHide> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHide>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelFindTableHide> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelFindTableHide> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHide>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelFindTableHide> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelFindTableHide> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableHide>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		new public IEntityObjectList<RelFindTableHide> Find(String qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelFindTableHide>)base.Find(qualifierFormat, parameters);
		}
	}


	/// <summary>
	/// Typed entry point for loading and creating RelFindTableHide objects. Each call wraps
	/// arguments for the base ObjectFactoryTable and casts the result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableHideFactory : ObjectFactoryTable<RelFindTableHide>
	{
		public RelFindTableHideFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The key is wrapped in a one-element array, matching a table with a single primary-key
		/// column.
		/// </summary>
		public RelFindTableHide CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject on the base with the single key value.
		/// </summary>
		public RelFindTableHide ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public RelFindTableHide FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<RelFindTableHide> Find(Qualifier q)
		{
			return (IEntityObjectList<RelFindTableHide>)base.Find(q);
		}

		/// <summary>
		/// The format string and parameters are first turned into a Qualifier, then passed to the
		/// base Find.
		/// </summary>
		new public IEntityObjectList<RelFindTableHide> Find(String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFindTableHide>)base.Find(q);
		}

		/// <summary>
		/// Results come from the named stored procedure through FindStoredProcedure and are cast to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<RelFindTableHide> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<RelFindTableHide>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelFindTableHide> FindAllObjects()
		{
			return (IEntityObjectList<RelFindTableHide>)base.FindAllObjects();
		}

		public IEntityObjectList<RelFindTableHide> ReplaceEntityList(String sSPName, params object[] args)
		{
			// Delegates to the context's ReplaceEntityList rather than to the base factory.
			return (IEntityObjectList<RelFindTableHide>)Context.ReplaceEntityList(sSPName, args);
		}

		new public IEntityObjectList<RelFindTableHide> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the result count passed to the base as limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFindTableHide>)base.FindWithLimit(limit, q);
		}
	}
}
