using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{

#region RecurringAppointmentMap
/// <summary>
/// Schema and metadata for the RecurringAppointment table. The name arrays at the end must stay
/// consistent with the switch statements and with WriteBasicSchema.
/// </summary>
[ExcludeFromCodeCoverage]
public class RecurringAppointmentMap : EntityMap
{
	#region override methods
	
	/// <summary>
	/// Creates a generic entity list from a collection of <see cref="Neo.Core.IEntityObject"/>
	/// objects and makes it read-only. 
	/// </summary>
	/// <param name="list"><see cref="IEnumerable{IEntityObject}"/> </param>
	/// <returns><see cref="IEntityObjectList{T}"/>, where T is a type specific to this entityobject.</returns>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
	{
		// A null input gives an empty list rather than an exception.
		EntityObjectList<RecurringAppointment> l = new EntityObjectList<RecurringAppointment>();
		if (list != null)
			l.AddRange(list);
		return l;
	}
	#endregion

	#region public abstract properties
	/// <summary>
	/// <para>Gets the type of the EntityObject the map is for.</para>
	/// </summary>
	public override Type ObjectType { get { return typeof(RecurringAppointment);}}

	/// <summary>
	/// <para>Gets the type of the IEntityObjectList the map is for.</para>
	/// </summary>
	public override Type ObjectTypeList { get { return typeof(EntityObjectList<RecurringAppointment>);}}

	/// <summary>
	/// <para>Gets the name of the underlying database object.</para>
	/// </summary>
	public override string TableName { get { return "RecurringAppointment";}}

	/// <summary>
	/// <para>Gets the string array of column names that constitute the primary key properties.</para>
	/// </summary>
	public override string[] PrimaryKeyColumns { get { return pkcolumns; }}

	/// <summary>
	/// <para>Gets the string array of column names of the database table or view the entity is for.</para>
	/// </summary>
	public override string[] Columns { get { return columns; }}

	/// <summary>
	/// <para>Gets the string array of entity attribute column names (excludes related
	/// properties).</para>
	/// </summary>
	public override string[] Attributes { get { return attributes; }}

	/// <summary>
	/// <para>Gets the string array of related property names.</para>
	/// </summary>
	public override string[] Relations { get { return relations; }}

	/// <summary>
	/// <para>Gets the string array of property names for large database columns.</para>
	/// </summary>
	public override string[] LargeProperties { get { return largeProperties; }}

	/// <summary>
	/// <para>Gets the class maps dictionary.</para>
	/// </summary>
	public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

	/// <summary>
	/// <para>Determines whether the database object is a view.</para>
	/// </summary>
	public override bool IsView { get { return false; }}

	/// <summary>
	/// <para>Determines whether the database object is a UDF that returns a table.</para>
	/// </summary>
	public override bool IsUDFView { get { return false; }}

	/// <summary>
	/// <para>Determines whether custom update command for the table is generated.
	/// By default it is set to <c>false</c>. 
	/// <seealso cref="Neo.Core.IDbCommandGenerator"/> 
	/// <seealso cref="Neo.Core.IProviderCommandGenerator"/> </para>
	/// </summary>
	public override bool CustomUpdateCommand { get { return false; } }

	/// <summary>
	/// <para>Determines whether custom insert command for the table is generated.
	/// By default it is set to <c>false</c>. 
	/// <seealso cref="Neo.Core.IDbCommandGenerator"/> 
	/// <seealso cref="Neo.Core.IProviderCommandGenerator"/> </para>
	/// </summary>
	public override bool CustomInsertCommand { get { return false; } }

	/// <summary>
	/// <para>Determines whether custom delete command for the table is generated.
	/// By default it is set to <c>false</c>. 
	/// <seealso cref="Neo.Core.IDbCommandGenerator"/> 
	/// <seealso cref="Neo.Core.IProviderCommandGenerator"/> </para>
	/// </summary>
	public override bool CustomDeleteCommand { get { return false; } }
	
	/// <summary>
	/// <para>Gets the database suffix for custom database schemas.</para>
	/// </summary>
	public override string DatabaseSuffix { get { return ""; } }

	/// <summary>
	/// <para>Gets the name of the column that holds the dynamic class name.</para>
	/// </summary>
	public override string ClassMapColumn { get { return null; } }
	

    /// <summary>
    /// Gets the a string array with unique index names defined for this object.
    /// </summary>
    public override string[] UniqueIndexes
    {
		get { return uniqueindexes; }
    }

    /// <summary>
    /// <para>Gets the a string array with column names that are included in the
    /// unique indexes defined for this object.</para>
    /// </summary>
    /// <param name="uniqueIndex">Unique index name.</param>
    /// <returns>A null</returns>
    /// <seealso cref="UniqueIndexes"/>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
		// Always returns null; the map defines no unique indexes.
		return null;
    }

    /// <summary>
    /// Gets the entity map extended properties.
    /// </summary>
    public override StringDictionary ExtendedProperties
    {
		get { return extendedProperties; }
    }


	/// <summary>
	/// <para>Creates a <see cref="System.Collections.IDictionary"/> containing a set of
	/// key-value pairs, where the key is the name of the related property of this object
	/// as defined in the database model, and the value is a <see cref="Neo.Core.Util.RelationInfo"/>
	/// object, which describes the parent-child relationship for that
	/// related property.</para>
	/// </summary>
	/// <returns><see cref="System.Collections.IDictionary"/> object.</returns>
	protected override System.Collections.IDictionary GetRelationInfos()
	{
		// These keys are the relation names that RecurringAppointmentBase passes to AddRelation
		// and GetRelationInfo.
		IDictionary hash = new Hashtable(2); 
		// TimeType is the parent relation: ListTimeType.TimeTypeUid is referenced by this table's
		// TimeTypeUid.
		hash.Add("TimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RecurringAppointment), "TimeTypeUid","TimeTypeUid"));		
		// Here this table is the parent, referenced from the link table by
		// RecurringAppointmentUid, with no cascading on update or delete.
		hash.Add("RelRecurringAppointmentAppointmentRecurringAppointment", new RelationInfo(Factory, typeof(RecurringAppointment), typeof(RelRecurringAppointmentAppointment), "RecurringAppointmentUid","RecurringAppointmentUid", Rule.None, Rule.None));				
		return hash;
	}

	/// <summary>
	/// <para>Gets the primary key initializer.</para>
	/// </summary>
	/// <returns><see cref="Neo.Core.IPkInitializer"/> object.</returns>
	public override IPkInitializer GetPkInitializer()
	{
		// New keys are generated as new Guids, which agrees with the Guid default set in the
		// entity constructor.
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// <para>Writes the basic data table schema for this entity map. This
	/// schema might be later refined in <see cref="WriteRelations"/>.</para>
	/// </summary>
	/// <param name="table"></param>
	/// <seealso cref="WriteRelations"/>
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn dc;
		
		dc = table.Columns.Add("RecurringAppointmentUid", typeof(System.Guid));
		// The primary key column is marked unique, so the DataTable rejects duplicate keys before
		// anything is saved.
		dc.Unique = true;											
		
		dc = table.Columns.Add("RecurrenceEvery", typeof(int));
		
		dc = table.Columns.Add("TimeTypeUid", typeof(System.Guid));
		
		dc = table.Columns.Add("StartAt", typeof(System.DateTime));
		
		dc = table.Columns.Add("EndBy", typeof(System.DateTime));
		// Only EndBy, EndAfter and LastModifiedByUid accept DBNull; the other columns keep the
		// DataColumn default, which also allows null, and are enforced through IsRequired and
		// IsComplete.
		dc.AllowDBNull = true;					
		
		dc = table.Columns.Add("EndAfter", typeof(int));
		dc.AllowDBNull = true;					
		
		dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		
		dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));								 			
		dc.AllowDBNull = true;
		
		// The primary key must be set after its column is added.
		table.PrimaryKey = new DataColumn[] {table.Columns["RecurringAppointmentUid"]};
    }
    
    /// <summary>
    /// <para>Writes foriegn key constraints on <see cref="DataTable"/>
    /// object that represents this object in the <see cref="DataSet"/>.
    /// Each constraint is actually a <see cref="DataRelation"/> object
    /// set up to simulate a foriegn key relationship.</para>
    /// 
    /// <para>It checks if a referenced table exists, then it create a containment
    /// (foriegn key) relationship with the referenced table.</para>
    /// </summary>
    /// <param name="table"></param>
	protected override void WriteRelations(DataTable table)
	{
		DataRelation rel;
		
		// The relation is added only if it does not already exist and the parent table is already
		// loaded in the DataSet, so calling this again or loading tables in any order never
		// throws.
		if (table.DataSet.Relations["ListTimeType*RecurringAppointment.TimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType"))
		{
			rel = table.DataSet.Relations.Add("ListTimeType*RecurringAppointment.TimeTypeUid",
				table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],
				table.DataSet.Tables["RecurringAppointment"].Columns["TimeTypeUid"]);
			// Rule.None stops DataSet changes from cascading along the relation.
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		
		// The child table may be absent; in that case the relation is created only once both
		// tables are present.
		if (table.DataSet.Relations["RecurringAppointment*RelRecurringAppointmentAppointment.RecurringAppointmentUid"] == null && table.DataSet.Tables.Contains("RelRecurringAppointmentAppointment"))
		{
			rel = table.DataSet.Relations.Add("RecurringAppointment*RelRecurringAppointmentAppointment.RecurringAppointmentUid",
				table.DataSet.Tables["RecurringAppointment"].Columns["RecurringAppointmentUid"],
				table.DataSet.Tables["RelRecurringAppointmentAppointment"].Columns["RecurringAppointmentUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		
	}

	/// <summary>
	/// <para>Determines if a column name exists in the column names list
	/// for this map.</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns><c>true</c> if the column is in the list,
	/// <c>false</c> otherwise</returns>
	public override bool HasColumn(string propName)
	{ 
		foreach (string col in columns)
			if (col == propName) return true;
		return false;
	}

	/// <summary>
	/// <para>Determines if a property is required.</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>Returns <c>true</c> if the property is required (not nullable),
	/// <c>false</c> otherwise.</returns>
	public override bool IsRequired(string propName)
	{
		switch(propName)
		{
			case "RecurringAppointmentUid": return true;
			case "RecurrenceEvery": return true;
			case "TimeTypeUid": return true;
			case "StartAt": return true;
			case "LastModifiedDate": return true;
			default: return false;
		}
	}

	/// <summary>
	/// <para>Determines if a specific column name within the entity object
	/// is hidden.</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns><c>true</c> if the column is hidden,
	/// <c>false</c> otherwise.</returns>
	public override bool IsHidden(string propName)
	{
		return false;
	}

	/// <summary>
	/// <para>Determines if a specific column name within the entity object
	/// is a large column (such as BLOB).</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns><c>true</c> if the column is large,
	/// <c>false</c> otherwise.</returns>
	public override bool IsLargeProperty(string propName)
	{
		return false;
	}

	/// <summary>
	/// <para>Returns the column's maximum length as an integer for
	/// string database columns. All other column types return -1.
	/// </para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>column's maximum length as an integer for
	/// string database columns, -1 otherwise.</returns>
	public override int GetPropertyMaxSize(string propName)
	{
		return -1;
	}

	/// <summary>
	/// <para>Returns the column's scale as an integer for
	/// database columns. All other column types return -1.
	/// </para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>column's precision, scale, length as an integer for
	/// database columns. All other column types return -1.</returns>
	public override int GetPropertyScale(string propName)
	{
		return -1;
	}

	/// <summary>
	/// <para>Returns the column's precision as an integer for
	/// database columns. All other column types return -1.
	/// </para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>column's precision, scale, length as an integer for
	/// database columns. All other column types return -1.</returns>
	public override int GetPropertyPrecision(string propName)
	{
		switch(propName)
		{
			// A precision of 10 corresponds to a 32-bit int column, which holds values up to 10
			// digits.
			case "RecurrenceEvery" : return 10;
			case "EndAfter" : return 10;
			default: return -1;
		}
	}

	/// <summary>
	/// <para>
	/// For <see cref="System.DateTime" /> columns it returns type of the
	/// column (0 UTC time, 1 database-specific time such as GMT-5). For all
	/// other columns it returns the value 0.
	/// </para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>0 UTC time, 1 database-specific time</returns>
	/// <seealso cref="Neo.Core.DateTimeBehavior"/>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch(propName)
		{
			// Only these three date columns are marked LocalTime, matching the UTC/local
			// conversion done by their properties.
			case "StartAt": return DateTimeBehavior.Local;
			case "EndBy": return DateTimeBehavior.Local;
			case "LastModifiedDate": return DateTimeBehavior.Local;
			default: return DateTimeBehavior.Utc;
		}
	}

	/// <summary>
	/// <para>Gets the database element type name for a specific table column.</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>Database element name as string.</returns>
    public override string GetPropertyTypeName(string propName)
	{
		switch(propName)
		{
			case "RecurringAppointmentUid" : return "UNIQUEIDENTIFIER";
			case "RecurrenceEvery" : return "INTEGER";
			case "TimeTypeUid" : return "UNIQUEIDENTIFIER";
			case "StartAt" : return "DATETIME";
			case "EndBy" : return "DATETIME";
			case "EndAfter" : return "INTEGER";
			case "LastModifiedDate" : return "DATETIME";
			case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
		
			// An unknown name throws here, while GetPropertyType falls back to the base class.
			default : throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// <para>Gets the .NET type for a specific table column.</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>.NET <see cref="System.Type"/> object</returns>
	public override Type GetPropertyType(string propName)
	{
		switch(propName)
		{
			case "RecurringAppointmentUid" : return typeof(System.Guid);
			case "RecurrenceEvery" : return typeof(System.Int32);
			case "TimeTypeUid" : return typeof(System.Guid);
			case "StartAt" : return typeof(System.DateTime);
			case "EndBy" : return typeof(System.DateTime);
			case "EndAfter" : return typeof(System.Int32);
			case "LastModifiedDate" : return typeof(System.DateTime);
			case "LastModifiedByUid" : return typeof(System.Guid);
		
			default : return base.GetPropertyType(propName);
		}
	}
	
	/// <summary>
	/// <para>Gets the relation information for a primary key column that
	/// holds the reference to a related object (parent).</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns></returns>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		// Only TimeTypeUid is a foreign key to a parent; every other column returns null.
		if (propName == "TimeTypeUid")
			return new RelationInfo(Factory, typeof(ListTimeType), typeof(RecurringAppointment), "TimeTypeUid","TimeTypeUid");
			
		return null;
	}

	/// <summary>
	/// <para>Gets the name of the root element in a Xml document
	/// for the column value when represented as an Xml string.</para>
	/// </summary>
	/// <param name="propName">Column name of the entity object.</param>
	/// <returns>Name of the root element in an Xml document</returns>
	/// <seealso cref="EntityObject.GetPropertyAsXmlString"/>
	public override string GetXmlPropertyRootName(string propName)
	{
		switch(propName)
		{
			// No column has an XML form, so every name throws.
			default : throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
	
	private static readonly string[] pkcolumns = { "RecurringAppointmentUid" };
	
	private static readonly string[] columns =
	{ "RecurringAppointmentUid",
	 "RecurrenceEvery",
	 "TimeTypeUid",
	 "StartAt",
	 "EndBy",
	 "EndAfter",
	 "LastModifiedDate",
	 "LastModifiedByUid"
	  };

	private static readonly string[] attributes =
	{ "RecurringAppointmentUid",
	 "RecurrenceEvery",
	 "TimeTypeUid",
	 "StartAt",
	 "EndBy",
	 "EndAfter",
	 "LastModifiedDate",
	 "LastModifiedByUid"
	  };
	  
	private static readonly string[] relations =
	{ "TimeType",
	 "RelRecurringAppointmentAppointmentRecurringAppointment"
	  };
	  
	private static readonly string[] uniqueindexes = new string[]
	{
	  };

	private static readonly string[] largeProperties = new string[]
	{
	  };
	
	/// <summary>
	/// This is shared by every map instance and is always empty.
	/// </summary>
	private static readonly StringDictionary extendedProperties = 
	new StringDictionary();
	   
	/// <summary>
	/// null because ClassMapColumn is null and no class maps are used.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = null;
}
#endregion
}
