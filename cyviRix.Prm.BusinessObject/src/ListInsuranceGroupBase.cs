/*
 * Maps one database table to a typed entity built on the Neo framework. The entity wraps a
 * DataRow. When the row is newly created, the constructor fills default values into it under the
 * context's write lock. Typed properties read and write the columns, and GetProperty/SetProperty
 * give access by name, turning null into DBNull. The relation and factory classes return typed
 * lists and objects. The map class declares the schema, the required columns, a relation to
 * InsuranceCarrier over InsuranceGroupUid, and a key initializer that creates new Guids.
 */
namespace cyviRix.Prm.BusinessObject
{

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListInsuranceGroupBase : Neo.Framework.EntityObject<ListInsuranceGroup>
{
	/// <summary>
	/// Created once in the constructor, after the defaults are written, and registered through
	/// AddRelation. The public InsuranceCarrierInsuranceGroup property therefore returns this same
	/// instance on every call.
	/// </summary>
	private readonly InsuranceCarrierRelation _InsuranceCarrierInsuranceGroup;
	public ListInsuranceGroupBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
	{

		// Defaults are written only for newly created rows. Rows that are not newly created keep
		// whatever the row already holds, including DBNull.
		if (this.IsCreated)
		{
			// Writes happen under the same table-name lock that IsDBNullValue reads under and that
			// SetProperty's null branches write under.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// Each default is applied only when the column is still DBNull, so a value already
				// placed on the row is kept.
				if (Row["InsuranceGroupUid"] == System.DBNull.Value)
				{
					Row["InsuranceGroupUid"] = System.Guid.NewGuid();
				}
				
				if (Row["Inactive"] == System.DBNull.Value)
				{
					Row["Inactive"] = false;
				}
				
				if (Row["LastModifiedDate"] == System.DBNull.Value)
				{
					// Stored in UTC. The LastModifiedDate getter converts it to local time when
					// read.
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
				
				if (Row["UserDefined"] == System.DBNull.Value)
				{
					// After these defaults, Name is the only column checked by IsComplete that a
					// new row can still lack. A created object stays incomplete until Name is set.
					Row["UserDefined"] = 1;
				}
				
			});
		}
		// Uses Rule.None for both update and delete, the same rules GetRelationInfos and
		// WriteRelations use. Key changes and deletions are therefore not propagated to carrier
		// rows through this relation.
		_InsuranceCarrierInsuranceGroup = new InsuranceCarrierRelation(this, "InsuranceCarrierInsuranceGroup", System.Data.Rule.None, System.Data.Rule.None);
		AddRelation<InsuranceCarrier>("InsuranceCarrierInsuranceGroup", EntityMap.GetRelationInfo("InsuranceCarrierInsuranceGroup"), _InsuranceCarrierInsuranceGroup);
	}
	public virtual System.Guid InsuranceGroupUid 
	{
		get
		{
			return GetRowValue<System.Guid>("InsuranceGroupUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("InsuranceGroupUid", value, true);
		}
	}

	public virtual System.String ExternalID 
	{
		get
		{
			return GetRowValue<System.String>("ExternalID", false);
		}
		set
		{
			SetRowValue<System.String>("ExternalID", value, false);
		}
	}

	public virtual System.String Name 
	{
		get
		{
			return GetRowValue<System.String>("Name", true);
		}
		set
		{
			SetRowValue<System.String>("Name", value, true);
		}
	}

	public virtual System.Boolean Inactive 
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

	public virtual System.String Notes 
	{
		get
		{
			return GetRowValue<System.String>("Notes", false);
		}
		set
		{
			SetRowValue<System.String>("Notes", value, false);
		}
	}

	public virtual System.Guid LastModifiedByUid 
	{
		get
		{
			return GetRowValue<System.Guid>("LastModifiedByUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
	}

	public virtual System.DateTime LastModifiedDate 
	{
		get
		{
			// DateTime.MinValue skips conversion in both directions, so an unset date is not
			// shifted by the UTC offset. Example: a stored 14:00 UTC reads back as 09:00 in a
			// UTC−5 zone.
			var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
			return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime();
		}
		set
		{
			// ChangeType returns a DateTime unchanged. ToUniversalTime then treats a Local or
			// Unspecified value as local time, so 09:00 entered in a UTC−5 zone is stored as
			// 14:00.
			var dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
		}
	}

	public virtual System.Int16 UserDefined 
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

	public InsuranceCarrierRelation InsuranceCarrierInsuranceGroup
	{
		get { return _InsuranceCarrierInsuranceGroup; }
	}
	
	/// <summary>
	/// Answers under the read lock. A name outside the eight columns returns false rather than
	/// throwing.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		{
			switch (propName)
			{
				case "InsuranceGroupUid":
					return Row["InsuranceGroupUid"] == System.DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value;
				case "Name":
					return Row["Name"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value;
			}
			return false;
		});
	}
	
	public override bool IsComplete
	{
		get
		{
			// Only these four columns are checked. ExternalID, Notes, LastModifiedByUid and
			// LastModifiedDate may be DBNull on a complete row.
			return Row["InsuranceGroupUid"] != System.DBNull.Value
				&& Row["Name"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value;
		}
	}
	
	/// <summary>
	/// Returns a boxed value, or null when the column holds DBNull. InsuranceGroupUid and
	/// LastModifiedByUid are the exceptions: they always go through their typed getters. Names not
	/// handled here are passed to the base class.
	/// </summary>
	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "InsuranceGroupUid":
				return InsuranceGroupUid;
			case "ExternalID":
				return Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
			case "Name":
				return Row["Name"] == System.DBNull.Value ? null : (object)Name;
			case "Inactive":
				return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
			case "Notes":
				return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				// Goes through the getter, so the returned date is already in local time.
				return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
			case "UserDefined":
				return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
		}
		return base.GetProperty(propName);
	}

