/*
 * Defines the PatientDemographicsHistory entity for the Neo object layer: an entity base class
 * over a DataRow, a relation wrapper that yields typed lists, a typed factory, and the table map.
 * Each history row belongs to one patient through PatientUid, which points at Patient.PersonUid.
 * Its Changes value is typed XML in the database but held as a string. In the entity, constructor
 * defaults, relation getters, IsDBNullValue and the null branches of SetProperty run under the
 * context's EntityObjectLock, keyed by table name. LastModifiedDate is stored in UTC and exposed
 * in local time, and the Patient relation cascades updates and deletes in the DataSet.
 */
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using log4net;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Each scalar property reads and writes its column through GetRowValue and SetRowValue. The third
/// SetRowValue argument is true exactly for the three columns that the map's IsRequired reports as
/// required.
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientDemographicsHistoryBase : EntityObject<PatientDemographicsHistory>
{
	public PatientDemographicsHistoryBase(DataRow aRow, ObjectContext aContext)
	  : base(aRow, aContext)
	{
		// Only for a newly created row: under the table's write lock, the key gets a new Guid and
		// LastModifiedDate gets the current UTC time. Each is filled only if the column is still
		// DBNull, so values set earlier are kept.
		if(IsCreated)
		{
			this.Context.EntityObjectLock.PerformUsingWriteLock( this.EntityMap.TableName, () => {
			if (Row["PatientDemographicsHistoryUid"] == DBNull.Value)
				Row["PatientDemographicsHistoryUid"] = Guid.NewGuid();
			if (Row["LastModifiedDate"] == DBNull.Value)
				Row["LastModifiedDate"] = DateTime.UtcNow;
			} );
		}
		// Runs for every instance, whether new or loaded from the database.
		AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
	}
	public virtual System.Guid PatientDemographicsHistoryUid
	{
		get { return GetRowValue<System.Guid>( "PatientDemographicsHistoryUid", false ); }
		set { SetRowValue<System.Guid>( "PatientDemographicsHistoryUid", value, true ); }
	}
	public virtual System.Guid PatientUid
	{
		get { return GetRowValue<System.Guid>( "PatientUid", false ); }
		set { SetRowValue<System.Guid>( "PatientUid", value, true ); }
	}
	public virtual System.String Changes
	{
		get { return GetRowValue<System.String>( "Changes", false ); }
		set { SetRowValue<System.String>( "Changes", value, false ); }
	}
	/// <summary>
	/// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted in
	/// both directions, so an unset date is not shifted by the local offset. For example, in a
	/// UTC+2 zone, setting a local 10:00 stores 08:00, and reading it back gives 10:00.
	/// </summary>
	public virtual System.DateTime LastModifiedDate
	{
		get
		{
			DateTime val = (DateTime)GetRowValue<System.DateTime>( "LastModifiedDate", true );
			return val == DateTime.MinValue ? val : val.ToLocalTime();
		}
		set
		{
			DateTime v = (DateTime)(((IConvertible)value).ToType(typeof(DateTime), null));
			SetRowValue<System.DateTime>( "LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true );
		}
	}
	public virtual System.Guid LastModifiedByUid
	{
		get { return GetRowValue<System.Guid>( "LastModifiedByUid", false ); }
		set { SetRowValue<System.Guid>( "LastModifiedByUid", value, false ); }
	}
	
	/// <summary>
	/// Reads the foreign key under the read lock, then resolves the Patient through
	/// GetRelatedObject after the lock is released; a DBNull key gives null. The setter passes the
	/// PatientUid and PersonUid column pair to SetRelatedObject.
	/// </summary>
	public virtual Patient Patient
	{
		get
		{
			object pkval;
			pkval = this.Context.EntityObjectLock.PerformUsingReadLock( this.EntityMap.TableName, () =>
			{ return (Row["PatientUid"]); } );
			if(pkval != DBNull.Value)
				return (Patient) GetRelatedObject("Patient", pkval);
			return null;
		}
		set
		{
			SetRelatedObject(value, "PatientUid", "PersonUid" );
		}
	}
	
	
	/// <summary>
	/// Uses the same key as Patient, but the whole lookup runs inside the read lock and resolves
	/// through Context.GetObjectFromTable&lt;Patient&gt; instead of GetRelatedObject. A DBNull key
	/// gives null, and the setter is the same as Patient's.
	/// </summary>
	public virtual Patient PatientPreferred
	{
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName,
				() => {
					object pkvalue = Row["PatientUid"];
					if(pkvalue != DBNull.Value)
						return Context.GetObjectFromTable<Patient>(pkvalue);
					return null;
				}
			);
		}
		set { SetRelatedObject(value, "PatientUid", "PersonUid" ); }
	}
	
	
	/// <summary>
	/// True only when propName is one of the five columns and that column holds DBNull; any other
	/// name, including Patient, gives false. The leading false only anchors the chain of ||
	/// clauses.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return this.Context.EntityObjectLock.PerformUsingReadLock( this.EntityMap.TableName,
				() => {
					return false ||
						propName == "PatientDemographicsHistoryUid" && Row["PatientDemographicsHistoryUid"] == DBNull.Value ||
						propName == "PatientUid" && Row["PatientUid"] == DBNull.Value ||
						propName == "Changes" && Row["Changes"] == DBNull.Value ||
						propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value ||
						propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value
					;
				});
	}
	/// <summary>
	/// A row counts as complete once both the key and PatientUid hold values.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			return
				Row["PatientDemographicsHistoryUid"] != DBNull.Value &&
				Row["PatientUid"] != DBNull.Value
				;
		}
	}
	/// <summary>
	/// Lookup by name for generic callers. Changes and LastModifiedDate return null for DBNull
	/// instead of their typed property values. The Patient name returns the related object, and
	/// unknown names go to the base.
	/// </summary>
	public override Object GetProperty(String propName)
	{
		switch (propName)
		{
			case "PatientDemographicsHistoryUid":
				return PatientDemographicsHistoryUid;
			case "PatientUid":
				return PatientUid;
			case "Changes":
				return Row["Changes"] == DBNull.Value ? null : Changes;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "Patient":
				return this.Patient;
		default:
			break;
	}
		return base.GetProperty(propName);
	}
	public override void SetProperty(String propName, Object value)
	{
		switch (propName)
		{
			case "PatientDemographicsHistoryUid":
				PatientDemographicsHistoryUid = (System.Guid) ((IConvertible) (value != null ? value : System.Guid.Empty)).ToType(typeof (System.Guid), null);
				return;
			case "PatientUid":
				PatientUid = (System.Guid) ((IConvertible) (value != null ? value : System.Guid.Empty)).ToType(typeof (System.Guid), null);
				return;
			// A null value writes DBNull straight into the row under the write lock, bypassing the
			// typed setter, which has no way to express a missing value.
			case "Changes":
				if (value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock( this.EntityMap.TableName,
						() => { return Row["Changes"] = DBNull.Value; } );
					else
						Changes = (System.String) ((IConvertible) value).ToType(typeof (System.String), null);
				return;
			case "LastModifiedDate":
				// A null value writes DBNull as for Changes. Otherwise the value is converted to
				// UTC here and converted again by the setter. ToUniversalTime leaves a value whose
				// Kind is already Utc unchanged, so a local 10:00 at UTC+2 is stored as 08:00 only
				// once.
				if (value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock( this.EntityMap.TableName,
						() => { return Row["LastModifiedDate"] = DBNull.Value; } );
					else
						LastModifiedDate = ((DateTime) ((IConvertible) value).ToType(typeof (DateTime), null)).ToUniversalTime();
				return;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) ((IConvertible) (value != null ? value : System.Guid.Empty)).ToType(typeof (System.Guid), null);
				return;
		default:
			break;
	}
		base.SetProperty(propName, value);
	}
}

