/*
 * Maps rows of a read-only database view of attachment groups onto typed entity objects. Each
 * property getter reads one column out of the underlying DataRow under the context's read lock,
 * keyed on the map's table name. A DBNull column, or a detached or deleted row, becomes
 * Guid.Empty, null or NeoDate.Null. The factory finds objects by their single Guid key, by
 * qualifier or through stored procedures. The relation class copies related objects into fresh
 * lists that are sorted or made read-only. The map describes columns, key, types, sizes and
 * required flags, builds the DataTable schema and creates instances from rows.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Provides default information about the object that is stored in the database. It is important that
	/// you do not alter the methods or the properties of this class as they are generated from the schema.
	/// This class may be deleted and regenerated at any time and you changes will be gone.
	/// </summary>
	public class ViewFormattingTemplateAttachmentGroupBase : Neo.Framework.EntityObject<ViewFormattingTemplateAttachmentGroup>
	{
		/// <summary>
		/// Row and context go straight to the base class; no relations are registered here because
		/// the map's relations array and relation-info table are both empty.
		/// </summary>
		public ViewFormattingTemplateAttachmentGroupBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) { } // Prevent warning of unused variable
		}
		
		/// <summary>
		/// Sole primary key column. Guid.Empty comes back both for a DBNull value and for a
		/// detached or deleted row, so callers that must tell these apart need IsDBNullValue.
		/// </summary>
		public virtual System.Guid AttachmentGroupUid 
		{
			get
			{
				// The lambda runs inside PerformUsingReadLock on the context's shared lock, keyed
				// by emap.TableName. Every getter in this class reads its column this way.
				return EntityObjectLockExtension.PerformUsingReadLock<Guid>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return Guid.Empty;
					object val = Row["AttachmentGroupUid"];
					return (Guid) ((val != DBNull.Value) ? val : Guid.Empty);
				});
			}
		}

		/// <summary>
		/// Nullable text column: a DBNull value and a detached or deleted row both give null, so
		/// null alone does not say which case occurred.
		/// </summary>
		public virtual string Name 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["Name"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual System.Guid FormattingTemplateUid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Guid>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return Guid.Empty;
					object val = Row["FormattingTemplateUid"];
					return (Guid) ((val != DBNull.Value) ? val : Guid.Empty);
				});
			}
		}

		/// <summary>
		/// Unlike the other string columns, a DBNull value here is passed to
		/// HandleNullValueForProperty rather than mapped to null; this column is one of the three
		/// that IsRequired and IsComplete treat as mandatory.
		/// </summary>
		public virtual string FormattingTemplate 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["FormattingTemplate"];
					// The handler's result is cast to string, so anything other than a string or
					// null would raise an InvalidCastException.
					return (string) ((val != DBNull.Value) ? val : HandleNullValueForProperty("FormattingTemplate"));
				});
			}
		}

		public virtual System.Guid PersonUid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Guid>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return Guid.Empty;
					object val = Row["PersonUid"];
					return (Guid) ((val != DBNull.Value) ? val : Guid.Empty);
				});
			}
		}

		public virtual System.Guid VisitUid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Guid>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return Guid.Empty;
					object val = Row["VisitUid"];
					return (Guid) ((val != DBNull.Value) ? val : Guid.Empty);
				});
			}
		}

		/// <summary>
		/// WriteBasicSchema stores this column as DateTime, while GetPropertyType reports NeoDate;
		/// this getter does the conversion.
		/// </summary>
		public virtual Neo.Core.NeoDate AttachmentDate 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<NeoDate>(Context.EntityObjectLock, emap.TableName, () =>
				{
					// A detached or deleted row gives NeoDate.Null, and so does a DBNull column
					// below. Use IsDBNullValue when a missing date must be told apart from a
					// detached row.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return NeoDate.Null;
					object val = Row["AttachmentDate"];
					if (val == DBNull.Value) 
						return NeoDate.Null;
					// The unboxing cast relies on the column holding a DateTime, which the schema
					// guarantees for rows built from WriteBasicSchema.
					return new NeoDate((DateTime) val);
				});
			}
		}

		public virtual string FirstName 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["FirstName"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual string LastName 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["LastName"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual string FullName 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["FullName"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual string ExternalID 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["ExternalID"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		/// <summary>
		/// Compares the raw column value with DBNull and does not look at RowState. A name that
		/// matches none of the eleven columns returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
			{
				if (propName == "AttachmentGroupUid")
					return (Row["AttachmentGroupUid"] == DBNull.Value);
				if (propName == "Name")
					return (Row["Name"] == DBNull.Value);
				if (propName == "FormattingTemplateUid")
					return (Row["FormattingTemplateUid"] == DBNull.Value);
				if (propName == "FormattingTemplate")
					return (Row["FormattingTemplate"] == DBNull.Value);
				if (propName == "PersonUid")
					return (Row["PersonUid"] == DBNull.Value);
				if (propName == "VisitUid")
					return (Row["VisitUid"] == DBNull.Value);
				if (propName == "AttachmentDate")
					return (Row["AttachmentDate"] == DBNull.Value);
				if (propName == "FirstName")
					return (Row["FirstName"] == DBNull.Value);
				if (propName == "LastName")
					return (Row["LastName"] == DBNull.Value);
				if (propName == "FullName")
					return (Row["FullName"] == DBNull.Value);
				if (propName == "ExternalID")
					return (Row["ExternalID"] == DBNull.Value);
				return false;
			});
		}
		
		/// <summary>
		/// True only when all three columns that IsRequired marks as required are non-null. It
		/// reads Row directly rather than through PerformUsingReadLock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
						(Row["AttachmentGroupUid"] != DBNull.Value) &&
						(Row["FormattingTemplateUid"] != DBNull.Value) &&
						(Row["FormattingTemplate"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Guid columns return their getter value, so a DBNull key reads as Guid.Empty. The other
		/// columns return null for DBNull instead of the getter's default. Names not listed here go
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			if (propName == "AttachmentGroupUid")
				return AttachmentGroupUid;
			if (propName == "Name")
				return (Row["Name"] != DBNull.Value) ? Name : null;
			if (propName == "FormattingTemplateUid")
				return FormattingTemplateUid;
			if (propName == "FormattingTemplate")
				return (Row["FormattingTemplate"] != DBNull.Value) ? FormattingTemplate : null;
			if (propName == "PersonUid")
				return PersonUid;
			if (propName == "VisitUid")
				return VisitUid;
			if (propName == "AttachmentDate")
				return (Row["AttachmentDate"] != DBNull.Value) ? (object)AttachmentDate : null;
			if (propName == "FirstName")
				return (Row["FirstName"] != DBNull.Value) ? FirstName : null;
			if (propName == "LastName")
				return (Row["LastName"] != DBNull.Value) ? LastName : null;
			if (propName == "FullName")
				return (Row["FullName"] != DBNull.Value) ? FullName : null;
			if (propName == "ExternalID")
				return (Row["ExternalID"] != DBNull.Value) ? ExternalID : null;
			return base.GetProperty(propName);
		}
	}
	
	
	
	/// <summary>
	/// Typed wrappers over ObjectFactoryView, so callers get ViewFormattingTemplateAttachmentGroup
	/// lists without casting.
	/// </summary>
	public class ViewFormattingTemplateAttachmentGroupFactory : Neo.Framework.ObjectFactoryView<ViewFormattingTemplateAttachmentGroup>
	{
		public ViewFormattingTemplateAttachmentGroupFactory(ObjectContext context) : base(context)
		{
		}
	
		/// <summary>
		/// Wraps the single Guid in a one-element key array, matching the one entry in the map's
		/// pkcolumns, and asks the base class to reload that object.
		/// </summary>
		public ViewFormattingTemplateAttachmentGroup ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Same one-element key array as ReplaceObject, passed to the base FindObject(object[])
		/// overload.
		/// </summary>
		public ViewFormattingTemplateAttachmentGroup FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0});
		}

		public new IEntityObjectList<ViewFormattingTemplateAttachmentGroup> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then calls the typed
		/// Find(Qualifier) above, which delegates to the base class.
		/// </summary>
		public new IEntityObjectList<ViewFormattingTemplateAttachmentGroup> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return Find(qualifier);
		}

		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> FetchEntityList(String sSPName,  params Object[] args)
		{
			 // The result of FindStoredProcedure is cast to the typed list; any other list type
			 // would throw InvalidCastException.
			 return (IEntityObjectList<ViewFormattingTemplateAttachmentGroup>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> FindAllObjects()
		{
			 return (IEntityObjectList<ViewFormattingTemplateAttachmentGroup>)base.FindAllObjects();
		}
	
		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> ReplaceEntityList(String sSPName, params Object[] args)
		{
			// Unlike the other methods, this goes through Context.ReplaceEntityList rather than a
			// method of the factory's base class.
			return (IEntityObjectList<ViewFormattingTemplateAttachmentGroup>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	
	
	/// <summary>
	/// Typed access to a relation from another entity to objects of this view. The four-argument
	/// constructor also passes update and delete rules to the base class.
	/// </summary>
	public class ViewFormattingTemplateAttachmentGroupRelation : Neo.Framework.ObjectRelationBase<ViewFormattingTemplateAttachmentGroup>
	{
		public ViewFormattingTemplateAttachmentGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewFormattingTemplateAttachmentGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call creates a new list through EntityMapFactory and fills it, so repeated calls
		/// return separate lists.
		/// </summary>
		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> GetReadOnlyList()
		{
			IEntityObjectList<ViewFormattingTemplateAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormattingTemplateAttachmentGroup>();
			// Copy each item in the list to the new list and then make sure read-only is set.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFormattingTemplateAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormattingTemplateAttachmentGroup>();
			// Copy each item in the list to the new list and then sort the list using the given arguments
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFormattingTemplateAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormattingTemplateAttachmentGroup>();
			// Copy each item in the list to the new list and then sort the list using the given arguments
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorting is left entirely to the supplied IComparer.
		/// </summary>
		public IEntityObjectList<ViewFormattingTemplateAttachmentGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFormattingTemplateAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormattingTemplateAttachmentGroup>();
			// Copy each item in the list to the new list and then sort the list using the given arguments
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find so the result comes back typed; the cast throws if the base returns
		/// another list type.
		/// </summary>
		public new IEntityObjectList<ViewFormattingTemplateAttachmentGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFormattingTemplateAttachmentGroup>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Static metadata the framework uses to load, describe and create rows of the view. IsView
	/// returns true.
	/// </summary>
	public class ViewFormattingTemplateAttachmentGroupMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// One key column; the factory's one-element key arrays and the DataTable primary key set
		/// in WriteBasicSchema both depend on this.
		/// </summary>
		private static readonly String[] pkcolumns = {
			"AttachmentGroupUid"
		};
		
		/// <summary>
		/// Same order as the columns added in WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		private static readonly String[] columns = {
			"AttachmentGroupUid",
			"Name",
			"FormattingTemplateUid",
			"FormattingTemplate",
			"PersonUid",
			"VisitUid",
			"AttachmentDate",
			"FirstName",
			"LastName",
			"FullName",
			"ExternalID"		
		};
		
		/// <summary>
		/// Property names are identical to column names, which is why the getters index Row by
		/// their property names.
		/// </summary>
		private static readonly String[] attributes = {
			"AttachmentGroupUid",
			"Name",
			"FormattingTemplateUid",
			"FormattingTemplate",
			"PersonUid",
			"VisitUid",
			"AttachmentDate",
			"FirstName",
			"LastName",
			"FullName",
			"ExternalID"		
		};
		
		/// <summary>
		/// No relations, consistent with the empty GetRelationInfos table and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly String[] relations = { };
		
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFormattingTemplateAttachmentGroup> rlist = new 	EntityObjectList<ViewFormattingTemplateAttachmentGroup>();
			if (list != null)
				rlist.AddRange(list);
			return rlist;
		}
		
		/// <summary>Specifies  type of object this map acts upon.</summary>
		public override System.Type ObjectType { get { return typeof(ViewFormattingTemplateAttachmentGroup); } }
		
		/// <summary>Specifies the type of list this map uses.</summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFormattingTemplateAttachmentGroup>); } }
		
		/// <summary>
		/// Also used by every entity getter as the key for the context read lock.
		/// </summary>
		public override string TableName { get { return "ViewFormattingTemplateAttachmentGroup"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override bool IsView { get { return true; }}
		public override bool IsUDFView { get { return false; }}
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix { get { return ""; }}
		
		private static readonly String[] uniqueindexes = { };
		
		public override string[] UniqueIndexes
		{ 
			get { return uniqueindexes; } 
		}
		
		/// <summary>
		/// Returns null for every name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		/// <summary>
		/// Static, so all map instances share one dictionary and any change to it is visible
		/// through each of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties; 
			}
		}

		/// <summary>
		/// Returns a IDictionary containing key-value pairs of relation names
		/// and relation informations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 0, matching the empty relations array.
			System.Collections.IDictionary hash = new System.Collections.Hashtable(0);
			return hash;
		}
				
		/// <summary>Initializes new identity values.</summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Supplies a NewGuidPkInitializer for the single Guid key column.
			return new NewGuidPkInitializer();
		}
		
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// When a different concrete type is registered, the base class builds the instance;
			// otherwise the object is constructed directly from the row.
			if(ConcreteObjectType != ObjectType)
			{
				return base.CreateInstance(row, context);
			}
			return new ViewFormattingTemplateAttachmentGroup(row, context);
		}
		
		/// <summary>
		/// Columns are added in the same order as the columns array. Only AttachmentGroupUid gets
		/// Unique and becomes the primary key, which also makes it non-nullable in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn = null;
			dataColumn = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn.AllowDBNull = true;
			// FormattingTemplateUid and FormattingTemplate keep ADO.NET's default AllowDBNull of
			// true; their required status is expressed only through IsRequired and IsComplete.
			dataColumn = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("FormattingTemplate", typeof(string));
			dataColumn = table.Columns.Add("PersonUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("VisitUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			// Stored as DateTime, while GetPropertyType reports NeoDate for this property.
			dataColumn = table.Columns.Add("AttachmentDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("FirstName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("FullName", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			dataColumn.AllowDBNull = true;
			DataColumn[] keys = new DataColumn[1];
			keys[0] = table.Columns["AttachmentGroupUid"];
			table.PrimaryKey = keys;
		}
		
		/// <summary>
		/// Linear, case-sensitive scan of the eleven column names; for example "name" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The same three columns that IsComplete checks for DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "AttachmentGroupUid")
				return true;
			if (propName == "FormattingTemplateUid")
				return true;
			if (propName == "FormattingTemplate")
				return true;
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false; 
		}
		
		/// <summary>
		/// Only the five VARCHAR columns have a length limit; for example FullName allows 225. The
		/// TEXT, Guid and date columns, and unknown names, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "FormattingTemplate")
				return 50;
			if (propName == "FirstName")
				return 50;
			if (propName == "LastName")
				return 50;
			if (propName == "FullName")
				return 225;
			if (propName == "ExternalID")
				return 25;
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException, while GetPropertyType falls back to the base
		/// class for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "AttachmentGroupUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "Name")
				return "TEXT";
			if (propName == "FormattingTemplateUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "FormattingTemplate")
				return "VARCHAR";
			if (propName == "PersonUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "VisitUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "AttachmentDate")
				return "DATE";
			if (propName == "FirstName")
				return "VARCHAR";
			if (propName == "LastName")
				return "VARCHAR";
			if (propName == "FullName")
				return "VARCHAR";
			if (propName == "ExternalID")
				return "VARCHAR";
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Reports the .NET type exposed by each getter, which is why AttachmentDate is NeoDate
		/// rather than DateTime.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			if (propName == "AttachmentGroupUid")
				return typeof(System.Guid);
			if (propName == "Name")
				return typeof(string);
			if (propName == "FormattingTemplateUid")
				return typeof(System.Guid);
			if (propName == "FormattingTemplate")
				return typeof(string);
			if (propName == "PersonUid")
				return typeof(System.Guid);
			if (propName == "VisitUid")
				return typeof(System.Guid);
			if (propName == "AttachmentDate")
				return typeof(NeoDate);
			if (propName == "FirstName")
				return typeof(string);
			if (propName == "LastName")
				return typeof(string);
			if (propName == "FullName")
				return typeof(string);
			if (propName == "ExternalID")
				return typeof(string);
			return base.GetPropertyType(propName);
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Parameterless constructor; all metadata comes from the static arrays and overrides
		/// above.
		/// </summary>
		public ViewFormattingTemplateAttachmentGroupMap() { }
	}
}
