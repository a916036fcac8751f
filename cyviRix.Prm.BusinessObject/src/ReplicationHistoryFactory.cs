/*
 * Provides typed data access and table metadata for ReplicationHistory records. The factory turns
 * a single Guid key into the one-element key array that the ObjectFactoryTable base expects, or
 * builds a Qualifier from a format string. It then casts each base result to ReplicationHistory or
 * to a typed list. The map describes the table: column names, CLR and SQL types, required flags,
 * size and precision, and date handling. It also builds the DataTable schema, with its primary key
 * and the cascading relation to ListCacheMachine through CacheMachineUid. New keys come from a
 * new-Guid initializer, so the single Guid key column never needs a caller-supplied value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

/// <summary>
/// Factory class for the ReplicationHistory object.
/// </summary>
/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;T:ReplicationHistoryFactory&quot;]/*"/>
/// <component id="ReplicationHistory.cs"/>
/// </source>
[ExcludeFromCodeCoverage]
public class ReplicationHistoryFactory : ObjectFactoryTable<ReplicationHistory>
{
	/// <summary>
	/// Factory constructor.
	/// </summary>
	/// <param name="context">The object model context to use.</param>
	public ReplicationHistoryFactory(ObjectContext context) : base(context)
	{
	}

	/// <inheritDocs/>
	public ReplicationHistory CreateObject(System.Guid pkvalue)
	{
		// The key array has one element because the map declares a single primary key column,
		// ReplicationHistoryUid; passing more or fewer values would not match the key.
		return (ReplicationHistory)base.CreateObject(new object[]{pkvalue});
	}

	/// <inheritDocs/>
	public ReplicationHistory ReplaceObject(System.Guid arg0)
	{
		// Reloads the object by the same one-element key array; this call returns the typed object
		// without a cast.
		return ReloadObject(new object[]{arg0});
	}

	/// <inheritDocs/>
	public ReplicationHistory FindObject(System.Guid arg0)
	{
		// The cast of a null reference yields null, so a key with no match comes back as null
		// rather than throwing here.
		return (ReplicationHistory)base.FindObject(new object[]{arg0});
	}

	/// <inheritDocs/>
	public IEntityObjectList<ReplicationHistory> Find(Qualifier q)
	{
		return (IEntityObjectList<ReplicationHistory>)base.Find(q);
	}

	/// <inheritDocs/>
	public IEntityObjectList<ReplicationHistory> Find(string qualifierFormat, params object[] parameters)
	{
		// The format string and parameters are combined into a Qualifier first, so this overload
		// ends on the same base.Find path as Find(Qualifier).
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ReplicationHistory>)base.Find(q);
	}

	/// <inheritDocs/>
	public IEntityObjectList<ReplicationHistory> FetchEntityList(string sSPName, params object[] args)
	{
		// The stored procedure name and arguments pass through unchanged; only the result is
		// narrowed to a typed list.
		return (IEntityObjectList<ReplicationHistory>)base.FindStoredProcedure(sSPName, args);
	}

	/// <inheritDocs/>
	public IEntityObjectList<ReplicationHistory> FindAllObjects()
	{
		return (IEntityObjectList<ReplicationHistory>)base.FindAllObjects();
	}

	/// <inheritDocs/>
	public IEntityObjectList<ReplicationHistory> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Unlike the other finders, this goes through the shared Context rather than the factory
		// base.
		return (IEntityObjectList<ReplicationHistory>)base.Context.ReplaceEntityList(sSPName, args);
	}

	/// <inheritDocs/>
    public IEntityObjectList<ReplicationHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		// Same qualifier building as Find(string, ...), with the row limit passed to the base
		// along with it.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<ReplicationHistory>)base.FindWithLimit(limit, q);
	}
}
}

namespace cyviRix.Prm.BusinessObject {

/// <summary>
/// Summary description for ReplicationHistoryMap.
/// </summary>
/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
/// <component id="ReplicationHistory.cs"/>
/// </source>
[ExcludeFromCodeCoverage]
public class ReplicationHistoryMap : EntityMap
{
	/// <summary>
	/// The primary key columns.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.pkcolumns&quot;]/*"/>
	/// </source>
	private static readonly string[] pkcolumns = new string[]{"ReplicationHistoryUid"};

	/// <summary>
	/// The table columns.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.columns&quot;]/*"/>
	/// </source>
	private static readonly string[] columns = new string[]{"ReplicationHistoryUid", "EventDescription", "EventType", "ObjectUid", "TableName", "OldLastSyncDate", "NewLastSyncDate", "OldLastSyncReceivedAnchor", "NewLastSyncReceivedAnchor", "CacheMachineUid", "LastModifiedDate", "LastModifiedByUid"};

	/// <summary>
	/// The attributes.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.attributes&quot;]/*"/>
	/// </source>
	private static readonly string[] attributes = new string[]{"ReplicationHistoryUid", "EventDescription", "EventType", "ObjectUid", "TableName", "OldLastSyncDate", "NewLastSyncDate", "OldLastSyncReceivedAnchor", "NewLastSyncReceivedAnchor", "CacheMachineUid", "LastModifiedDate", "LastModifiedByUid"};

	/// <summary>
	/// The relations.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.relations&quot;]/*"/>
	/// </source>
	private static readonly string[] relations = new string[]{"CacheMachine"};

	/// <summary>
	/// The unique indexes.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.uniqueindexes&quot;]/*"/>
	/// </source>
	private static readonly string[] uniqueindexes = new string[0];

	/// <summary>
	/// The large properties.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.largeProperties&quot;]/*"/>
	/// </source>
	private static readonly string[] largeProperties = new string[0];

	/// <summary>
	/// Extended properties for DDL generation.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.extendedProperties&quot;]/*"/>
	/// </source>
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

	/// <summary>
	/// Class type to class constructor mappings.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationHistory.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationHistoryMap.classMaps&quot;]/*"/>
	/// </source>
	private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;


	/// <inheritDocs/>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
	{
		// The list is created before the null check, so a null input yields an empty typed list
		// rather than null.
		IEntityObjectList returnValue = new EntityObjectList<ReplicationHistory>();
		if(list != null)
		{
			((EntityObjectCollection<ReplicationHistory>)returnValue).AddRange(list);
		}
		return returnValue;
	}


	/// <inheritDocs/>
    public override Type ObjectType
	{
		get
		{
			return typeof(ReplicationHistory);
		}
	}


	/// <inheritDocs/>
	public override Type ObjectTypeList
	{
		get
		{
			return typeof(EntityObjectList<ReplicationHistory>);
		}
	}


	/// <inheritDocs/>
	public override string TableName
	{
		get
		{
			// This name is also used in WriteRelations to locate this table inside the DataSet, so
			// the two must stay equal.
			return "ReplicationHistory";
		}
	}


	/// <inheritDocs/>
	public override string[] PrimaryKeyColumns
	{
		get
		{
			return pkcolumns;
		}
	}

	/// <inheritDocs/>
	public override string[] Columns
	{
		get
		{
			return columns;
		}
	}

	/// <inheritDocs/>
	public override string[] Attributes
	{
		get
		{
			return attributes;
		}
	}


	/// <inheritDocs/>
	public override string[] Relations
	{
		get
		{
			return relations;
		}
	}


	/// <inheritDocs/>
	public override string[] LargeProperties
	{
		get
		{
			return largeProperties;
		}
	}


	/// <inheritDocs/>
	public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
	{
		get
		{
			// Returns null because the class map dictionary is never assigned; ClassMapColumn is
			// likewise null, so no per-row subclass selection is described.
			return classMaps;
		}
	}


	/// <inheritDocs/>
	public override bool IsView
	{
		get
		{
			return false;
		}
	}


	/// <inheritDocs/>
	public override bool IsUDFView
	{
		get
		{
			return false;
		}
	}


	/// <inheritDocs/>
	public override bool CustomUpdateCommand
	{
		get
		{
			return false;
		}
	}


	/// <inheritDocs/>
	public override bool CustomInsertCommand
	{
		get
		{
			return false;
		}
	}


	/// <inheritDocs/>
	public override bool CustomDeleteCommand
	{
		get
		{
			return false;
		}
	}


	/// <inheritDocs/>
	public override string DatabaseSuffix
	{
		get
		{
			return "";
		}
	}


	/// <inheritDocs/>
	public override string ClassMapColumn
	{
		get
		{
			return null;
		}
	}


	/// <inheritDocs/>
	public override string[] UniqueIndexes
	{
		get
		{
			return uniqueindexes;
		}
	}


	/// <inheritDocs/>
	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		// Returns null for any index name, consistent with UniqueIndexes being an empty array.
		return null;
	}


	/// <inheritDocs/>
	public override System.Collections.Specialized.StringDictionary ExtendedProperties
	{
		get
		{
			return extendedProperties;
		}
	}


	/// <inheritDocs/>
	protected override System.Collections.IDictionary GetRelationInfos()
	{
		// The Hashtable is sized from Relations, which has one entry, and each key added must be a
		// name listed there.
		System.Collections.IDictionary relationInfoList = new System.Collections.Hashtable(Relations.Length);
		// Links ListCacheMachine.CacheMachineUid as the parent column to
		// ReplicationHistory.CacheMachineUid as the child; GetPropertyRelationInfo builds the same
		// pairing for the CacheMachineUid property.
		relationInfoList.Add("CacheMachine", new RelationInfo(Factory, typeof(ListCacheMachine), typeof(ReplicationHistory), "CacheMachineUid", "CacheMachineUid"));
		return relationInfoList;
	}


	/// <inheritDocs/>
	public override Neo.Core.IPkInitializer GetPkInitializer()
	{
		// Each new object's key is a fresh Guid, which is why CreateObject callers can pass a
		// value and others rely on the initializer.
		return new NewGuidPkInitializer();
	}


	/// <inheritDocs/>
	protected override void WriteBasicSchema(System.Data.DataTable table)
	{
		System.Data.DataColumn workingColumn;
		workingColumn = table.Columns.Add(@"ReplicationHistoryUid", typeof(System.Guid));
		// The key column is marked unique even before it becomes the primary key below.
		workingColumn.Unique = true;

        // The column order here follows the columns array; only the calls below that set
        // AllowDBNull explicitly allow nulls, and IsRequired lists the required columns
        // separately.
        workingColumn = table.Columns.Add("EventDescription", typeof(string));
        workingColumn = table.Columns.Add("EventType", typeof(int));
        workingColumn = table.Columns.Add("ObjectUid", typeof(System.Guid));
        workingColumn.AllowDBNull = true;
        workingColumn = table.Columns.Add("TableName", typeof(string));
        workingColumn.AllowDBNull = true;
        workingColumn = table.Columns.Add("OldLastSyncDate", typeof(System.DateTime));
        workingColumn.AllowDBNull = true;
        workingColumn = table.Columns.Add("NewLastSyncDate", typeof(System.DateTime));
        workingColumn.AllowDBNull = true;
        workingColumn = table.Columns.Add("OldLastSyncReceivedAnchor", typeof(long));
        workingColumn.AllowDBNull = true;
        workingColumn = table.Columns.Add("NewLastSyncReceivedAnchor", typeof(long));
        workingColumn.AllowDBNull = true;
        workingColumn = table.Columns.Add("CacheMachineUid", typeof(System.Guid));
        workingColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        workingColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        workingColumn.AllowDBNull = true;

		// Setting the primary key in ADO.NET also forces the column to be unique and non-null.
		table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["ReplicationHistoryUid"]};
	}


    // Columns: ReplicationHistoryUid, EventDescription, EventType, ObjectUid, TableName, OldLastSyncDate, NewLastSyncDate, OldLastSyncReceivedAnchor, NewLastSyncReceivedAnchor, CacheMachineUid, LastModifiedDate, LastModifiedByUid
	/// <inheritDocs/>
    protected override void WriteRelations(System.Data.DataTable table)
	{
		// CacheMachine
		if (table.DataSet.Relations["ListCacheMachine*ReplicationHistory.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine"))
		{
			// The relation is added only when no relation of this fixed name exists yet and the
			// ListCacheMachine table is already in the DataSet, so repeated calls add it at most
			// once and a DataSet without that table gets no relation.
			System.Data.DataRelation rel = table.DataSet.Relations.Add("ListCacheMachine*ReplicationHistory.CacheMachineUid", table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"], table.DataSet.Tables["ReplicationHistory"].Columns["CacheMachineUid"]);
			// Parent key changes are not pushed to history rows.
			rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			// Deleting a ListCacheMachine row in the DataSet deletes its ReplicationHistory child
			// rows with it.
			rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		}
	}


	/// <inheritDocs/>
	public override bool HasColumn(string propName)
	{
		// The scan is a linear, case-sensitive string comparison, so "tablename" returns false
		// while "TableName" returns true.
		foreach (string col in Columns)
		{
			if (col == propName)
			{
				return true;
			}
		}
		return false;
	}


	/// <inheritDocs/>
	public override bool IsRequired(string propName)
	{
		// Five properties are required; every other name, including unknown ones, falls through to
		// false.
		switch (propName)
		{
			case "ReplicationHistoryUid": return true;
			case "EventDescription": return true;
			case "EventType": return true;
			case "CacheMachineUid": return true;
			case "LastModifiedDate": return true;
		}

		return false;
	}


	/// <inheritDocs/>
	public override bool IsHidden(string propName)
	{
		return false;
	}


	/// <inheritDocs/>
	public override bool IsLargeProperty(string propName)
	{
		return false;
	}


	/// <inheritDocs/>
	public override int GetPropertyMaxSize(string propName)
	{
		// Only TableName has a size, 256, matching its VARCHAR type; every other name gets -1.
		if (propName == "TableName") return 256;
		return -1;
	}


	/// <inheritDocs/>
	public override int GetPropertyScale(string propName)
	{
		return -1;
	}


	/// <inheritDocs/>
	public override int GetPropertyPrecision(string propName)
	{
		// Only EventType, the INTEGER column, reports a precision of 10; every other name gets -1.
		if (propName == "EventType") return 10;
		return -1;
	}


	/// <inheritDocs/>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		// The three date columns are marked DateOnly; every other name, date or not and known or
		// not, gets Utc.
		switch (propName)
		{
			case "OldLastSyncDate": return DateTimeBehavior.DateOnly;
			case "NewLastSyncDate": return DateTimeBehavior.DateOnly;
			case "LastModifiedDate": return DateTimeBehavior.DateOnly;
		}
		return DateTimeBehavior.Utc;
	}


	/// <inheritDocs/>
	public override string GetPropertyTypeName(string propName)
	{
		// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		// deferring to the base class.
		switch (propName)
		{
			case "ReplicationHistoryUid":
				return "UNIQUEIDENTIFIER";
			case "EventDescription":
				return "TEXT";
			case "EventType":
				return "INTEGER";
			case "ObjectUid":
				return "UNIQUEIDENTIFIER";
			case "TableName":
				return "VARCHAR";
			case "OldLastSyncDate":
				return "DATETIME";
			case "NewLastSyncDate":
				return "DATETIME";
			case "OldLastSyncReceivedAnchor":
				return "BIGINT";
			case "NewLastSyncReceivedAnchor":
				return "BIGINT";
			case "CacheMachineUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}


	/// <inheritDocs/>
	public override Type GetPropertyType(string propName)
	{
		// These CLR types match the ones added to the DataTable in WriteBasicSchema; names not
		// listed are resolved by the base map.
		switch (propName)
		{
			case "ReplicationHistoryUid":
				return typeof(System.Guid);
			case "EventDescription":
				return typeof(string);
			case "EventType":
				return typeof(int);
			case "ObjectUid":
				return typeof(System.Guid);
			case "TableName":
				return typeof(string);
			case "OldLastSyncDate":
				return typeof(System.DateTime);
			case "NewLastSyncDate":
				return typeof(System.DateTime);
			case "OldLastSyncReceivedAnchor":
				return typeof(long);
			case "NewLastSyncReceivedAnchor":
				return typeof(long);
			case "CacheMachineUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
		}
	}


	/// <inheritDocs/>
	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch (propName)
		{
			// CacheMachineUid is the only property with relation info; every other name returns
			// null.
			case "CacheMachineUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCacheMachine), typeof(ReplicationHistory), "CacheMachineUid", "CacheMachineUid");
		}
		return null;
	}


	/// <inheritDocs/>
	public override string GetXmlPropertyRootName(string propName)
	{
		// The switch has only a default branch, so every property name, known or not, throws
		// ApplicationException.
		switch(propName)
		{
			default:
            {
                throw new System.ApplicationException("Unable to find property " + propName);
            }
		}
	}
}
}