/// <summary>
/// Typed view of the PatientDemographicsHistory objects reached from entity eo through the relation
/// named aRelation. The second constructor also takes the update and delete rules.
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientDemographicsHistoryRelation : ObjectRelationBase<PatientDemographicsHistory>
{
	public PatientDemographicsHistoryRelation(IEntityObject eo, string aRelation)
	  : base(eo, aRelation)
	{}	public PatientDemographicsHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
	   : base(eo, aRelation, updateRule, deleteRule)
	{}
	/// <summary>
	/// Each Get method creates a new typed list from the EntityMapFactory and fills it with a base
	/// copy helper, so every call returns a separate list. Here the list is also made read-only.
	/// </summary>
	public IEntityObjectList<PatientDemographicsHistory> GetReadOnlyList()
	{
		IEntityObjectList<PatientDemographicsHistory> res = ObjectContext.EntityMapFactory.CreateEntityList<PatientDemographicsHistory>();
		CopyToListAndMakeReadOnly(res);
		return res;
	}

	/// <summary>
	/// The GetSortedList overloads differ only in how the order is given: one property name,
	/// several property names, or a comparer.
	/// </summary>
	public IEntityObjectList<PatientDemographicsHistory> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<PatientDemographicsHistory> res = ObjectContext.EntityMapFactory.CreateEntityList<PatientDemographicsHistory>();
		CopyToListAndSort(res, propName, dir);
		return res;
	}

	public IEntityObjectList<PatientDemographicsHistory> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<PatientDemographicsHistory> res = ObjectContext.EntityMapFactory.CreateEntityList<PatientDemographicsHistory>();
		CopyToListAndSort(res, propertyNames, dir);
		return res;
	}

	public IEntityObjectList<PatientDemographicsHistory> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<PatientDemographicsHistory> res = ObjectContext.EntityMapFactory.CreateEntityList<PatientDemographicsHistory>();
		CopyToListAndSort(res, comparer);
		return res;

	}

	/// <summary>
	/// Casts the result of the base relation Find to the typed list.
	/// </summary>
	public new IEntityObjectList<PatientDemographicsHistory> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<PatientDemographicsHistory>) base.Find(qualifierFormat, parameters);
	}

}