	/// <summary>
	/// A non-null value is converted with Convert.ChangeType before the typed setter runs. For
	/// example, "true" becomes true for Inactive and "7" becomes (short)7 for UserDefined. If the
	/// conversion fails, ChangeType throws.
	/// </summary>
	public override void SetProperty(string propName, object value)
	{
		switch (propName)
		{
			case "InsuranceGroupUid":
				// Null becomes Guid.Empty, not DBNull. A non-null value must already be a Guid,
				// because Convert.ChangeType has no conversion to Guid from other types.
				InsuranceGroupUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ExternalID":
				if (value == null)
				{
					// Null writes DBNull directly under the write lock and bypasses the typed
					// setter. The same is done for the required columns Name, Inactive and
					// UserDefined, which then makes IsComplete false.
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] =  System.DBNull.Value);
				}
				else
				{
					ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "Name":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] =  System.DBNull.Value);
				}
				else
				{
					Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "Inactive":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] =  System.DBNull.Value);
				}
				else
				{
					Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "Notes":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] =  System.DBNull.Value);
				}
				else
				{
					Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "LastModifiedByUid":
				// Same handling as InsuranceGroupUid: null is stored as Guid.Empty rather than
				// DBNull.
				LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] =  System.DBNull.Value);
				}
				else
				{
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before it is stored.
					LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;
			case "UserDefined":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] =  System.DBNull.Value);
				}
				else
				{
					UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
				}
				break;
			default:
				// Any name outside the eight columns is handled by the base class.
				base.SetProperty(propName, value);
				break;
		}
	}
}
/// <summary>
/// Each method copies the related objects into a new list from the map factory, then either makes
/// it read-only or sorts it, so callers never change the relation itself.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListInsuranceGroupRelation : Neo.Framework.ObjectRelationBase<ListInsuranceGroup>
{
	public ListInsuranceGroupRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}

	public ListInsuranceGroupRelation(Neo.Core.IEntityObject eo, string aRelation , System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}

	/// <summary>
	/// Builds a fresh list on every call. Later changes to the relation are not reflected in a list
	/// returned earlier.
	/// </summary>
	public Neo.Core.IEntityObjectList<ListInsuranceGroup> GetReadOnlyList()
	{
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceGroup>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}
	
	public Neo.Core.IEntityObjectList<ListInsuranceGroup> GetSortedList(string propName, Neo.Core.SortDirection dir)
	{
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceGroup>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}

	public Neo.Core.IEntityObjectList<ListInsuranceGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
	{
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceGroup>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	public Neo.Core.IEntityObjectList<ListInsuranceGroup> GetSortedList(System.Collections.IComparer comparer)
	{
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceGroup>();
		CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Casts the base result to the typed list interface.
	/// </summary>
	public new Neo.Core.IEntityObjectList<ListInsuranceGroup> Find(string qualifierFormat, params object[] parameters)
	{
		return (Neo.Core.IEntityObjectList<ListInsuranceGroup>)base.Find(qualifierFormat, parameters);
	}
}

/// <summary>
/// A typed factory keyed by the Guid primary key. Most methods forward to the ObjectFactoryTable
/// base and cast or narrow the result.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListInsuranceGroupFactory : Neo.Framework.ObjectFactoryTable<ListInsuranceGroup>
{
	public ListInsuranceGroupFactory(Neo.Core.ObjectContext context) : base(context)
	{
	}
	public new ListInsuranceGroup CreateObject(System.Guid pkvalue)
	{
		return base.CreateObject(pkvalue);
	}
	/// <summary>
	/// Forwards to the base ReloadObject, not to a replace method.
	/// </summary>
	public new ListInsuranceGroup ReplaceObject(System.Guid arg0)
	{
		return base.ReloadObject(arg0);
	}
	public ListInsuranceGroup FindObject(System.Guid arg0)
	{
		return base.FindObject(arg0);
	}
	
	public new Neo.Core.IEntityObjectList<ListInsuranceGroup> Find(Neo.Core.Qualifier q)
	{
		return base.Find(q);
	}
	
	/// <summary>
	/// Builds a Qualifier from the format string and parameters, then takes the same path as
	/// Find(Qualifier).
	/// </summary>
	public new Neo.Core.IEntityObjectList<ListInsuranceGroup> Find(string qualifierFormat, params object[] parameters)
	{
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure through FindStoredProcedure and casts the resulting list.
	/// </summary>
	public new Neo.Core.IEntityObjectList<ListInsuranceGroup> FetchEntityList(string sSPName, params object[] args)
	{
		return (Neo.Core.IEntityObjectList<ListInsuranceGroup>)base.FindStoredProcedure(sSPName, args);
	}

	public new Neo.Core.IEntityObjectList<ListInsuranceGroup> FindAllObjects()
	{
		return (Neo.Core.IEntityObjectList<ListInsuranceGroup>)base.FindAllObjects();
	}
	
	/// <summary>
	/// Unlike the other members, this goes through the Context rather than the factory base.
	/// </summary>
	public new Neo.Core.IEntityObjectList<ListInsuranceGroup> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (Neo.Core.IEntityObjectList<ListInsuranceGroup>)base.Context.ReplaceEntityList(sSPName, args);
	}
	
	/// <summary>
	/// Formats the qualifier the same way as Find and passes the limit unchanged to the base
	/// FindWithLimit.
	/// </summary>
	public Neo.Core.IEntityObjectList<ListInsuranceGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (Neo.Core.IEntityObjectList<ListInsuranceGroup>)base.FindWithLimit(limit, q);
	}
}

