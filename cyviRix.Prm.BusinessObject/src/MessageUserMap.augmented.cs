/*
 * Maps the MessageUser table, whose rows link a message to a user and/or a user group, onto typed
 * objects in the Neo entity framework. MessageUserBase wraps a single DataRow: it reads and writes
 * each column under the context's per-table read or write lock, and it resolves related objects
 * from the foreign-key Guid columns. MessageUserRelation and MessageUserFactory are thin typed
 * wrappers that call base list, find and load operations and cast the results to
 * IEntityObjectList<MessageUser>. MessageUserMap holds the static schema: columns, key, relations
 * and SQL types, and it builds the DataTable columns and DataSet relations. The relation names
 * registered in the constructor are the same keys that MessageUserMap.GetRelationInfos returns,
 * and WriteRelations looks tables up by name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Row-backed base for the MessageUser entity. Column properties go through GetRowValue and
	/// SetRowValue. Each relation getter reads its foreign-key column under a read lock and turns
	/// DBNull into null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageUserBase : EntityObject<MessageUser>
	{
		/// <summary>
		/// For a newly created row, fills the key with a fresh Guid and LastModifiedDate with the
		/// current UTC time, but only where the column is still DBNull, so values already set in
		/// the row are kept. Both writes happen under one write lock on the table.
		/// </summary>
		public MessageUserBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{

					if (Row["MessageUserUid"] == DBNull.Value)
					{
						Row["MessageUserUid"] = Guid.NewGuid();
					}

					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}

				});
			}

			// These names are the keys of the dictionary built in MessageUserMap.GetRelationInfos,
			// and EntityMap.GetRelationInfo looks them up by that name.
			AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("Message", EntityMap.GetRelationInfo("Message"));
			AddRelation("User", EntityMap.GetRelationInfo("User"));
			AddRelation("ViewMessageFilter", EntityMap.GetRelationInfo("ViewMessageFilter"));
		}

		#region Columns
        /// <summary>
        /// Of the setters, only MessageUserUid, MessageUid and LastModifiedDate pass true as the
        /// last argument, and those are exactly the three columns MessageUserMap.IsRequired reports
        /// as required.
        /// </summary>
        public virtual Guid MessageUserUid
        {
            get { return GetRowValue<Guid>("MessageUserUid", false); }
            set { SetRowValue<Guid>("MessageUserUid", value, true); }
        }

        public virtual Guid UserUid
        {
            get { return GetRowValue<Guid>("UserUid", false); }
            set { SetRowValue<Guid>("UserUid", value, false); }
        }

        public virtual Guid UserGroupUid
        {
            get { return GetRowValue<Guid>("UserGroupUid", false); }
            set { SetRowValue<Guid>("UserGroupUid", value, false); }
        }

        public virtual Guid MessageUid
        {
            get { return GetRowValue<Guid>("MessageUid", false); }
            set { SetRowValue<Guid>("MessageUid", value, true); }
        }

        /// <summary>
        /// The column is stored in UTC and exposed in local time. For example, setting 10:00 local
        /// on a UTC+2 machine stores 08:00, and reading gives back 10:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
				DateTime t = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unchanged, so the "no value" sentinel is not
				// shifted by the local offset.
				if (t != DateTime.MinValue) return t.ToLocalTime();
                return t;
            }
            // Convert.ChangeType on a DateTime returns the same value. MinValue is stored as is,
            // and any other value goes through ToUniversalTime, which treats Unspecified kinds as
            // local.
            set { SetRowValue<DateTime>("LastModifiedDate", ((DateTime)Convert.ChangeType(value, typeof(DateTime)) == DateTime.MinValue ? (DateTime)Convert.ChangeType(value, typeof(DateTime)) : ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime()), true); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
		#endregion

		#region Relations
		/// <summary>
		/// Only the key read is done under the lock; GetRelatedObject is called after it is
		/// released. The lookup uses the type name "ListUserGroup", not the relation name
		/// "UserGroup".
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
            get
            {
            	object relItem = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
            	if (relItem != DBNull.Value) return (ListUserGroup)GetRelatedObject("ListUserGroup", relItem);
            	return null;
            }
            set
            {
                // Links this row's UserGroupUid column to the related group's UserGroupUid.
                SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
            }
		}

		/// <summary>
		/// Unlike UserGroup, this resolves the group through Context.GetObjectFromTable with
		/// LoadRules.Preferred, and it does so while still holding the read lock.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred 
		{ 
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object relItem = Row["UserGroupUid"]; 
					return (relItem != DBNull.Value ? (ListUserGroup)Context.GetObjectFromTable<ListUserGroup>(relItem, ObjectContext.LoadRules.Preferred) : null); 
				});
			} 
			set 
			{ 
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); 
			} 
		}
		/// <summary>
		/// Returns null when MessageUid is DBNull, even though MessageUid is a required column.
		/// </summary>
		public virtual Message Message
		{
            get
            {
            	object relItem = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
            	if (relItem != DBNull.Value) return (Message)GetRelatedObject("Message", relItem);
            	return null;
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
		}

		public virtual Message MessagePreferred 
		{ 
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object relItem = Row["MessageUid"]; 
					return (relItem != DBNull.Value ? (Message)Context.GetObjectFromTable<Message>(relItem, ObjectContext.LoadRules.Preferred) : null); 
				});
			} 
			set 
			{ 
				SetRelatedObject(value, "MessageUid", "MessageUid"); 
			} 
		}
		/// <summary>
		/// The relation is named "User" but resolves a Person. GetRelatedObject is given the type
		/// name "Person", and the setter pairs this row's UserUid with the Person's PersonUid.
		/// </summary>
		public virtual Person User
		{
            get
            {
            	object relItem = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
            	if (relItem != DBNull.Value) return (Person)GetRelatedObject("Person", relItem);
            	return null;
            }
            set
            {
                SetRelatedObject(value, "UserUid", "PersonUid");
            }
		}

		public virtual Person UserPreferred 
		{ 
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object relItem = Row["UserUid"]; 
					return (relItem != DBNull.Value ? (Person)Context.GetObjectFromTable<Person>(relItem, ObjectContext.LoadRules.Preferred) : null); 
				});
			} 
			set 
			{ 
				SetRelatedObject(value, "UserUid", "PersonUid"); 
			} 
		}
		/// <summary>
		/// Shares the MessageUid column with Message. Setting ViewMessageFilter therefore also
		/// changes which Message this row points to, and the reverse is true as well.
		/// </summary>
		public virtual ViewMessageFilter ViewMessageFilter
		{
            get
            {
            	object relItem = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
            	if (relItem != DBNull.Value) return (ViewMessageFilter)GetRelatedObject("ViewMessageFilter", relItem);
            	return null;
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
		}

		public virtual ViewMessageFilter ViewMessageFilterPreferred 
		{ 
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object relItem = Row["MessageUid"]; 
					return (relItem != DBNull.Value ? (ViewMessageFilter)Context.GetObjectFromTable<ViewMessageFilter>(relItem, ObjectContext.LoadRules.Preferred) : null); 
				});
			} 
			set 
			{ 
				SetRelatedObject(value, "MessageUid", "MessageUid"); 
			} 
		}
		#endregion
		#region Misc
		/// <summary>
		/// Names that are not columns, including the relation names, return false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "MessageUserUid": return Row["MessageUserUid"] == DBNull.Value;
                    case "UserUid": return Row["UserUid"] == DBNull.Value;
                    case "UserGroupUid": return Row["UserGroupUid"] == DBNull.Value;
                    case "MessageUid": return Row["MessageUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Checks only the key and MessageUid. LastModifiedDate is not tested here, even though
		/// IsRequired lists it.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["MessageUserUid"] != DBNull.Value && Row["MessageUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Guid columns return GetRowValue's result even when the column is DBNull. Only
		/// LastModifiedDate turns DBNull into null, which lets callers tell "unset" apart from
		/// MinValue. Unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MessageUserUid": return MessageUserUid;
				case "UserUid": return UserUid;
				case "UserGroupUid": return UserGroupUid;
				case "MessageUid": return MessageUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] != DBNull.Value) return LastModifiedDate; else return null;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "UserGroup": return UserGroup;
                case "Message": return Message;
				case "User": return User;
                case "ViewMessageFilter": return ViewMessageFilter;
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// For Guid columns a null value becomes Guid.Empty rather than DBNull. Values must already
		/// be Guid, because Convert.ChangeType cannot turn a string into a Guid and throws
		/// InvalidCastException. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MessageUserUid": MessageUserUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid)); return;
                case "UserUid": UserUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid)); return;
                case "UserGroupUid": UserGroupUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid)); return;
                case "MessageUid": MessageUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid)); return;
                // Null is the only way to clear LastModifiedDate to DBNull. It writes the row
                // directly under the write lock and skips the UTC conversion in the property
                // setter.
                case "LastModifiedDate": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); return;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid)); return;
			}
			base.SetProperty(propName, value);
		}
		#endregion
	}

	#region Relation object
	/// <summary>
	/// Typed view over the set of MessageUser objects reached through a named relation of another
	/// entity. Each Get method creates a new empty list via EntityMapFactory and has the base class
	/// copy the members into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageUserRelation : ObjectRelationBase<MessageUser>
	{
		public MessageUserRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed straight to ObjectRelationBase.
		/// </summary>
		public MessageUserRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Returns a separate list rather than the live relation, so changes to the relation after
		/// this call are not reflected in it.
		/// </summary>
		public IEntityObjectList<MessageUser> GetReadOnlyList()
		{
			IEntityObjectList<MessageUser> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageUser>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name. The overloads below take several names or an
		/// IComparer.
		/// </summary>
		public IEntityObjectList<MessageUser> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageUser> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageUser>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<MessageUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageUser> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageUser>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<MessageUser> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageUser> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageUser>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its untyped result to the MessageUser list type.
		/// </summary>
		public new IEntityObjectList<MessageUser> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessageUser>)base.Find(qualifierFormat, parameters);
		}
	}

    #endregion


    #region Factory object
	/// <summary>
	/// Typed facade over ObjectFactoryTable. Each single-object method wraps its Guid in a
	/// one-element object array, matching the single primary-key column MessageUserUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageUserFactory : ObjectFactoryTable<MessageUser>
	{
		public MessageUserFactory(ObjectContext context) : base(context)
		{
		}

		public MessageUser CreateObject(Guid pkvalue)
		{
			return (MessageUser)CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Despite its name, this calls ReloadObject for the given key.
		/// </summary>
		public MessageUser ReplaceObject(Guid arg0)
		{
			return (MessageUser)ReloadObject(new object[] { arg0 });
		}
		public MessageUser FindObject(Guid arg0)
		{
			return (MessageUser)FindObject(new object[]{ arg0 });
		}
		
		/// <summary>
		/// Hides the base Find(Qualifier) to return the typed list.
		/// </summary>
		public new IEntityObjectList<MessageUser> Find(Qualifier q) 
		{
			return (IEntityObjectList< MessageUser>)base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// runs the same base Find as the overload above.
		/// </summary>
		public IEntityObjectList<MessageUser> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessageUser>)base.Find(q);
		}
		
		/// <summary>
		/// Loads MessageUser rows through the named stored procedure with the given arguments.
		/// </summary>
		public IEntityObjectList<MessageUser> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageUser>)base.FindStoredProcedure(sSPName, args);
		}

		
		public new IEntityObjectList<MessageUser> FindAllObjects()
		{
			return (IEntityObjectList<MessageUser>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory base, and casts the
		/// result.
		/// </summary>
		public IEntityObjectList<MessageUser> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageUser>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Same as Find(string, params object[]), with the limit passed on to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<MessageUser> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessageUser>)base.FindWithLimit(limit, q);
		}
	}
	#endregion

	#region Map object
	/// <summary>
	/// Static schema for the MessageUser table, shared by every instance. The arrays are returned
	/// directly, not copied.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageUserMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] { "MessageUserUid" };
		/// <summary>
		/// Columns and attributes list the same six names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] { "MessageUserUid", "UserUid", "UserGroupUid", "MessageUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "MessageUserUid", "UserUid", "UserGroupUid", "MessageUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Each name here has an entry in GetRelationInfos and is registered in the MessageUserBase
		/// constructor.
		/// </summary>
		private static readonly string[] relations = new string[] { "UserGroup", "Message", "User", "ViewMessageFilter" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps and ClassMapColumn both return null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Factory methods
		/// <summary>
		/// A null input gives an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MessageUser> entityList = new EntityObjectList<MessageUser>();
			if (list != null) entityList.AddRange(list);
			return entityList;
		}
		public override Type ObjectType
		{
			get { return typeof(MessageUser); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<MessageUser>); }
		}
		#endregion
		public override string TableName
		{
			// WriteRelations looks up the child table by this same name.
			get { return @"MessageUser"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				default: break;
				}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Dictionary specifying details for each relation
		/// </summary>
		/// <returns>A dictionary with the relationname as keys and a RelationInfo object as values</returns>
		protected override IDictionary GetRelationInfos()
		{
			// Each RelationInfo takes the related type, then MessageUser, then the related column,
			// then this table's column. For example, "User" links Person.PersonUid to
			// MessageUser.UserUid.
			IDictionary relations = new Hashtable(4);
			relations.Add("UserGroup", new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(MessageUser), "UserGroupUid", "UserGroupUid"));
			relations.Add("Message", new RelationInfo(this.Factory, typeof(Message), typeof(MessageUser), "MessageUid", "MessageUid"));
			relations.Add("User", new RelationInfo(this.Factory, typeof(Person), typeof(MessageUser), "PersonUid", "UserUid"));
			relations.Add("ViewMessageFilter", new RelationInfo(this.Factory, typeof(ViewMessageFilter), typeof(MessageUser), "MessageUid", "MessageUid"));
			return relations;
		}

		/// <summary>
		/// New keys are created by NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region Initialize table methods
		/// <summary>
		/// Setting PrimaryKey makes MessageUserUid both unique and non-null in ADO.NET. MessageUid
		/// and LastModifiedDate keep the DataColumn default for AllowDBNull, which is true.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("MessageUserUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("UserUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserGroupUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageUid", typeof(Guid));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageUserUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation with that name exists yet and the parent
		/// table is already in the DataSet. This avoids the DuplicateNameException that
		/// Relations.Add throws on a repeated name. The names follow the pattern
		/// "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListUserGroup*MessageUser.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListUserGroup*MessageUser.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["MessageUser"].Columns["UserGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With Cascade, deleting a ListUserGroup row in the DataSet also deletes its
				// MessageUser rows. The same holds for Message below.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["Message*MessageUser.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageUser.MessageUid", table.DataSet.Tables["Message"].Columns["MessageUid"], table.DataSet.Tables["MessageUser"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["Person*MessageUser.UserUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*MessageUser.UserUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["MessageUser"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With Rule.None, deleting a Person row takes no action on the MessageUser rows
				// that reference it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ViewMessageFilter*MessageUser.MessageUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilter"))
			{
				// This second relation uses MessageUser.MessageUid as its child column, alongside
				// the Message relation.
				relation = table.DataSet.Relations.Add("ViewMessageFilter*MessageUser.MessageUid", table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"], table.DataSet.Tables["MessageUser"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#endregion

		/// <summary>
		/// Linear, case-sensitive match against Columns. Relation names such as "Message" return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in this.Columns)
			{
				if (s == propName) 
					return true;
			}
			return false;
		}

		/// <summary>
		/// The same three columns whose setters pass true to SetRowValue.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MessageUserUid":
				case "MessageUid":
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No column is hidden: every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

 		/// <summary>
		/// Returns the max size a column value can be (in characters)
		/// </summary>
		/// <param name="propName">The name of the attribute</param>
		/// <returns>The size (in characters) of the column value or -1 if the column has no maximum size</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// No column here has a size limit, so every name returns -1.
			switch(propName)
			{
				default:
					return -1;
			}
		}

 		/// <summary>
		/// Returns the scale to use for a floating point decimal.
		/// </summary>
		/// <param name="propName">The name of the attribute</param>
		/// <returns>A non-negative integer up to 255, or -1 if the default should be used.</returns>
		public override int GetPropertyScale(string propName)
		{
			// Every name, known or not, returns -1.
			switch(propName)
			{
				default:
					return -1;
			}
		}

 		/// <summary>
		/// Returns the precision to use for a floating point decimal.
		/// </summary>
		/// <param name="propName">The name of the attribute</param>
		/// <returns>A integer value from 1 to 38, or -1 if the default should be used.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior of this property, unless it is not a datetime
		/// </summary>
		/// <returns>The DateTimeBehavior of this property</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name returns None, including names that are not dates. The UTC and local
			// conversion is done in the LastModifiedDate property instead.
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL column types. An unknown name throws ApplicationException, whereas
		/// GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MessageUserUid": return  @"UNIQUEIDENTIFIER";
				case "UserUid": return  @"UNIQUEIDENTIFIER";
				case "UserGroupUid": return  @"UNIQUEIDENTIFIER";
				case "MessageUid": return  @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return  @"DATETIME";
				case "LastModifiedByUid": return  @"UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Matches the types used in WriteBasicSchema. Any other name is left to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MessageUserUid": return typeof(Guid);
				case "UserUid": return typeof(Guid);
				case "UserGroupUid": return typeof(Guid);
				case "MessageUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos. It
		/// covers only the three foreign-key columns, and MessageUid maps to Message, not
		/// ViewMessageFilter. Other names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "UserGroupUid": return new RelationInfo(Factory, typeof(ListUserGroup), typeof(MessageUser), "UserGroupUid", "UserGroupUid");
				case "MessageUid": return new RelationInfo(Factory, typeof(Message), typeof(MessageUser), "MessageUid", "MessageUid");
				case "UserUid": return new RelationInfo(Factory, typeof(Person), typeof(MessageUser), "PersonUid", "UserUid");
			}
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, because no property has an XML root name
		/// here.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion

}