/// <summary>
/// Same typed wrapper pattern over ObjectFactoryTable as the other entity factories: each member
/// delegates to the base and casts where the base result is untyped.
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientDemographicsHistoryFactory : ObjectFactoryTable<PatientDemographicsHistory>
{
	public PatientDemographicsHistoryFactory(ObjectContext context)
	  : base(context)
	{
	}

	public new PatientDemographicsHistory CreateObject(System.Guid pkvalue)
	{
		return base.CreateObject(pkvalue);
	}


	/// <summary>
	/// Calls the base ReloadObject for this key and casts the result.
	/// </summary>
	public PatientDemographicsHistory ReplaceObject(System.Guid arg0)
	{
		return (PatientDemographicsHistory) base.ReloadObject(arg0);
	}


	/// <summary>
	/// The (object) cast selects the base FindObject(object) overload.
	/// </summary>
	public new PatientDemographicsHistory FindObject(System.Guid arg0)
	{
		return (PatientDemographicsHistory) base.FindObject((object) arg0);
	}

	public new IEntityObjectList<PatientDemographicsHistory> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Builds a Qualifier from the format and its arguments, then calls Find(Qualifier) above.
	/// </summary>
	public new IEntityObjectList<PatientDemographicsHistory> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier localqual = Qualifier.Format(qualifierFormat, parameters);
		return Find(localqual);
	}

	public IEntityObjectList<PatientDemographicsHistory> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<PatientDemographicsHistory>) base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<PatientDemographicsHistory> FindAllObjects()
	{
		return (IEntityObjectList<PatientDemographicsHistory>) base.FindAllObjects();
	}

	/// <summary>
	/// Goes through the ObjectContext's ReplaceEntityList, not the factory base, and casts the
	/// resulting list.
	/// </summary>
	public IEntityObjectList<PatientDemographicsHistory> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<PatientDemographicsHistory>) base.Context.ReplaceEntityList(sSPName, args);
	}

	public IEntityObjectList<PatientDemographicsHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier localqual = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<PatientDemographicsHistory>) base.FindWithLimit(limit, localqual);
	}
}