/// <summary>
/// Metadata the framework reads to build the table, enforce required columns and describe each
/// property.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListInsuranceGroupMap : Neo.Framework.EntityMap
{
	/// <summary>
	/// A null input gives an empty typed list rather than null.
	/// </summary>
	public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
	{
		var eol = new Neo.Framework.EntityObjectList<ListInsuranceGroup>();
		if (list != null)
			eol.AddRange(list);
		return eol;
	}

	/// <summary>
	/// The single Guid key matches the table.PrimaryKey set in WriteBasicSchema and the
	/// NewGuidPkInitializer returned by GetPkInitializer.
	/// </summary>
	private static readonly string[] pkcolumns = new string[]
	{
		"InsuranceGroupUid"
	};
	/// <summary>
	/// Lists the same eight names, in the same order, as attributes. HasColumn searches only this
	/// array.
	/// </summary>
	private static readonly string[] columns = new string[]
	{
		"InsuranceGroupUid",
		"ExternalID",
		"Name",
		"Inactive",
		"Notes",
		"LastModifiedByUid",
		"LastModifiedDate",
		"UserDefined"
	};
	private static readonly string[] attributes = new string[]
	{
		"InsuranceGroupUid",
		"ExternalID",
		"Name",
		"Inactive",
		"Notes",
		"LastModifiedByUid",
		"LastModifiedDate",
		"UserDefined"
	};
	private static readonly string[] relations = new string[]
	{
		"InsuranceCarrierInsuranceGroup"
	};
	/// <summary>
	/// Empty, and GetUniqueIndexColumns returns null for any name.
	/// </summary>
	private static readonly string[] uniqueindexes = new string[]
	{
	};

	private static readonly string[] largeProperties = new string[]
	{
	};
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	/// <summary>
	/// Builds a new Hashtable on each call. Its single entry links this table's InsuranceGroupUid
	/// to the InsuranceGroupUid column of InsuranceCarrier.
	/// </summary>
	protected override System.Collections.IDictionary GetRelationInfos()
	{
		System.Collections.IDictionary rels = new System.Collections.Hashtable(1);
		rels.Add("InsuranceCarrierInsuranceGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListInsuranceGroup), typeof(cyviRix.Prm.BusinessObject.InsuranceCarrier), "InsuranceGroupUid", "InsuranceGroupUid", System.Data.Rule.None, System.Data.Rule.None));
		return rels;
	}

	public override System.Type ObjectType
	{
		get { return typeof(ListInsuranceGroup); }
	}

	public override System.Type ObjectTypeList
	{
		get { return typeof(Neo.Framework.EntityObjectList<ListInsuranceGroup>); }
	}

	public override string TableName
	{
		get { return "ListInsuranceGroup"; }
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

	public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
		get { return ""; }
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
		return null;	
	}

	public override System.Collections.Specialized.StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}

	public ListInsuranceGroupMap() : base() { }

	/// <summary>
	/// Returns a new initializer on each call.
	/// </summary>
	public override Neo.Core.IPkInitializer GetPkInitializer()
	{ 
		return new Neo.Framework.NewGuidPkInitializer();
	}
	
	/// <summary>
	/// DataColumn.AllowDBNull defaults to true. Setting table.PrimaryKey at the end makes
	/// InsuranceGroupUid unique and non-nullable. The other required columns still accept DBNull in
	/// the table, and only IsComplete reports them missing.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table)
	{
		System.Data.DataColumn col;

		col = table.Columns.Add("InsuranceGroupUid", typeof(System.Guid));
		col.Unique = true;

		col = table.Columns.Add("ExternalID", typeof(System.String));
		col.AllowDBNull = true;

		col = table.Columns.Add("Name", typeof(System.String));

		col = table.Columns.Add("Inactive", typeof(System.Boolean));

		col = table.Columns.Add("Notes", typeof(System.String));
		col.AllowDBNull = true;

		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		col.AllowDBNull = true;

		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

		col = table.Columns.Add("UserDefined", typeof(System.Int16));

		table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["InsuranceGroupUid"] };
	}

	/// <summary>
	/// Adds the relation only if it is not already in the DataSet and the InsuranceCarrier table is
	/// already present. Repeat calls add nothing, and so does a call made before the carrier table
	/// exists.
	/// </summary>
	protected override void WriteRelations(System.Data.DataTable table)
	{
		if (table.DataSet.Relations["ListInsuranceGroup*InsuranceCarrier.InsuranceGroupUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
		{
			System.Data.DataRelation rel = table.DataSet.Relations.Add("ListInsuranceGroup*InsuranceCarrier.InsuranceGroupUid", table.DataSet.Tables["ListInsuranceGroup"].Columns["InsuranceGroupUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["InsuranceGroupUid"]);
			// With Rule.None, changes to or deletion of a parent key are not carried into
			// InsuranceCarrier rows.
			rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
	}

	/// <summary>
	/// Linear scan with case-sensitive ordinal string equality, so "name" does not match "Name".
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach (string s in columns)
		{
			if (s == propName)
				return true;
		}
		return false;
	}

	/// <summary>
	/// These five names are required. Four of them are defaulted by the entity constructor for new
	/// rows.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch (propName)
		{
			case "InsuranceGroupUid":
				return true;
			case "Name":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
			case "UserDefined":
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

	/// <summary>
	/// Returns 25 for ExternalID, 50 for Name and -1 for every other name, including Notes.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName)
		{
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
			default:
				return -1;
		}
	}

	public override int GetPropertyScale(string propName)
	{
		return -1;
	}

	/// <summary>
	/// Returns 3 for UserDefined and -1 for every other name.
	/// </summary>
	public override int GetPropertyPrecision(string propName)
	{
		switch (propName)
		{
			case "UserDefined":
				return 3;
			default:
				return -1;
		}
	}

	/// <summary>
	/// Only LastModifiedDate is marked Utc, consistent with the entity getter and setter converting
	/// it.
	/// </summary>
	public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch (propName)
		{
			case "LastModifiedDate":
				return Neo.Core.DateTimeBehavior.Utc;
			default:
				return Neo.Core.DateTimeBehavior.None;
		}
	}

	/// <summary>
	/// Throws for unknown names, whereas GetPropertyType hands them to the base class.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch (propName)
		{
			case "InsuranceGroupUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Notes":
				return "TEXT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "UserDefined":
				return "TINYINT";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

	public override System.Type GetPropertyType(string propName)
	{
		switch (propName)
		{
			case "InsuranceGroupUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Name":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "Notes":
				return typeof(System.String);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "UserDefined":
				return typeof(System.Int16);
		}
		return base.GetPropertyType(propName);
	}

	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
	{
		return null;
	}

	public override string GetXmlPropertyRootName(string propName)
	{
		// Throws for every name, including the eight known columns.
		throw new System.ApplicationException("Unable to find property " + propName);
	}
}
}
