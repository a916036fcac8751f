/*
 * Maps rows of the RelMacroGroupUser table, each holding its own Guid key plus Guid keys for a
 * ListMacroGroup row and a UserPRM row, onto typed entity objects for the Neo framework.
 * RelMacroGroupUserMap describes the table's columns, key, relations, SQL type names and CLR
 * types, and builds the DataTable schema and its DataRelations. RelMacroGroupUserBase wraps one
 * DataRow, fills defaults on newly created rows, and exposes typed and name-based access to
 * columns and related objects, taking the context's read or write lock keyed by emap.TableName
 * around direct row access. RelMacroGroupUserFactory creates, reloads and queries these objects
 * through an ObjectContext, and RelMacroGroupUserRelation returns a relation's members as typed
 * lists. LastModifiedDate is held in UTC in the row and shown in local time by its property.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over one DataRow of RelMacroGroupUser; property access either goes through
	/// GetRowValue and SetRowValue or reads and writes Row directly inside Context.EntityObjectLock
	/// calls keyed by emap.TableName.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupUserBase : EntityObject<RelMacroGroupUser>
	{
		public RelMacroGroupUserBase(System.Data.DataRow aRow, ObjectContext aContext)
			:
			base(aRow, aContext)
		{
#region Default & null values
            // Defaults are filled only when IsCreated is true and only where the column is still
            // DBNull, so a value already in the row is kept; the write lock is held because the
            // row is changed.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                {
                    if (this.Row["Inactive"] == System.DBNull.Value)
                    {
                        this.Row["Inactive"] = false;
                    }
                    if (this.Row["UserDefined"] == System.DBNull.Value)
                    {
                        this.Row["UserDefined"] = (short)(1);
                    }
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Stored as UtcNow because the LastModifiedDate property treats the row
                        // value as UTC and converts it to local time on read; a local time stored
                        // here would come back off by the local offset.
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
					// The lock helper is called with a result type of object, so null is returned
					// only to satisfy it.
					return null;
                });
            }
#endregion Default & null values

			// The names MacroGroup and User are the same keys added in
			// RelMacroGroupUserMap.GetRelationInfos.
			AddRelation("MacroGroup", emap.GetRelationInfo("MacroGroup"));
			AddRelation("User", emap.GetRelationInfo("User"));
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default null/Unique false/Length -1
		/// </summary>
		public virtual System.Guid RelMacroGroupUserUid
		{
			// The column names passed to GetRowValue and SetRowValue in these properties must
			// match the columns added in RelMacroGroupUserMap.WriteBasicSchema.
			get
			{
				return GetRowValue<System.Guid>("RelMacroGroupUserUid", false);
			}
			set
			{
                SetRowValue<System.Guid>("RelMacroGroupUserUid", value, true);
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default null/Unique false/Length -1
		/// </summary>
		public virtual System.Guid MacroGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("MacroGroupUid", false);
			}
			set
			{
                // MacroGroupUid is the column read by the MacroGroup and MacroGroupPreferred
                // getters, so changing it changes which ListMacroGroup they resolve.
                SetRowValue<System.Guid>("MacroGroupUid", value, true);
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default null/Unique false/Length -1
		/// </summary>
		public virtual System.Guid UserUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserUid", false);
			}
			set
			{
                // UserUid is the column read by the User and UserPreferred getters, which resolve
                // a UserPRM.
                SetRowValue<System.Guid>("UserUid", value, true);
			}
		}

		/// <summary>
		/// Auto generated;
		/// false/true - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default 0/Unique false/Length -1
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
                SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Auto generated;
		/// false/true - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default 1/Unique false/Length -1
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
                SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Auto generated;
		/// false/true - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default null/Unique false/Length -1
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned as is so it is never shifted; any other value is
				// converted from UTC to local time, so 08:00 stored in the row reads as 10:00 in a
				// UTC+2 zone.
				DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (d == DateTime.MinValue)
					return d;
				else
					return d.ToLocalTime();
			}
			set
			{
			        // Convert.ChangeType from a DateTime returns the same value. MinValue is
			        // stored unconverted; otherwise ToUniversalTime turns 10:00 local in a UTC+2
			        // zone into 08:00, and leaves a value whose Kind is already Utc unchanged.
			        DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", ((d == DateTime.MinValue) ? d : d.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 1/Default null/Unique false/Length -1
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
                // Unlike the other column setters this passes false as the last argument;
                // LastModifiedByUid is also the only column that the map's IsRequired reports as
                // not required.
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 0/Default null/Unique false/Length -1
		/// </summary>
		public virtual ListMacroGroup MacroGroup
		{
			get
			{
				// Only the key read happens under the read lock; the ListMacroGroup is then
				// resolved by GetRelatedObject outside it, and a DBNull key gives null.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MacroGroupUid"]);
				if (id != System.DBNull.Value)
				{
					return (ListMacroGroup) GetRelatedObject("ListMacroGroup", id);
				}
				else
					return null;
			}
			set
			{
                // SetRelatedObject receives the local column MacroGroupUid and the parent column
                // MacroGroupUid, the same pair used by the MacroGroup RelationInfo in the map.
                SetRelatedObject(value, "MacroGroupUid", "MacroGroupUid");
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 0/Default null/Unique false/Length -1
		/// </summary>
		public virtual ListMacroGroup MacroGroupPreferred
		{
			get
			{
				// Unlike MacroGroup, the whole lookup runs inside the read lock, and the object
				// comes from Context.GetObjectFromTable with LoadRules.Preferred rather than from
				// GetRelatedObject.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
				object id = Row["MacroGroupUid"];
				if (id != System.DBNull.Value)
				{
					return (ListMacroGroup) Context.GetObjectFromTable<ListMacroGroup>(id, ObjectContext.LoadRules.Preferred);
				}
				else
					return null;
			});
			}
			set
			{
                // Uses the same setter as MacroGroup, so both properties write the same
                // foreign-key column.
                SetRelatedObject(value, "MacroGroupUid", "MacroGroupUid");
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 0/Default null/Unique false/Length -1
		/// </summary>
		public virtual UserPRM User
		{
			get
			{
				// Same pattern as MacroGroup: only the UserUid read is locked, and the related
				// object is resolved by the type name UserPRM.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
				if (id != System.DBNull.Value)
				{
					return (UserPRM) GetRelatedObject("UserPRM", id);
				}
				else
					return null;
			}
			set
			{
                // The local column UserUid is paired with the parent column PersonUid, matching
                // the User RelationInfo and the UserPRM DataRelation in the map.
                SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary>
		/// Auto generated;
		/// true/false - is nullable in database?/mandatory/Is auto assigned by the database?/Is read only/Is part of the primary key/Is part of a unique index;
		/// para: Max 1/Min 0/Default null/Unique false/Length -1
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get
			{
				// Like MacroGroupPreferred, the key read and the Preferred fetch both run inside
				// the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
				object id = Row["UserUid"];
				if (id != System.DBNull.Value)
				{
					return (UserPRM) Context.GetObjectFromTable<UserPRM>(id, ObjectContext.LoadRules.Preferred);
				}
				else
					return null;
			});
			}
			set
			{
                SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary>
		/// Reports whether the named column holds DBNull, reading under the read lock; relation
		/// names such as MacroGroup and any unknown name fall to default and give false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
            switch (propName)
            {
				case "RelMacroGroupUserUid":
					return Row["RelMacroGroupUserUid"] == System.DBNull.Value;
				case "MacroGroupUid":
					return Row["MacroGroupUid"] == System.DBNull.Value;
				case "UserUid":
					return Row["UserUid"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
                default:
                    return false;
            }
			});
		}
		
		public override bool IsComplete
		{
			get
			{
				// True only when the key, both foreign keys, Inactive and UserDefined are all
				// non-null; LastModifiedDate and LastModifiedByUid are not checked here.
				return Row["RelMacroGroupUserUid"] != System.DBNull.Value
				&& Row["MacroGroupUid"] != System.DBNull.Value
				&& Row["UserUid"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value
				;
			}
		}
		
		/// <summary>
		/// Gets the specified property value.
		/// If a column property, IsDBNull is called beforehand and null is sent back as appropriate;
		/// If a related property, the database is queried and the proper object is sent back
		/// </summary>	
		public override object GetProperty(string propName)
		{
            // Guid columns return the typed getter's value directly, while Inactive, UserDefined
            // and LastModifiedDate are checked for DBNull first so a null column yields null
            // instead of a value from the getter. Relation names return the resolved object and
            // other names go to the base class.
            switch (propName)
            {
				case "RelMacroGroupUserUid":
					return RelMacroGroupUserUid;
				case "MacroGroupUid":
					return MacroGroupUid;
				case "UserUid":
					return UserUid;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return Inactive;
					}
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return UserDefined;
					}
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						// Returned through the property, so the caller gets local time.
						return LastModifiedDate;
					}
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "MacroGroup":
					return MacroGroup;
				case "User":
					return User;
                default:
                    return base.GetProperty(propName);
            }
		}

		public override void SetProperty(string propName, object value)
		{
            // For Guid columns null becomes Guid.Empty before conversion; a boxed Guid passes
            // through Convert.ChangeType unchanged, while other types such as strings have no
            // conversion to Guid and throw.
            switch (propName)
            {
				case "RelMacroGroupUserUid":
					RelMacroGroupUserUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "MacroGroupUid":
					MacroGroupUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "UserUid":
					UserUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "Inactive":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// typed setter, so GetProperty then returns null for this column.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						// Convert.ChangeType accepts any IConvertible input here: 1 or "true"
						// become true, while a string such as "yes" throws FormatException.
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						// Conversion to Int16 turns 5 or "5" into 5, while 70000 throws
						// OverflowException.
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// The converted value passes through the LastModifiedDate setter, so it is
						// stored in UTC.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					// Null becomes Guid.Empty here, not DBNull.
					LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
		}
	}

	/// <summary>
	/// Typed view over a named relation of another entity whose members are RelMacroGroupUser
	/// objects; each list method creates an empty typed list through the entity map factory and
	/// lets a base helper fill it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupUserRelation : ObjectRelationBase<RelMacroGroupUser>
	{
		public RelMacroGroupUserRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
			
		}

		/// <summary>
		/// This overload also passes System.Data.Rule values for update and delete to the base
		/// relation.
		/// </summary>
		public RelMacroGroupUserRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
			
		}

		public IEntityObjectList<RelMacroGroupUser> GetReadOnlyList()
		{
			IEntityObjectList<RelMacroGroupUser> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupUser>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<RelMacroGroupUser> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelMacroGroupUser> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupUser>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<RelMacroGroupUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelMacroGroupUser> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupUser>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<RelMacroGroupUser> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelMacroGroupUser> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelMacroGroupUser>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		public IEntityObjectList<RelMacroGroupUser> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast to the typed list throws InvalidCastException if the base returns a list of
			// another type.
			return (IEntityObjectList<RelMacroGroupUser>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Creates, reloads and queries RelMacroGroupUser objects for one ObjectContext; the table has
	/// a single key column, RelMacroGroupUserUid, so the single-key methods wrap one Guid into the
	/// object[] the base methods take.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupUserFactory : ObjectFactoryTable<RelMacroGroupUser>
	{
		public RelMacroGroupUserFactory(ObjectContext context)
			: base(context)
		{
		}

		public RelMacroGroupUser CreateObject(System.Guid pkvalue)
		{
			return this.CreateObject(new object[] {pkvalue});
		}

		public RelMacroGroupUser ReplaceObject(System.Guid arg0)
		{
			// Delegates to base.ReloadObject; the List only builds the one-element key array.
			System.Collections.Generic.List<object> __args = new System.Collections.Generic.List<object>();
			__args.Add(arg0);
			return base.ReloadObject(__args.ToArray());
		}

		public RelMacroGroupUser FindObject(System.Guid arg0)
		{
			object[] __args = { arg0 };
			return base.FindObject(__args);
		}

		public IEntityObjectList<RelMacroGroupUser> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelMacroGroupUser> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the query from the format string and parameters, then the
			// same base Find as the Qualifier overload runs it.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelMacroGroupUser> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure named by sSPName with args through
			// base.FindStoredProcedure and casts the result to the typed list.
			return (IEntityObjectList<RelMacroGroupUser>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelMacroGroupUser> FindAllObjects()
		{
			return (IEntityObjectList<RelMacroGroupUser>)base.FindAllObjects();
		}

		public IEntityObjectList<RelMacroGroupUser> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through base.Context.ReplaceEntityList rather than a factory base method, then
			// casts the result.
			return (IEntityObjectList<RelMacroGroupUser>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelMacroGroupUser> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit is passed unchanged to base.FindWithLimit along with the formatted qualifier.
			return (IEntityObjectList<RelMacroGroupUser>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static description of the RelMacroGroupUser table: column and key lists, relation infos, SQL
	/// type names, CLR types, and the DataTable schema with its DataRelations. The arrays it
	/// returns are the static readonly fields at the end of the class, shared by every instance, so
	/// changing their contents would change them for all callers.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMacroGroupUserMap : EntityMap
	{
		/// <summary>
		/// Creates a typed list, RelMacroGroupUserList, of IEntityObject objects
		/// </summary>	
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source yields an empty list rather than null; otherwise every item is added
			// in its original order.
			var aList = new EntityObjectList<RelMacroGroupUser>();
            if (list != null)
            {
				aList.AddRange(list);
            }
            return aList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(RelMacroGroupUser);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelMacroGroupUser>);
			}
		}

		public override string TableName
		{
			get
			{
				// Matches the table name looked up by WriteRelations when it fetches the child
				// columns.
				return "RelMacroGroupUser";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name; uniqueindexes is empty, so there is no index name to look
			// up.
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 fits the two relations. In each RelationInfo the parent column comes
			// before the local column, as the User entry shows with PersonUid on UserPRM then
			// UserUid here.
			IDictionary infos = new Hashtable(2);
			infos.Add("MacroGroup", new RelationInfo(Factory, typeof(ListMacroGroup), typeof(RelMacroGroupUser), "MacroGroupUid", "MacroGroupUid"));
			infos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(RelMacroGroupUser), "PersonUid", "UserUid"));
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// The only key column is a Guid, and new keys come from NewGuidPkInitializer.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			// Column order matches the columns array. The key is marked Unique, and setting
			// table.PrimaryKey at the end also makes it non-nullable; the other columns keep
			// DataColumn's default AllowDBNull of true.
			column = table.Columns.Add("RelMacroGroupUserUid", typeof(System.Guid));

			column.Unique = true;
			column = table.Columns.Add("MacroGroupUid", typeof(System.Guid));

			column = table.Columns.Add("UserUid", typeof(System.Guid));

			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Restates DataColumn's default; it is the only column whose AllowDBNull is set
			// explicitly.
			column.AllowDBNull = true;
			table.PrimaryKey =  new System.Data.DataColumn[] {table.Columns["RelMacroGroupUserUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only if the DataSet does not already hold one with that name
			// and the parent table is present, so a repeat call, or a call before the parent table
			// exists, adds nothing. Child columns are looked up through the table named
			// RelMacroGroupUser, not through the table argument.
			DataRelation rel;
			// Caveat: relation created by child table - this is so we can write related parent objects if not exist
			if (table.DataSet.Relations["ListMacroGroup*RelMacroGroupUser.MacroGroupUid"] == null
				&& table.DataSet.Tables.Contains("ListMacroGroup"))
			{
				rel = table.DataSet.Relations.Add("ListMacroGroup*RelMacroGroupUser.MacroGroupUid",
					table.DataSet.Tables["ListMacroGroup"].Columns["MacroGroupUid"],
					table.DataSet.Tables["RelMacroGroupUser"].Columns["MacroGroupUid"]);
				// Rule.None keeps changes and deletes of a ListMacroGroup key from cascading into
				// these rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Caveat: relation created by child table - this is so we can write related parent objects if not exist
			if (table.DataSet.Relations["UserPRM*RelMacroGroupUser.UserUid"] == null
				&& table.DataSet.Tables.Contains("UserPRM"))
			{
				// The parent column is PersonUid on UserPRM, matching the User RelationInfo.
				rel = table.DataSet.Relations.Add("UserPRM*RelMacroGroupUser.UserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["RelMacroGroupUser"].Columns["UserUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear scan of the seven column names; relation names such as
			// MacroGroup return false.
			foreach	(string propCol in columns)
			{
				if (propCol == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
		    // Every column except LastModifiedByUid is reported required; relation names and
		    // unknown names return false.
		    switch (propName)
            {
				case "RelMacroGroupUserUid":
					return true;
				case "MacroGroupUid":
					return true;
				case "UserUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
                default:
                    return false;
            }
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;			
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;			
		}

		public override int GetPropertyPrecision(string propName)
		{
		    // Only UserDefined reports a precision, 3, alongside its TINYINT type name; every
		    // other name gives -1, as GetPropertyMaxSize and GetPropertyScale do for all names.
		    switch (propName)
            {
				case "UserDefined":
					return 3;
                default:
					return -1;			
            }
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    // LastModifiedDate is the only column reported as Utc, which agrees with the
		    // conversions in its property; every other name, unknown ones included, reports Local.
		    switch (propName)
            {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
                default:
					return DateTimeBehavior.Local;
            }
		}

		public override string GetPropertyTypeName(string propName)
		{
		    // Unknown names throw ApplicationException here, whereas GetPropertyType passes them
		    // to the base class. UserDefined is named TINYINT though its CLR type is Int16.
		    switch (propName)
            {
				case "RelMacroGroupUserUid":
					return "UNIQUEIDENTIFIER";
				case "MacroGroupUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
		}

		public override System.Type GetPropertyType(string propName)
		{
		    switch (propName)
            {
				case "RelMacroGroupUserUid":
					return typeof(System.Guid);
				case "MacroGroupUid":
					return typeof(System.Guid);
				case "UserUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		    // Built anew on each call and keyed by foreign-key column rather than relation name,
		    // with the same arguments as the entries in GetRelationInfos; other names give null.
		    switch (propName)
            {
				case "MacroGroupUid":
					return new RelationInfo(Factory, typeof(ListMacroGroup), typeof(RelMacroGroupUser), "MacroGroupUid", "MacroGroupUid");
				case "UserUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(RelMacroGroupUser), "PersonUid", "UserUid");
                default:
                    return (RelationInfo) null;
            }
		}

		public override string GetXmlPropertyRootName(string propName)
		{
		    // The switch has only a default case, so every name, valid or not, throws
		    // ApplicationException.
		    switch (propName)
            {
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
		}

#region Define schema properties
		/// <summary>
		/// Shared schema data returned by the map's properties; attributes lists the same seven
		/// names, in the same order, as columns.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelMacroGroupUserUid"};
		private static readonly string[] columns = new string[] {"RelMacroGroupUserUid", "MacroGroupUid", "UserUid", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"RelMacroGroupUserUid", "MacroGroupUid", "UserUid", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] relations = new string[] {"MacroGroup", "User"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// extendedProperties starts empty and one instance is shared by all maps through
		/// ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
#endregion
	}
}