/// <summary>
/// Metadata for the PatientDemographicsHistory table. It is a plain table with no custom commands,
/// unique indexes, large properties, class maps or database suffix.
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientDemographicsHistoryMap : EntityMap
{
	/// <summary>
	/// Always returns a new list, so a null input yields an empty list.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
		EntityObjectList<PatientDemographicsHistory> res = new EntityObjectList<PatientDemographicsHistory>();
		if (list != null)
		res.AddRange(list);
		return res;
	}

	public override Type ObjectType
	{
		get { return typeof(PatientDemographicsHistory); }
	}

	public override Type ObjectTypeList
	{
		get { return typeof(EntityObjectList<PatientDemographicsHistory>); }
	}

	public override string TableName
	{
		get { return "PatientDemographicsHistory"; }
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

	public override IDictionary<object,Type> ClassMaps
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

	public override StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}

	/// <summary>
	/// A single relation, Patient, which joins Patient.PersonUid to this table's PatientUid; the
	/// capacity of 1 matches that one entry.
	/// </summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary infos = new Hashtable(1);
		infos.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientDemographicsHistory), "PersonUid", "PatientUid"));
		return infos;
	}

	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Setting PrimaryKey makes the key column unique and disallows DBNull on it. Changes is a
	/// plain string column here, although GetPropertyTypeName reports XML for it.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn col;
		col = table.Columns.Add("PatientDemographicsHistoryUid", typeof(Guid));
		col.Unique = true;
		col = table.Columns.Add("PatientUid", typeof(Guid));
		col = table.Columns.Add("Changes", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
		col.AllowDBNull = true;
		table.PrimaryKey = new DataColumn[] { table.Columns["PatientDemographicsHistoryUid"] };
	}

	/// <summary>
	/// Adds the Patient relation once, and only if the Patient table is already in the DataSet.
	/// With Cascade on both rules, changing a Patient's PersonUid rewrites PatientUid in the
	/// matching history rows, and deleting the Patient row deletes them from the DataSet.
	/// </summary>
	protected override void WriteRelations(DataTable table)
	{
		DataRelation rel;
		if(table.DataSet.Relations["Patient*PatientDemographicsHistory.PatientUid"] == null)
		{
			if(table.DataSet.Tables.Contains("Patient"))
			{
				rel = table.DataSet.Relations.Add("Patient*PatientDemographicsHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientDemographicsHistory"].Columns["PatientUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
	}

	/// <summary>
	/// Case-sensitive linear scan over the five column names.
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach (string s in columns)
			if (s == propName) return true;
		return false;
	}

	/// <summary>
	/// Changes and LastModifiedByUid are not required; they are the two columns whose entity
	/// setters pass false to SetRowValue.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch(propName)
		{
		case "PatientDemographicsHistoryUid":
			return true;
		case "PatientUid":
			return true;
		case "LastModifiedDate":
			return true;
		}
		return false;
	}

	/// <summary>
	/// Every name returns false because the switch has only a default case. The same pattern makes
	/// IsLargeProperty false and gives -1 for max size, scale and precision.
	/// </summary>
	public override bool IsHidden(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return false;
	}

	public override bool IsLargeProperty(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return false;
	}

	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return -1;
	}

	public override int GetPropertyScale(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return -1;
	}

	public override int GetPropertyPrecision(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return -1;
	}

	/// <summary>
	/// Both branches return DateTimeBehavior.None, so every property gets None.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		if(propName == "LastModifiedDate")
			return DateTimeBehavior.None;
		return DateTimeBehavior.None;
	}

	/// <summary>
	/// Changes maps to XML. Unknown names throw ApplicationException here, while GetPropertyType
	/// defers them to the base.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch(propName)
		{
		case "PatientDemographicsHistoryUid":
			return "UNIQUEIDENTIFIER";
		case "PatientUid":
			return "UNIQUEIDENTIFIER";
		case "Changes":
			return "XML";
		case "LastModifiedDate":
			return "DATETIME";
		case "LastModifiedByUid":
			return "UNIQUEIDENTIFIER";
		default:
			throw new System.ApplicationException("Unable to find property "+propName);
		}
	}

	public override System.Type GetPropertyType(string propName)
	{
		switch(propName)
		{
		case "PatientDemographicsHistoryUid":
			return typeof(System.Guid);
		case "PatientUid":
			return typeof(System.Guid);
		case "Changes":
			return typeof(string);
		case "LastModifiedDate":
			return typeof(System.DateTime);
		case "LastModifiedByUid":
			return typeof(System.Guid);
		default:
			return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Only PatientUid has a relation; every other name, including the key, returns null.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch(propName)
		{
		case "PatientUid":
			return new RelationInfo(Factory, typeof(Patient), typeof(PatientDemographicsHistory), "PersonUid", "PatientUid");
		}
		return null;
	}

	/// <summary>
	/// No property has an XML root name, so every name throws.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		throw new System.ApplicationException("Unable to find property "+propName);
	}

	/// <summary>
	/// The columns and attributes arrays list the same five names in schema order, and relations
	/// holds the single Patient key used by GetRelationInfos.
	/// </summary>
	private readonly static string[] pkcolumns = {
		"PatientDemographicsHistoryUid"};
	private readonly static string[] columns = {
		"PatientDemographicsHistoryUid",
		"PatientUid",
		"Changes",
		"LastModifiedDate",
		"LastModifiedByUid"};
	private readonly static string[] attributes = {
		"PatientDemographicsHistoryUid",
		"PatientUid",
		"Changes",
		"LastModifiedDate",
		"LastModifiedByUid"};
	private readonly static string[] relations = {
		"Patient"};
	private readonly static string[] uniqueindexes = {
		};
	private readonly static string[] largeProperties = {
		};
	/// <summary>
	/// extendedProperties is a shared empty instance, and classMaps is null, so ClassMaps returns
	/// null.
	/// </summary>
	private readonly static StringDictionary extendedProperties = new StringDictionary();
	private readonly static IDictionary<object, System.Type> classMaps = null;
}
}
