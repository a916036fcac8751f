/*
 * Describes the ListUserGroupType table to the Neo framework: its name, its eight columns, its
 * Guid key and its one relation to ListUserGroup. WriteBasicSchema builds the DataTable columns
 * and primary key, and WriteRelations adds the DataRelation to ListUserGroup once that table is in
 * the same DataSet. Per-property metadata such as required flag, size, precision, SQL type, CLR
 * type and date behavior is answered by switches over column names. The column and relation lists
 * are static arrays shared by every map instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{ 
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListUserGroupTypeMap : EntityMap {


	#region Methods - Create Entity List
	public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list)
	{
		// A null input yields an empty typed list rather than null.
		EntityObjectList<ListUserGroupType> l = new EntityObjectList<ListUserGroupType>();		
		if (list != null)
		{
			l.AddRange(list);
		}
		return l;	
	}
	#endregion 

	#region Properties 
	public override Type ObjectType
	{
		get { return typeof(ListUserGroupType); }
	}

	public override Type ObjectTypeList
	{
		get { return typeof(EntityObjectList<ListUserGroupType>); }
	}

	public override string TableName
	{
		get { return "ListUserGroupType"; }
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

	/// <summary>
	/// Returns null for every index name, consistent with the empty uniqueindexes array.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		return null;
	}

	public override StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}
	#endregion //Properties

	#region Relations 
	protected override IDictionary GetRelationInfos() {
		// The key must match the entry in the relations array and the name the entity constructor
		// passes to GetRelationInfo; it joins ListUserGroupType.UserGroupTypeUid as parent to
		// ListUserGroup.UserGroupTypeUid as child.
		IDictionary dict = new Hashtable(1);
		dict.Add("ListUserGroupUserGroupType", new RelationInfo(Factory, typeof(ListUserGroupType), typeof(ListUserGroup), "UserGroupTypeUid", "UserGroupTypeUid", System.Data.Rule.None, System.Data.Rule.None));
			return dict;
	}

	#endregion //Relations

	public override IPkInitializer GetPkInitializer()
	{
		// New objects get a fresh Guid as key; the entity constructor then leaves that value in
		// place.
		return new NewGuidPkInitializer();
	}


	
	#region Schema 
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn col;
		col = table.Columns.Add("UserGroupTypeUid", typeof(System.Guid));
		col.Unique = true;		
		// Only the key column becomes non-null, via the PrimaryKey assignment; Name and the other
		// required columns keep DataColumn's default AllowDBNull of true, so requiredness is
		// reported by IsRequired rather than enforced by the table.
		col = table.Columns.Add("Name", typeof(System.String));		
		col = table.Columns.Add("ExternalID", typeof(System.String));		
		col.AllowDBNull = true;		
		col = table.Columns.Add("Notes", typeof(System.String));		
		col.AllowDBNull = true;		
		col = table.Columns.Add("Inactive", typeof(System.Boolean));		
		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));		
		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));		
		col.AllowDBNull = true;		
		col = table.Columns.Add("UserDefined", typeof(System.Int16));		
		table.PrimaryKey = new DataColumn[] { table.Columns["UserGroupTypeUid"]};
	}

	protected override void WriteRelations(DataTable table)
	{
			// The relation is added only when it is absent and ListUserGroup is already in the
			// DataSet; otherwise this method adds nothing.
			if(table.DataSet.Relations["ListUserGroupType*ListUserGroup.UserGroupTypeUid"] == null && table.DataSet.Tables.Contains("ListUserGroup")) {
			DataRelation rel = table.DataSet.Relations.Add("ListUserGroupType*ListUserGroup.UserGroupTypeUid"
				, table.DataSet.Tables["ListUserGroupType"].Columns["UserGroupTypeUid"]
				, table.DataSet.Tables["ListUserGroup"].Columns["UserGroupTypeUid"]
				);
			// Rule.None means updates and deletes of a parent row do not cascade to its
			// ListUserGroup rows.
			rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		 }
	
	} 

	public override bool HasColumn(string propName)
	{
		// Linear, case-sensitive match against the eight column names.
		foreach (string col in columns) {
			if (col == propName) {
				return true;
			}
		}
		return false;
	}

		
	public override bool IsRequired(string propName)
	{
		switch(propName) 
		{
			case "UserGroupTypeUid":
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
	/// Name is limited to 50 and ExternalID to 25; every other name, known or not, gets -1.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName) 
		{
			case "Name":
				return 50;
			case "ExternalID":
				return 25;
			default:
				return -1;
		}
	}

	public override int GetPropertyScale(string propName)
	{
		switch(propName) 
		{
			default:
				return -1;
		}
	}
	public override int GetPropertyPrecision(string propName)
	{
		switch(propName) 
		{
			// UserDefined is the only property with a precision.
			case "UserDefined":
				return 3;
			default:
				return -1;
		}
	}
	
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch(propName) 
		{
			case "LastModifiedDate":
				// Only LastModifiedDate is flagged UTC, which matches the entity's UTC conversion
				// in its property.
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
		}
	}

	public override string GetPropertyTypeName(string propName)
	{
		switch (propName)
		{
			case "UserGroupTypeUid": return "UNIQUEIDENTIFIER";
			case "Name": return "VARCHAR";
			case "ExternalID": return "VARCHAR";
			case "Notes": return "TEXT";
			case "Inactive": return "BIT";
			case "LastModifiedDate": return "DATETIME";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "UserDefined": return "TINYINT";
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			default: throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	
	public override Type GetPropertyType(string propName)
	{
		switch (propName)
		{
			case "UserGroupTypeUid": return typeof(System.Guid);
			case "Name": return typeof(System.String);
			case "ExternalID": return typeof(System.String);
			case "Notes": return typeof(System.String);
			case "Inactive": return typeof(System.Boolean);
			case "LastModifiedDate": return typeof(System.DateTime);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "UserDefined": return typeof(System.Int16);
			default: return base.GetPropertyType(propName);
		}
	}	 

	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch (propName)
		{
			// No property maps to a relation, so every name yields null.
			default: return null;
		}
	}
	
			
	public override string GetXmlPropertyRootName(string propName)
	{
		switch (propName)
		{
			// With no cases, every name throws.
			default: throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion

	#region Private Static Arrays 	

	private static readonly string[] pkcolumns = {
			"UserGroupTypeUid",
	};
	
	/// <summary>
	/// columns and attributes hold the same eight names in the same order.
	/// </summary>
	private static readonly string[] columns = {
			"UserGroupTypeUid",
			"Name",
			"ExternalID",
			"Notes",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
			"UserDefined",
	};
	
	private static readonly string[] attributes = {
			"UserGroupTypeUid",
			"Name",
			"ExternalID",
			"Notes",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
			"UserDefined",
	};
	
	private static readonly string[] relations = {
			"ListUserGroupUserGroupType",
	};

	private static readonly string[] uniqueindexes = {		
	};
	
	private static readonly string[] largeProperties = {
	};
	
	/// <summary>
	/// No extended properties are defined, and classMaps stays null, matching the null
	/// ClassMapColumn.
	/// </summary>
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	private static readonly IDictionary<object, Type> classMaps = null;

	#endregion // private static arrays
		
}
#region ListUserGroupTypeFields 
#endregion
}
