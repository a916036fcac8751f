/*
 * Wraps one DataRow of the IMO_ICD_VIEW_MODIFIER table as a typed entity, and adds a relation
 * wrapper, a factory and a map that describes the table's schema to the framework. The map
 * supplies the table name, column lists and DataTable schema. The entity's properties read and
 * write that row's columns, and its hand-written accessors take the context's EntityObjectLock
 * keyed by emap.TableName. Each nullable companion property and the string-keyed
 * GetProperty/SetProperty turn DBNull into null and back, so callers never see DBNull. The factory
 * and relation methods return lists typed to IMO_ICD_VIEW_MODIFIER.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
#pragma warning disable 0219, 1591


namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class IMO_ICD_VIEW_MODIFIERBase : EntityObject<IMO_ICD_VIEW_MODIFIER>
{

/// <summary>
/// Only a newly created object gets LastModifiedDate stamped, and only if the column is still
/// DBNull, so an existing value in the row is kept. It uses UtcNow, which matches the Utc behaviour
/// the map reports for this column.
/// </summary>
public IMO_ICD_VIEW_MODIFIERBase(DataRow aRow, ObjectContext aContext)
	: base(aRow, aContext)
{
	if (IsCreated)
	{
		// The null check and the assignment sit inside one write lock, so no other writer on this
		// table can change the column between them.
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
		{
			if (Row["LastModifiedDate"] == DBNull.Value) {
				Row["LastModifiedDate"] = DateTime.UtcNow;
			}
		});
	}
}


	public virtual System.Guid ICD_MODIFIER_UID
	{
		get { return GetRowValue<System.Guid>("ICD_MODIFIER_UID", false) ;}
		set { SetRowValue<System.Guid>("ICD_MODIFIER_UID", value, true);}
	}
	
	public virtual System.Int32 ICD_MODIFIER_IMO_CODE
	{
		get { return GetRowValue<System.Int32>("ICD_MODIFIER_IMO_CODE", false) ;}
		set { SetRowValue<System.Int32>("ICD_MODIFIER_IMO_CODE", value, false);}
	}
	
	/// <summary>
	/// Gives nullable access to ICD_MODIFIER_IMO_CODE. The getter returns null when the row holds
	/// DBNull; otherwise it goes through the typed getter while still holding the read lock.
	/// </summary>
	public virtual System.Nullable<System.Int32> ICD_MODIFIER_IMO_CODENull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () =>
			{
				object val = Row["ICD_MODIFIER_IMO_CODE"];
				if (val == DBNull.Value)
					return null;
				return ICD_MODIFIER_IMO_CODE;
			});
		}
		// Assigning null writes DBNull straight into the row, because the typed Int32 setter
		// cannot represent a missing value. Any other value goes through that typed setter.
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					Row["ICD_MODIFIER_IMO_CODE"] = DBNull.Value;
					return;
				}
				ICD_MODIFIER_IMO_CODE = value.Value;
			});
		}
	}
	
	public virtual System.String MODIFIER_TYPE
	{
		get { return GetRowValue<System.String>("MODIFIER_TYPE", false) ;}
		set { SetRowValue<System.String>("MODIFIER_TYPE", value, false);}
	}
	
	public virtual System.String MODIFIER_ITEM
	{
		get { return GetRowValue<System.String>("MODIFIER_ITEM", false) ;}
		set { SetRowValue<System.String>("MODIFIER_ITEM", value, false);}
	}
	
	public virtual System.Int16 MODIFIER_ITEM_ORDER
	{
		get { return GetRowValue<System.Int16>("MODIFIER_ITEM_ORDER", false) ;}
		set { SetRowValue<System.Int16>("MODIFIER_ITEM_ORDER", value, false);}
	}
	
	/// <summary>
	/// Follows the same DBNull-to-null pattern as ICD_MODIFIER_IMO_CODENull, applied to the Int16
	/// MODIFIER_ITEM_ORDER column.
	/// </summary>
	public virtual System.Nullable<System.Int16> MODIFIER_ITEM_ORDERNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () =>
			{
				object val = Row["MODIFIER_ITEM_ORDER"];
				if (val == DBNull.Value)
					return null;
				return MODIFIER_ITEM_ORDER;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					Row["MODIFIER_ITEM_ORDER"] = DBNull.Value;
					return;
				}
				MODIFIER_ITEM_ORDER = value.Value;
			});
		}
	}
	
	public virtual System.Int16 MODIFIER_ITEM_DEFAULT
	{
		get { return GetRowValue<System.Int16>("MODIFIER_ITEM_DEFAULT", false) ;}
		set { SetRowValue<System.Int16>("MODIFIER_ITEM_DEFAULT", value, false);}
	}
	
	/// <summary>
	/// Follows the same DBNull-to-null pattern as ICD_MODIFIER_IMO_CODENull, applied to the Int16
	/// MODIFIER_ITEM_DEFAULT column.
	/// </summary>
	public virtual System.Nullable<System.Int16> MODIFIER_ITEM_DEFAULTNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(emap.TableName, () =>
			{
				object val = Row["MODIFIER_ITEM_DEFAULT"];
				if (val == DBNull.Value)
					return null;
				return MODIFIER_ITEM_DEFAULT;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					Row["MODIFIER_ITEM_DEFAULT"] = DBNull.Value;
					return;
				}
				MODIFIER_ITEM_DEFAULT = value.Value;
			});
		}
	}
	
	public virtual System.Int32 ICD_GLOBAL_CODE
	{
		get { return GetRowValue<System.Int32>("ICD_GLOBAL_CODE", false) ;}
		set { SetRowValue<System.Int32>("ICD_GLOBAL_CODE", value, false);}
	}
	
	/// <summary>
	/// Follows the same DBNull-to-null pattern as ICD_MODIFIER_IMO_CODENull, applied to the Int32
	/// ICD_GLOBAL_CODE column.
	/// </summary>
	public virtual System.Nullable<System.Int32> ICD_GLOBAL_CODENull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () =>
			{
				object val = Row["ICD_GLOBAL_CODE"];
				if (val == DBNull.Value)
					return null;
				return ICD_GLOBAL_CODE;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (!value.HasValue)
				{
					Row["ICD_GLOBAL_CODE"] = DBNull.Value;
					return;
				}
				ICD_GLOBAL_CODE = value.Value;
			});
		}
	}
	
	public virtual System.String MODIFIER_TYPE_TEXT
	{
		get { return GetRowValue<System.String>("MODIFIER_TYPE_TEXT", false) ;}
		set { SetRowValue<System.String>("MODIFIER_TYPE_TEXT", value, false);}
	}
	
	/// <summary>
	/// The row column for this property is typed System.DateTime in WriteBasicSchema, so the setter
	/// stores value.DateTime and not the NeoDate wrapper.
	/// </summary>
	public virtual NeoDate LastModifiedDate
	{
		get { return GetRowValue<NeoDate>("LastModifiedDate", false) ;}
		set { SetRowValue<NeoDate>("LastModifiedDate", value.DateTime, true);}
	}
	
	/// <summary>
	/// Checks the row for DBNull under a read lock. A property name that is not one of the nine
	/// columns returns false instead of throwing, so a typo looks like "not null".
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
		{
			switch (propName)
			{
				case "ICD_MODIFIER_UID": return Row["ICD_MODIFIER_UID"] == DBNull.Value;
				case "ICD_MODIFIER_IMO_CODE": return Row["ICD_MODIFIER_IMO_CODE"] == DBNull.Value;
				case "MODIFIER_TYPE": return Row["MODIFIER_TYPE"] == DBNull.Value;
				case "MODIFIER_ITEM": return Row["MODIFIER_ITEM"] == DBNull.Value;
				case "MODIFIER_ITEM_ORDER": return Row["MODIFIER_ITEM_ORDER"] == DBNull.Value;
				case "MODIFIER_ITEM_DEFAULT": return Row["MODIFIER_ITEM_DEFAULT"] == DBNull.Value;
				case "ICD_GLOBAL_CODE": return Row["ICD_GLOBAL_CODE"] == DBNull.Value;
				case "MODIFIER_TYPE_TEXT": return Row["MODIFIER_TYPE_TEXT"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				default: return false;
			}
		});
	}

	/// <summary>
	/// An object counts as complete once its primary-key column is set. Every other column may
	/// still be DBNull.
	/// </summary>
	public override bool IsComplete {
		get { return (Row["ICD_MODIFIER_UID"] != DBNull.Value);}
	}

	/// <summary>
	/// Gives name-based read access for generic code. A column holding DBNull comes back as null;
	/// otherwise the typed getter's value is returned boxed. ICD_MODIFIER_UID is returned without a
	/// DBNull check. Names not listed here go to the base class.
	/// </summary>
	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "ICD_MODIFIER_UID": return ICD_MODIFIER_UID;
			case "ICD_MODIFIER_IMO_CODE": return Row["ICD_MODIFIER_IMO_CODE"] == DBNull.Value ? null : (object)ICD_MODIFIER_IMO_CODE;
			case "MODIFIER_TYPE": return Row["MODIFIER_TYPE"] == DBNull.Value ? null : (object)MODIFIER_TYPE;
			case "MODIFIER_ITEM": return Row["MODIFIER_ITEM"] == DBNull.Value ? null : (object)MODIFIER_ITEM;
			case "MODIFIER_ITEM_ORDER": return Row["MODIFIER_ITEM_ORDER"] == DBNull.Value ? null : (object)MODIFIER_ITEM_ORDER;
			case "MODIFIER_ITEM_DEFAULT": return Row["MODIFIER_ITEM_DEFAULT"] == DBNull.Value ? null : (object)MODIFIER_ITEM_DEFAULT;
			case "ICD_GLOBAL_CODE": return Row["ICD_GLOBAL_CODE"] == DBNull.Value ? null : (object)ICD_GLOBAL_CODE;
			case "MODIFIER_TYPE_TEXT": return Row["MODIFIER_TYPE_TEXT"] == DBNull.Value ? null : (object)MODIFIER_TYPE_TEXT;
			case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

			default: return base.GetProperty(propName);
		}
	}

	/// <summary>
	/// Gives name-based write access. Each value is converted with Convert.ChangeType: for example,
	/// a long 5 becomes Int32 5 and the string "12" becomes Int16 12. A value out of range, such as
	/// 40000 for an Int16 column, makes ChangeType throw OverflowException before anything is
	/// written.
	/// </summary>
	public override void SetProperty(string propName, object value)
	{
		switch (propName)
		{
			// For the key, null is replaced with Guid.Empty rather than DBNull, so the key column
			// never receives DBNull through this path.
			case "ICD_MODIFIER_UID": ICD_MODIFIER_UID = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// A null value writes DBNull under the write lock; a non-null value goes through the
			// typed property setter.
			case "ICD_MODIFIER_IMO_CODE": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ICD_MODIFIER_IMO_CODE"] = DBNull.Value); } else { ICD_MODIFIER_IMO_CODE = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); } break;
			case "MODIFIER_TYPE": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MODIFIER_TYPE"] = DBNull.Value); } else { MODIFIER_TYPE = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
			case "MODIFIER_ITEM": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MODIFIER_ITEM"] = DBNull.Value); } else { MODIFIER_ITEM = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
			case "MODIFIER_ITEM_ORDER": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MODIFIER_ITEM_ORDER"] = DBNull.Value); } else { MODIFIER_ITEM_ORDER = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
			case "MODIFIER_ITEM_DEFAULT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MODIFIER_ITEM_DEFAULT"] = DBNull.Value); } else { MODIFIER_ITEM_DEFAULT = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
			case "ICD_GLOBAL_CODE": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ICD_GLOBAL_CODE"] = DBNull.Value); } else { ICD_GLOBAL_CODE = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); } break;
			case "MODIFIER_TYPE_TEXT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MODIFIER_TYPE_TEXT"] = DBNull.Value); } else { MODIFIER_TYPE_TEXT = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
			// A non-null value is wrapped in a NeoDate, and the LastModifiedDate setter then
			// unwraps it to a DateTime for the row.
			case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = new NeoDate((object)value); } break;
			default: base.SetProperty(propName, value); break;
		}
	}
}

/// <summary>
/// Provides typed access to the IMO_ICD_VIEW_MODIFIER objects reached through a relation of another
/// entity object. Its methods hide the base versions with `new`, so a call made through a
/// base-typed reference runs the base method instead.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class IMO_ICD_VIEW_MODIFIERRelation : ObjectRelationBase<IMO_ICD_VIEW_MODIFIER>
{
	public IMO_ICD_VIEW_MODIFIERRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
	{
	}

	public IMO_ICD_VIEW_MODIFIERRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
	{
	}

	/// <summary>
	/// Each call creates a new list from the entity map factory and fills it with
	/// CopyToListAndMakeReadOnly, so separate calls return separate list instances.
	/// </summary>
	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> GetReadOnlyList()
	{
		IEntityObjectList<IMO_ICD_VIEW_MODIFIER> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// Builds a new list sorted on one property name in the given direction, using
	/// CopyToListAndSort.
	/// </summary>
	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<IMO_ICD_VIEW_MODIFIER> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// Sorts on several property names at once; the array is passed unchanged to CopyToListAndSort.
	/// </summary>
	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<IMO_ICD_VIEW_MODIFIER> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Sorts with a caller-supplied non-generic IComparer instead of property names.
	/// </summary>
	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> GetSortedList(System.Collections.IComparer comparer)
	{
		IEntityObjectList<IMO_ICD_VIEW_MODIFIER> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER>();
		CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Passes the format and parameters to the base Find unchanged and casts the result to the
	/// typed list interface.
	/// </summary>
	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER>)base.Find(qualifierFormat, parameters);
	}
}

/// <summary>
/// Creates, finds and reloads IMO_ICD_VIEW_MODIFIER objects for one ObjectContext. All lookups by
/// key take a Guid, the type of the single primary-key column.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class IMO_ICD_VIEW_MODIFIERFactory : ObjectFactoryTable<IMO_ICD_VIEW_MODIFIER>
{
	public IMO_ICD_VIEW_MODIFIERFactory(ObjectContext context) : base(context)
	{
	}

	public new IMO_ICD_VIEW_MODIFIER CreateObject(System.Guid pkvalue)
	{
		return base.CreateObject(pkvalue);
	}

	/// <summary>
	/// Despite its name, this method calls base.ReloadObject for the given key.
	/// </summary>
	public new IMO_ICD_VIEW_MODIFIER ReplaceObject(System.Guid arg0)
	{
		return base.ReloadObject(arg0);
	}

	public new IMO_ICD_VIEW_MODIFIER FindObject(System.Guid arg0)
	{
		return base.FindObject(arg0);
	}

	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Builds a Qualifier from the format string and its parameters, then runs the same query path
	/// as Find(Qualifier).
	/// </summary>
	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure through the base FindStoredProcedure and casts the result to
	/// the typed list.
	/// </summary>
	public IEntityObjectList<IMO_ICD_VIEW_MODIFIER> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER>)base.FindStoredProcedure(sSPName, args);
	}

	public new IEntityObjectList<IMO_ICD_VIEW_MODIFIER> FindAllObjects()
	{
		return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER>)base.FindAllObjects();
	}

	/// <summary>
	/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the base
	/// factory.
	/// </summary>
	public IEntityObjectList<IMO_ICD_VIEW_MODIFIER> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER>)Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// Formats the qualifier the same way Find does, then passes the limit to base.FindWithLimit.
	/// </summary>
	public IEntityObjectList<IMO_ICD_VIEW_MODIFIER> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER>)base.FindWithLimit(limit, q);
	}
}

/// <summary>
/// Describes the IMO_ICD_VIEW_MODIFIER table to the framework: its columns, key, types, sizes and
/// schema. It declares no relations, unique indexes or large properties.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class IMO_ICD_VIEW_MODIFIERMap : EntityMap
{
    /// <summary>
    /// These static arrays are shared by every map instance, and the properties below return them
    /// directly, so a change to an element made through a getter affects all users.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"ICD_MODIFIER_UID"};
    /// <summary>
    /// columns and attributes list the same nine names in the same order as the columns
    /// WriteBasicSchema adds.
    /// </summary>
    private static readonly string[] columns = new string[] {"ICD_MODIFIER_UID", "ICD_MODIFIER_IMO_CODE", "MODIFIER_TYPE", "MODIFIER_ITEM", "MODIFIER_ITEM_ORDER", "MODIFIER_ITEM_DEFAULT", "ICD_GLOBAL_CODE", "MODIFIER_TYPE_TEXT", "LastModifiedDate"};
    private static readonly string[] attributes = new string[] {"ICD_MODIFIER_UID", "ICD_MODIFIER_IMO_CODE", "MODIFIER_TYPE", "MODIFIER_ITEM", "MODIFIER_ITEM_ORDER", "MODIFIER_ITEM_DEFAULT", "ICD_GLOBAL_CODE", "MODIFIER_TYPE_TEXT", "LastModifiedDate"};
    private static readonly string[] relations = new string[] {};
    private static readonly string[] uniqueindexes = new string[] {};
    private static readonly string[] largeProperties = new string[] {};
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;


	/// <summary>
	/// A null input gives an empty typed list; otherwise the given objects are added in their
	/// enumeration order.
	/// </summary>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
	{
		var eo = new EntityObjectList<IMO_ICD_VIEW_MODIFIER>();
		if (list != null) {
			eo.AddRange(list);
		}
		return eo;
	}

	public override Type ObjectType { get { return typeof(IMO_ICD_VIEW_MODIFIER);}}
	public override Type ObjectTypeList { get { return typeof(EntityObjectList<IMO_ICD_VIEW_MODIFIER>);}}
	public override string TableName { get { return "IMO_ICD_VIEW_MODIFIER"; }}
	public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
	public override string[] Columns { get { return columns; }}
	public override string[] Attributes { get { return attributes; }}
	public override string[] Relations { get { return relations; }}
	public override string[] LargeProperties { get { return largeProperties; } }
	public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

	public override bool IsView { get { return false; } }
	public override bool IsUDFView { get { return false; } }
	public override bool CustomUpdateCommand { get { return false; } }
	public override bool CustomInsertCommand { get { return false; } }
	public override bool CustomDeleteCommand { get { return false; } }
	public override string DatabaseSuffix { get { return ""; } }
	public override string ClassMapColumn { get { return null; } }

    public IMO_ICD_VIEW_MODIFIERMap()
    {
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
		return null;
	}

	public override StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}

	protected override IDictionary GetRelationInfos()
	{
		IDictionary ht = new System.Collections.Hashtable(0);
		return ht;
	}

	/// <summary>
	/// Returns a new NewGuidPkInitializer each time it is called.
	/// </summary>
	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Builds the in-memory DataTable schema. Every column except the key and LastModifiedDate is
	/// explicitly marked nullable.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table)
	{
		System.Data.DataColumn dc;
		// The key column is marked Unique here and also becomes the table's PrimaryKey at the end
		// of this method.
		dc = table.Columns.Add("ICD_MODIFIER_UID");
		dc.DataType = typeof(System.Guid);
		dc.Unique = true;
		dc = table.Columns.Add("ICD_MODIFIER_IMO_CODE");
		dc.DataType = typeof(System.Int32);
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MODIFIER_TYPE");
		dc.DataType = typeof(System.String);
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MODIFIER_ITEM");
		dc.DataType = typeof(System.String);
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MODIFIER_ITEM_ORDER");
		dc.DataType = typeof(System.Int16);
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MODIFIER_ITEM_DEFAULT");
		dc.DataType = typeof(System.Int16);
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ICD_GLOBAL_CODE");
		dc.DataType = typeof(System.Int32);
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MODIFIER_TYPE_TEXT");
		dc.DataType = typeof(System.String);
		dc.AllowDBNull = true;
		// LastModifiedDate is stored as System.DateTime, while GetPropertyType reports NeoDate for
		// the same name.
		dc = table.Columns.Add("LastModifiedDate");
		dc.DataType = typeof(System.DateTime);
		table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ICD_MODIFIER_UID"] };
	}

		/// <summary>
		/// Checks for an exact, case-sensitive match against the nine column names, so
		/// "lastmodifieddate" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns) {
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are reported as required, matching the two columns
		/// WriteBasicSchema leaves without AllowDBNull set.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "ICD_MODIFIER_UID": return true;
			case "LastModifiedDate": return true;
			default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}

		/// <summary>
		/// Gives the maximum length for the three string columns: 25, 80 and 25. Every other name
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "MODIFIER_TYPE": return 25;
			case "MODIFIER_ITEM": return 80;
			case "MODIFIER_TYPE_TEXT": return 25;
			default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default: return -1;
			}
		}

		/// <summary>
		/// Precision is 10 for the two Int32 columns and 3 for the two Int16 columns. All other
		/// names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "ICD_MODIFIER_IMO_CODE": return 10;
			case "MODIFIER_ITEM_ORDER": return 3;
			case "MODIFIER_ITEM_DEFAULT": return 3;
			case "ICD_GLOBAL_CODE": return 10;
			default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "ICD_MODIFIER_UID": return "UNIQUEIDENTIFIER";
			case "ICD_MODIFIER_IMO_CODE": return "INTEGER";
			case "MODIFIER_TYPE": return "VARCHAR";
			case "MODIFIER_ITEM": return "VARCHAR";
			case "MODIFIER_ITEM_ORDER": return "TINYINT";
			case "MODIFIER_ITEM_DEFAULT": return "TINYINT";
			case "ICD_GLOBAL_CODE": return "INTEGER";
			case "MODIFIER_TYPE_TEXT": return "VARCHAR";
			case "LastModifiedDate": return "DATE";
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall through to base.GetPropertyType rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "ICD_MODIFIER_UID":
				return typeof(System.Guid);
			case "ICD_MODIFIER_IMO_CODE":
				return typeof(System.Int32);
			case "MODIFIER_TYPE":
				return typeof(System.String);
			case "MODIFIER_ITEM":
				return typeof(System.String);
			case "MODIFIER_ITEM_ORDER":
				return typeof(System.Int16);
			case "MODIFIER_ITEM_DEFAULT":
				return typeof(System.Int16);
			case "ICD_GLOBAL_CODE":
				return typeof(System.Int32);
			case "MODIFIER_TYPE_TEXT":
				return typeof(System.String);
			case "LastModifiedDate":
				return typeof(NeoDate);
			default:
				return base.GetPropertyType(propName);
			}
		} 

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// Every property name, known or not, throws here, because the switch has only a default
		/// branch.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

}
}
