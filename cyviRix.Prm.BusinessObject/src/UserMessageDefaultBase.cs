/*
 * Maps one row of the UserMessageDefault table to an entity with typed accessors and links to a
 * message type, a message subtype and a user. UserMessageDefaultBase keeps its data in a DataRow.
 * It reads and writes that row through GetRowValue/SetRowValue, or directly under read or write
 * locks keyed by emap.TableName, and it resolves related objects from the Guid foreign-key
 * columns. UserMessageDefaultMap supplies the metadata the framework reads: column lists, key,
 * types, the DataTable schema and the DataSet relations. Its relation names must match the ones
 * the entity constructor registers. UserMessageDefaultFactory creates, loads and queries entities,
 * and UserMessageDefaultRelation copies a relation into new typed lists.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using System.Data.OleDb;

#endregion

#pragma warning disable 219

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Entity over one UserMessageDefault row. This class declares no fields of its own, so every
	/// property and pseudo-property reads or writes Row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserMessageDefaultBase : EntityObject<UserMessageDefault> 
	{
		#region Constructors, Destructor

		/// <summary>
		/// Wraps the row. When IsCreated is true, the key and LastModifiedDate are filled under the
		/// write lock, but only while still DBNull, so a row given a key beforehand keeps it. The
		/// AddRelation calls run for every instance, and their names must match the keys that
		/// UserMessageDefaultMap.GetRelationInfos adds.
		/// </summary>
		public UserMessageDefaultBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
		{
			if (IsCreated) 
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if ((Row["UserMessageDefaultUid"] == System.DBNull.Value))
                    {
                        // Random Guid key for a created row that has none yet.
                        Row["UserMessageDefaultUid"] = System.Guid.NewGuid();
                    }



                    if ((Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        // Stored in UTC. The LastModifiedDate getter converts it to local time on
                        // read.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }


					return;
				}
            );
			}
			AddRelation("MessageSubType", base.EntityMap.GetRelationInfo("MessageSubType"));
			AddRelation("MessageType", base.EntityMap.GetRelationInfo("MessageType"));
			AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Primary key. The third SetRowValue argument is true here and for UserUid and
		/// LastModifiedDate, the same three names that IsRequired reports as required. The other
		/// properties pass false.
		/// </summary>
		public virtual System.Guid UserMessageDefaultUid
		{
			get { return GetRowValue<System.Guid>("UserMessageDefaultUid"); }
			set { SetRowValue<System.Guid>("UserMessageDefaultUid", value , true); }
		}

		public virtual System.Guid UserUid
		{
			get { return GetRowValue<System.Guid>("UserUid");}
			set { SetRowValue<System.Guid>("UserUid", value , true); }
		}

		public virtual System.Guid MessageTypeUid
		{
			get { return GetRowValue<System.Guid>("MessageTypeUid");}
			set { SetRowValue<System.Guid>("MessageTypeUid", value , false); }
		}

		public virtual System.Guid MessageSubTypeUid
		{
			get { return GetRowValue<System.Guid>("MessageSubTypeUid");}
			set { SetRowValue<System.Guid>("MessageSubTypeUid", value , false); }
		}

		/// <summary>
		/// Text column. GetProperty returns null for DBNull instead of using this getter, and
		/// SetProperty writes DBNull when given null.
		/// </summary>
		public virtual string Defaults
		{
			get { return GetRowValue<string>("Defaults");}
			set { SetRowValue<string>("Defaults", value , false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid");}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value , false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
            // Row holds UTC, and the getter converts to local time. DateTime.MinValue passes
            // through unshifted so an empty date stays recognisable. For example, on a UTC+2
            // machine a stored 12:00 reads back as 14:00.
            get { DateTime rowvalue = GetRowValue<System.DateTime>("LastModifiedDate", true); return rowvalue == DateTime.MinValue ? rowvalue : rowvalue.ToLocalTime(); }
            // Reverses the getter: the value goes to UTC before storing, and MinValue is stored as
            // is. ToUniversalTime treats Kind Unspecified as local, so on UTC+2 an input of 14:00
            // is stored as 12:00. A value with Kind Utc is stored unchanged.
            set { var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true); }
		}

		#endregion

		#region Relationships

		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the object with
		/// GetRelatedObject outside that lock. A DBNull key gives null. GetRelatedObject receives
		/// the related type name, not the relation name.
		/// </summary>
		public virtual ListMessageSubType MessageSubType
		{
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                             () =>
                                                             {
                                                                 return Row["MessageSubTypeUid"];
                                                             });
                if (value !=
                    System.DBNull.Value)
                    return
                        ((ListMessageSubType)
                         (GetRelatedObject("ListMessageSubType",
                                           value)));
                return null;
            }

			set
			{
				// SetRelatedObject takes the local column first, then the related object's column;
				// here both are MessageSubTypeUid.
				SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid" );
			}
		}

		/// <summary>
		/// Same key as MessageSubType, but it is resolved with Context.GetObjectFromTable, and both
		/// the read and the lookup run inside the read lock.
		/// </summary>
		public virtual ListMessageSubType MessageSubTypePreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                                                             {
                                                                                 object value = Row["MessageSubTypeUid"];

                                                                                 return value != DBNull.Value ? Context.GetObjectFromTable<ListMessageSubType>(value) : null;
                                                                             });
            }
			set
			{
				SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid" );
			}
		}

		/// <summary>
		/// Mirrors MessageSubType for the MessageTypeUid column; a DBNull key returns null.
		/// </summary>
		public virtual ListMessageType MessageType
		{
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                             () =>
                                                             {
                                                                 return Row["MessageTypeUid"];
                                                             });
                if (value !=
                    System.DBNull.Value)
                    return
                        ((ListMessageType)
                         (GetRelatedObject("ListMessageType",
                                           value)));
                return null;
            }

			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid" );
			}
		}

		/// <summary>
		/// Like MessageSubTypePreferred: looks up MessageTypeUid with GetObjectFromTable while
		/// holding the read lock.
		/// </summary>
		public virtual ListMessageType MessageTypePreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                                                             {
                                                                                 object value = Row["MessageTypeUid"];

                                                                                 return value != DBNull.Value ? Context.GetObjectFromTable<ListMessageType>(value) : null;
                                                                             });
            }
			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid" );
			}
		}

		/// <summary>
		/// The local key column is UserUid, but UserPRM is matched on its PersonUid column, as the
		/// setter arguments and the map's relation info both show.
		/// </summary>
		public virtual UserPRM User
		{
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                             () =>
                                                             {
                                                                 return Row["UserUid"];
                                                             });
                if (value !=
                    System.DBNull.Value)
                    return
                        ((UserPRM)
                         (GetRelatedObject("UserPRM",
                                           value)));
                return null;
            }

			set
			{
				// Local column UserUid first, then the UserPRM column PersonUid.
				SetRelatedObject(value, "UserUid", "PersonUid" );
			}
		}

		/// <summary>
		/// Reads UserUid and fetches the UserPRM from the context table, all inside the read lock.
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                                                             {
                                                                                 object value = Row["UserUid"];

                                                                                 return value != DBNull.Value ? Context.GetObjectFromTable<UserPRM>(value) : null;
                                                                             });
            }
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid" );
			}
		}

        #endregion
        #region Newly Gend Psuedo-Properties

        /// <summary>
        /// Answers for the seven column names under the read lock. Any other name, including a
        /// relation name such as User, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                                                         {
                if (propName == "UserMessageDefaultUid")
                    return Row["UserMessageDefaultUid"] == DBNull.Value;
                if (propName == "UserUid")
                    return Row["UserUid"] == DBNull.Value;
                if (propName == "MessageTypeUid")
                    return Row["MessageTypeUid"] == DBNull.Value;
                if (propName == "MessageSubTypeUid")
                    return Row["MessageSubTypeUid"] == DBNull.Value;
                if (propName == "Defaults")
                    return Row["Defaults"] == DBNull.Value;
                if (propName == "LastModifiedByUid")
                    return Row["LastModifiedByUid"] == DBNull.Value;
                if (propName == "LastModifiedDate")
                    return Row["LastModifiedDate"] == DBNull.Value;

                return false;
            }
);
        }

        /// <summary>
        /// True only when both the primary key and UserUid hold values. MessageTypeUid,
        /// MessageSubTypeUid and the other nullable columns are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["UserMessageDefaultUid"] != DBNull.Value && 
Row["UserUid"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Name-based read for generic callers. Defaults and LastModifiedDate return null for
        /// DBNull so callers can tell unset values apart. The Guid columns always go through their
        /// typed getters, relation names return the related object, and any other name goes to
        /// base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "UserMessageDefaultUid":
                    return this.UserMessageDefaultUid;
                case "UserUid":
                    return this.UserUid;
                case "MessageTypeUid":
                    return this.MessageTypeUid;
                case "MessageSubTypeUid":
                    return this.MessageSubTypeUid;
                case "Defaults":
                    return this.Row["Defaults"] == DBNull.Value ? null : this.Defaults;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    // The cast to object lets both branches of the conditional share a type with
                    // null.
                    return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "MessageSubType":
                    return this.MessageSubType;
                case "MessageType":
                    return this.MessageType;
                case "User":
                    return this.User;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write. For Guid columns a null becomes Guid.Empty, so the column holds an
        /// empty Guid, not DBNull. Convert.ChangeType returns a Guid input unchanged but throws
        /// InvalidCastException for other types, a Guid string included, because no IConvertible
        /// conversion to Guid exists.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "UserMessageDefaultUid":
                    this.UserMessageDefaultUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "UserUid":
                    this.UserUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "MessageTypeUid":
                    this.MessageTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "MessageSubTypeUid":
                    this.MessageSubTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Defaults":
                    // Null clears the column to DBNull directly under the write lock, bypassing
                    // the Defaults setter and SetRowValue.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                                       () => this.Row["Defaults"] = DBNull.Value);
                    }
                    else
                    {
                        // Non-string inputs are converted; for example, an int 5 becomes "5".
                        this.Defaults = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // As with Defaults, null writes DBNull directly, so the setter's UTC
                    // conversion is skipped.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                                       () => this.Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // Goes through the property setter, so the value is converted to UTC
                        // before storage.
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                default:
                    // Relation names such as User are not handled above and go to the base.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
    }

	/// <summary>
	/// Typed wrapper over a relation holding UserMessageDefault objects. Each list method asks the
	/// entity map factory for a new list and fills it by copying from the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserMessageDefaultRelation : ObjectRelationBase<UserMessageDefault> 
	{
		#region Constructors

		public UserMessageDefaultRelation(Neo.Core.IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also passes the update and delete Rule values to the base.
		/// </summary>
		public UserMessageDefaultRelation(Neo.Core.IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		#endregion

		#region Methods

		public Neo.Core.IEntityObjectList<UserMessageDefault> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<UserMessageDefault> templist = (Neo.Core.IEntityObjectList<UserMessageDefault>)ObjectContext.EntityMapFactory.CreateEntityList<UserMessageDefault>();
			// The copy is filled first and then made read-only.
			CopyToListAndMakeReadOnly(templist);
			return templist;
		}

		public Neo.Core.IEntityObjectList<UserMessageDefault> GetSortedList(String propName, SortDirection dir)
		{ 
			Neo.Core.IEntityObjectList<UserMessageDefault> templist = (Neo.Core.IEntityObjectList<UserMessageDefault>)ObjectContext.EntityMapFactory.CreateEntityList<UserMessageDefault>();
			// Sorts the copy by one property in the given direction.
			CopyToListAndSort(templist, propName, dir);
			return templist;
		}


		public Neo.Core.IEntityObjectList<UserMessageDefault> GetSortedList(String[] propertyNames, SortDirection dir)
		{ 
			Neo.Core.IEntityObjectList<UserMessageDefault> templist = (Neo.Core.IEntityObjectList<UserMessageDefault>)ObjectContext.EntityMapFactory.CreateEntityList<UserMessageDefault>();
			// Sorts by several properties, all in the same direction.
			CopyToListAndSort(templist, propertyNames, dir);
			return templist;
		}

		public Neo.Core.IEntityObjectList<UserMessageDefault> GetSortedList(IComparer comparer)
		{ 
			Neo.Core.IEntityObjectList<UserMessageDefault> templist = (Neo.Core.IEntityObjectList<UserMessageDefault>)ObjectContext.EntityMapFactory.CreateEntityList<UserMessageDefault>();
			// Sorts with the caller's comparer instead of property names.
			CopyToListAndSort(templist, comparer);
			return templist;
		}

		public Neo.Core.IEntityObjectList<UserMessageDefault> Find(String qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list; a result of another type makes the cast
			// throw InvalidCastException.
			return (Neo.Core.IEntityObjectList<UserMessageDefault>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	/// <summary>
	/// Typed front end to ObjectFactoryTable. The single-Guid overloads wrap the key in a
	/// one-element array to match the one primary key column the map declares.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserMessageDefaultFactory : ObjectFactoryTable<UserMessageDefault> 
	{
		#region Constructors

		public UserMessageDefaultFactory(Neo.Core.ObjectContext context) : base(context) {}

		#endregion

		#region Methods
		public UserMessageDefault CreateObject(
		    System.Guid pkvalue	)
		{ 
			return CreateObject( new object[] {pkvalue});
		}
		public UserMessageDefault ReplaceObject(
		    System.Guid arg0	)
		{ 
			// ReplaceObject delegates to ReloadObject with the same key array.
			return ReloadObject( new object[] {arg0});
		}
		public UserMessageDefault FindObject(
		    System.Guid arg0	)
		{ 
			return FindObject( new object[] {arg0});
		}
        public Neo.Core.IEntityObjectList<UserMessageDefault> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
		public Neo.Core.IEntityObjectList<UserMessageDefault> Find(String qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and parameters; the other Find overload takes a
			// built one.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<UserMessageDefault> FetchEntityList(String sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the result to a typed list.
			return (Neo.Core.IEntityObjectList<UserMessageDefault>) this.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<UserMessageDefault> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<UserMessageDefault>) base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<UserMessageDefault> ReplaceEntityList(String sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than this factory's own lookup.
			return (Neo.Core.IEntityObjectList<UserMessageDefault>) this.Context.ReplaceEntityList(sSPName, args);
		}

        public Neo.Core.IEntityObjectList<UserMessageDefault> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            // Same qualifier building as Find, with the result count capped at limit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<UserMessageDefault>)base.FindWithLimit(limit, q);
        }

		#endregion
	}

	/// <summary>
	/// Static description of the UserMessageDefault table. The arrays are shared static fields
	/// returned as is, not copied.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserMessageDefaultMap : EntityMap 
	{
		#region EntityMap implementation
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<UserMessageDefault> templist = new EntityObjectList<UserMessageDefault>();
			// A null input gives an empty list, never null.
			if(list != null)
			{
				templist.AddRange(list);
			}
			return templist;
		}
		public override Type ObjectType { get{ return typeof(UserMessageDefault);}}
		public override Type ObjectTypeList { get{ return typeof(EntityObjectList<UserMessageDefault>);}}
		/// <summary>
		/// WriteRelations looks this table up in the DataSet by the same literal name.
		/// </summary>
		public override string TableName { get{ return "UserMessageDefault";}}
		public override string[] PrimaryKeyColumns { get{ return pkcolumns;}}
		public override string[] Columns { get{ return columns;}}
		public override string[] Attributes { get{ return attributes;}}
		public override string[] Relations { get{ return relations;}}
		public override string[] LargeProperties { get{ return largeProperties;}}
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView{ get{ return false;}}
		public override bool IsUDFView{ get{ return false;}}
		public override bool CustomUpdateCommand	{ get { return false; }}
		public override bool CustomInsertCommand	{ get { return false; }}
		public override bool CustomDeleteCommand	{ get { return false; }}
		public override string DatabaseSuffix{ get{ return "";}}
		public override string ClassMapColumn	{ get { return null; }}
		#region Indexes

		public override string[] UniqueIndexes	{ get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so this returns null for any name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)	{ return null; }

		#endregion
		#region Proeprties
		/// <summary>
		/// The single key column; the factory's Guid overloads pass exactly one value for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"UserMessageDefaultUid"};
		/// <summary>
		/// Columns and attributes list the same seven names in the same order, and HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"UserMessageDefaultUid", "UserUid", "MessageTypeUid", "MessageSubTypeUid", "Defaults", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"UserMessageDefaultUid", "UserUid", "MessageTypeUid", "MessageSubTypeUid", "Defaults", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {"MessageSubType", "MessageType", "User"};
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = {};
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties;}
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, consistent with ClassMapColumn returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#endregion

		#region Relationships

		/// <summary>
		/// Builds a new table of three relations on each call, keyed by the names the entity
		/// constructor passes to AddRelation. Each RelationInfo takes the related type, this type,
		/// the related column, then the local column, so User pairs UserPRM.PersonUid with UserUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(3);
			relationInfos.Add("MessageSubType", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListMessageSubType), typeof(UserMessageDefault), "MessageSubTypeUid", "MessageSubTypeUid"));
			relationInfos.Add("MessageType", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListMessageType), typeof(UserMessageDefault), "MessageTypeUid", "MessageTypeUid"));
			relationInfos.Add("User", new Neo.Core.Util.RelationInfo(base.Factory, typeof(UserPRM), typeof(UserMessageDefault), "PersonUid", "UserUid"));
			return relationInfos;
		}
		#endregion
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Returns a new initializer on each call.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion

		#region Table schema
		/// <summary>
		/// Builds the DataTable columns. Only the three optional columns set AllowDBNull, but
		/// DataColumn already defaults it to true, so UserUid and LastModifiedDate also accept
		/// DBNull in the table even though IsRequired reports them. Setting PrimaryKey makes
		/// UserMessageDefaultUid non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
				column = table.Columns.Add("UserMessageDefaultUid", typeof(System.Guid));
				column.Unique = true;
				column = table.Columns.Add("UserUid", typeof(System.Guid));
				column = table.Columns.Add("MessageTypeUid", typeof(System.Guid));
				column.AllowDBNull = true;
				column = table.Columns.Add("MessageSubTypeUid", typeof(System.Guid));
				column.AllowDBNull = true;
				column = table.Columns.Add("Defaults", typeof(String));
				column.AllowDBNull = true;
				column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				column.AllowDBNull = true;
				column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// add PK
            table.PrimaryKey = new DataColumn[] { table.Columns["UserMessageDefaultUid"] };		}
		#endregion

		#region Table Relations
		/// <summary>
		/// Adds one DataSet relation per parent table, only when no relation of that name exists
		/// and the parent table is already in the DataSet. A parent table added later gets no
		/// relation from this call. Names follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// relation to ListMessageSubType
			if(table.DataSet.Relations["ListMessageSubType*UserMessageDefault.MessageSubTypeUid"]==null && table.DataSet.Tables.Contains("ListMessageSubType")) 
			{
				rel = table.DataSet.Relations.Add("ListMessageSubType*UserMessageDefault.MessageSubTypeUid",
				table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"],
				table.DataSet.Tables["UserMessageDefault"].Columns["MessageSubTypeUid"]);
				// Changing a parent key takes no action on child rows. Deleting a parent row
				// deletes the matching UserMessageDefault rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// relation to ListMessageType
			if(table.DataSet.Relations["ListMessageType*UserMessageDefault.MessageTypeUid"]==null && table.DataSet.Tables.Contains("ListMessageType")) 
			{
				rel = table.DataSet.Relations.Add("ListMessageType*UserMessageDefault.MessageTypeUid",
				table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"],
				table.DataSet.Tables["UserMessageDefault"].Columns["MessageTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// relation to UserPRM
			if(table.DataSet.Relations["UserPRM*UserMessageDefault.UserUid"]==null && table.DataSet.Tables.Contains("UserPRM")) 
			{
				// The parent column in UserPRM is PersonUid, not UserUid.
				rel = table.DataSet.Relations.Add("UserPRM*UserMessageDefault.UserUid",
				table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
				table.DataSet.Tables["UserMessageDefault"].Columns["UserUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		#endregion

		#region Property infos
		/// <summary>
		/// Linear, case-sensitive search of columns; relation names such as User give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}

    /// <summary>
    /// The same three names that get true as the third argument in the entity's SetRowValue calls.
    /// </summary>
    public override bool IsRequired(String propName)
		{
			switch (propName)
			{
				case "UserMessageDefaultUid":	return true;
				case "UserUid":	return true;
				case "LastModifiedDate":	return true;
				default:	return false;
			}
		}
    /// <summary>
    /// Every name, known or not, gives false.
    /// </summary>
    public override bool IsHidden(String propName)
		{
			return false;
		}
    /// <summary>
    /// Every name gives false, consistent with the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(String propName)
		{
			return false;
		}
        /// <summary>
        /// Every name gives -1; this method and the two that follow record no size, scale or
        /// precision.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
		{
			return -1;
		}
        public override int GetPropertyScale(String propName)
		{
			return -1;
		}
        public override int GetPropertyPrecision(String propName)
		{
			return -1;
		}
        /// <summary>
        /// Only LastModifiedDate is Utc, matching how the entity stores it. Every other name gets
        /// the enum's default value.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            return propName switch
            {
                "LastModifiedDate" => Neo.Core.DateTimeBehavior.Utc,
                _ => default(Neo.Core.DateTimeBehavior),
            };
        }
        /// <summary>
        /// Database type names. An unknown name, including a relation name such as User, throws
        /// ApplicationException, whereas GetPropertyType defers to the base instead.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "UserMessageDefaultUid":	return "UNIQUEIDENTIFIER";
				case "UserUid":	return "UNIQUEIDENTIFIER";
				case "MessageTypeUid":	return "UNIQUEIDENTIFIER";
				case "MessageSubTypeUid":	return "UNIQUEIDENTIFIER";
				case "Defaults":	return "TEXT";
				case "LastModifiedByUid":	return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":	return "DATETIME";
				default:	throw new System.ApplicationException("Unable to find property "+ propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "UserMessageDefaultUid":	return typeof(System.Guid);
				case "UserUid":	return typeof(System.Guid);
				case "MessageTypeUid":	return typeof(System.Guid);
				case "MessageSubTypeUid":	return typeof(System.Guid);
				case "Defaults":	return typeof(String);
				case "LastModifiedByUid":	return typeof(System.Guid);
				case "LastModifiedDate":	return typeof(System.DateTime);
				default:	return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column names, not relation names: "UserUid" returns the UserPRM
		/// info and "User" returns null. Each call builds a new RelationInfo with the same
		/// arguments GetRelationInfos uses.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "MessageSubTypeUid":	return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListMessageSubType), typeof(UserMessageDefault), "MessageSubTypeUid", "MessageSubTypeUid");
				case "MessageTypeUid":	return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListMessageType), typeof(UserMessageDefault), "MessageTypeUid", "MessageTypeUid");
				case "UserUid":	return new Neo.Core.Util.RelationInfo(base.Factory, typeof(UserPRM), typeof(UserMessageDefault), "PersonUid", "UserUid");
				default:	return null;
			}
		}
		/// <summary>
		/// No name has a case, so every call throws ApplicationException.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName) 
		{
			switch (propName)
			{
				default:	throw new System.ApplicationException("Unable to find property "+ propName);
			}
		}
		#endregion
	}
}
