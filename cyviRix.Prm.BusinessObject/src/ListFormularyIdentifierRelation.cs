using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject {
/// <summary>Relation class for ListFormularyIdentifier to be used when loading data.</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]



public class ListFormularyIdentifierRelation : ObjectRelationBase<ListFormularyIdentifier>
{
	/// <summary>Initializes a new instance of the ListFormularyIdentifierRelation class for the given eo.</summary>
	public ListFormularyIdentifierRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	/// <summary>Initializes a new instance of the ListFormularyIdentifierRelation class for the given eo.</summary>
	public ListFormularyIdentifierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


	/// <summary>Returns a ListFormularyIdentifier type of IEntityObjectList that contains references to all the objects in the relation and makes it ReadOnly.</summary>
	public IEntityObjectList<ListFormularyIdentifier> GetReadOnlyList()
	{
		var lst = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyIdentifier>();
		// The list holds references to the same objects as the relation; only the list is read
		// only, not the objects in it.
		base.CopyToListAndMakeReadOnly(lst);
		return lst;
	}

	/// <summary>Returns a sorted ListFormularyIdentifier type of IEntityObjectList that contains references to all the objects in the relation.</summary>
	public IEntityObjectList<ListFormularyIdentifier> GetSortedList(string propName, SortDirection dir)
	{
		var lst = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyIdentifier>();
		base.CopyToListAndSort(lst, propName, dir);
		return lst;
	}

	/// <summary>Returns a sorted ListFormularyIdentifier type of IEntityObjectList that contains references to all the objects in the relation.</summary>
	public IEntityObjectList<ListFormularyIdentifier> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		var lst = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyIdentifier>();
		base.CopyToListAndSort(lst, propertyNames, dir);
		return lst;
	}

	/// <summary>Returns a sorted ListFormularyIdentifier type of IEntityObjectList that contains references to all the objects in the relation.</summary>
	public IEntityObjectList<ListFormularyIdentifier> GetSortedList(IComparer comparer)
	{
		var lst = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyIdentifier>();
		base.CopyToListAndSort(lst, comparer);
		return lst;
	}

	/// <summary>Search this list and return all entities that match the criteria. Search is case sensitive.</summary>
	public new IEntityObjectList<ListFormularyIdentifier> Find(string qualifierFormat, params object[] parameters)
	{
		// Hides the base Find only to return the typed list; the search itself is the base one and
		// is case sensitive.
		return (IEntityObjectList<ListFormularyIdentifier>)base.Find(qualifierFormat, parameters);
	}

}


/// <summary>Factory class for ListFormularyIdentifier  Objects.</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListFormularyIdentifierFactory : ObjectFactoryTable<ListFormularyIdentifier>
{
	/// <summary>Creats a new instance of the factory that is associated with the given context.</summary>
	public ListFormularyIdentifierFactory(ObjectContext context) : base(context) {}

	/// <summary>Returns a new instance of the class ListFormularyIdentifier  that does not belong to any context.</summary>
	public ListFormularyIdentifier CreateObject(Guid pkvalue)
	{
		return base.CreateObject(new object[]{pkvalue});
	}

	/// <summary>Finds the specific ListFormularyIdentifier  in the database, recreate it according to the contents of database and return it.</summary>
	public ListFormularyIdentifier ReplaceObject(Guid arg0)
	{
		return base.ReloadObject(new object[]{arg0});
	}
	public ListFormularyIdentifier FindObject(Guid arg0)
	{
		return base.FindObject(new object[]{arg0});
	}
	public new IEntityObjectList<ListFormularyIdentifier> Find(Qualifier q)
	{
		return base.Find(q);
	}
	public IEntityObjectList<ListFormularyIdentifier> Find(string qualifierFormat, params object[] parameters)
	{
		// The qualifier is built from the format string and its parameters here, so values should
		// be passed in parameters and not pasted into the format string.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}
	public IEntityObjectList<ListFormularyIdentifier> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ListFormularyIdentifier>)base.FindStoredProcedure(sSPName, args);
	}
	/// <summary>Gets a list of all the ListFormularyIdentifier  in the database.</summary>
	public new IEntityObjectList<ListFormularyIdentifier> FindAllObjects()
	{
		return (IEntityObjectList<ListFormularyIdentifier>)base.FindAllObjects();
	}
	/// <summary>
	///Executes a SPROC to mark the objects in the SPname resultset as dirty. 
	///Then it replaces the objects according to the contents in the database.
	/// </summary>
	public IEntityObjectList<ListFormularyIdentifier> ReplaceEntityList(string sSPName, params object[] args)
	{
		// This goes through the context rather than this factory, so the result is cast and the
		// stored procedure must return ListFormularyIdentifier rows for the cast to hold.
		return (IEntityObjectList<ListFormularyIdentifier>)base.Context.ReplaceEntityList(sSPName, args);
	}
	public IEntityObjectList<ListFormularyIdentifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		// limit caps how many matching objects are returned.
		return (IEntityObjectList<ListFormularyIdentifier>)base.FindWithLimit(limit, q);
	}
}


/// <summary>This class describes the ListFormularyIdentifier table.</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListFormularyIdentifierMap : EntityMap	
{

	/// <summary>The implementation creates a new instance of EntityObjectList<ListFormularyIdentifier >.</summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
		EntityObjectList<ListFormularyIdentifier >	newList = new EntityObjectList<ListFormularyIdentifier >();
		// A null list gives an empty typed list instead of an exception.
		if ( list != null )
			newList.AddRange(list);
		return newList;
	}

	/// <summary>The implementation returns the type of the ListFormularyIdentifier .</summary>
	public override Type ObjectType
	{
		get { return typeof(ListFormularyIdentifier ); }
	}

	/// <summary>The implementation returns the type of the ListFormularyIdentifier .</summary>
	public override Type ObjectTypeList
	{
		get { return typeof(EntityObjectList<ListFormularyIdentifier >); }
	}

	/// <summary>Gets the name of the table that the ListFormularyIdentifier  maps to in the database.</summary>
	public override string TableName
	{
		get { return "ListFormularyIdentifier";}
	}

	/// <summary>Gets an array of all the primary key technical column names that the ListFormularyIdentifier  has.</summary>
	public override string[] PrimaryKeyColumns
	{
		get {return pkcolumns;}
	}

	/// <summary>Array of all column names of the table that the ListFormularyIdentifier maps to in the database.</summary>
	public override string[] Columns
	{
		get {return columns;}
	}

	/// <summary>Gets the property name of all the properties in the ListFormularyIdentifier .</summary>
	public override string[] Attributes
	{
		get {return attributes;}
	}

	/// <summary>Gets all the realtions that the ListFormularyIdentifier type has.</summary>
	public override string[] Relations
	{
		get {return relations;}
	}

	/// <summary>Gets the subset of the properties that exists in the ListFormularyIdentifier type for which the IsLarge is true.</summary>
	public override string[] LargeProperties
	{
		get {return largeProperties;}
	}


	/// <summary>Maps a sub implementation object to a key, translates between a string constant to a type.</summary>
	public override IDictionary<object, Type> ClassMaps
	{
		get {return classMaps;}
	}

	/// <summary>Gets whether the map maps the fields from a table, view or a stored procedure.</summary>
	public override bool IsView
	{
		get {return false;}
	}

	/// <summary>Gets whether the map is a User Defined View.</summary>
	public override bool IsUDFView
	{
		get {return false;}
	}

	/// <summary>Gets whether the map is user defined for its update command.</summary>
	public override bool CustomUpdateCommand
	{
		get {return false;}
	}

	/// <summary>Gets whether the map is user defined for its insert command.</summary>
	public override bool CustomInsertCommand
	{
		get {return false;}
	}

	/// <summary>Gets whether the map is user defined for its delete command.</summary>
	public override bool CustomDeleteCommand
	{
		get {return false;}
	}

	/// <summary>Gets the database suffix that in added to the tablename when looking for a database connection.</summary>
	public override string DatabaseSuffix
	{
		// An empty suffix means the table name alone is used when looking up the database
		// connection.
		get { return "";}
	}

	/// <summary>Gets the technical column name of the column that serves as the classmapping identifier.</summary>
	public override string ClassMapColumn
	{
		get { return null;}
	}

	/// <summary>Gets all the unique indexes defined for the type.</summary>
	public override string[] UniqueIndexes
	{
		get {return uniqueindexes;}
	}
	/// <summary>Gets all the column names that this unique index is defined over.</summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		// No unique indexes are defined, so there are no columns to return for any index name.
		return null;
	}

	/// <summary>Gets the extended properties defined for the type.</summary>
	public override StringDictionary ExtendedProperties
	{
		get {return extendedProperties;}
	}

	/// <summary>This method is used when filling the EntityMap instance with meta data.</summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary infos = new System.Collections.Hashtable(3);
		infos.Add("FormularyVendor", new RelationInfo( Factory, typeof(ListFormularyVendor), typeof(ListFormularyIdentifier), "FormularyVendorUid", "FormularyVendorUid"));
		// The first type is the parent and the second the child, so here ListFormularyIdentifier
		// is the parent of FormularyOrg rows, while in the FormularyVendor entry above it is the
		// child of ListFormularyVendor. The key names must match the relation names listed in the
		// relations array.
		infos.Add("FormularyOrgFormularyIdentifier", new RelationInfo( Factory, typeof(ListFormularyIdentifier), typeof(FormularyOrg), "FormularyIdentifierUid", "FormularyIdentifierUid", System.Data.Rule.None, System.Data.Rule.None));
		infos.Add("FormularyProductNDCFormularyIdentifier", new RelationInfo( Factory, typeof(ListFormularyIdentifier), typeof(FormularyProductNDC), "FormularyIdentifierUid", "FormularyIdentifierUid", System.Data.Rule.None, System.Data.Rule.None));
		return infos;
	}

	/// <summary>The implementation returns a NewGuidPkInitializer.</summary>
	public override IPkInitializer GetPkInitializer()
	{
		// New objects get a fresh Guid for FormularyIdentifierUid, so callers don't have to supply
		// a key before inserting.
		return new NewGuidPkInitializer();
	}


	/// <summary>Method called to write the basic schema of the table to a datatable.</summary>
	/// <param name="table">The schema will be written to this instance of DataTable</param>
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn column = table.Columns.Add("FormularyIdentifierUid", typeof(System.Guid));
		// Unique on the key column makes the DataTable reject a second row with the same Guid even
		// before the primary key is assigned.
		column.Unique = true;
		column = table.Columns.Add("ExternalID", typeof(string));
		// AllowDBNull is set only on the columns that IsRequired does not list; the required
		// columns keep the DataColumn default.
		column.AllowDBNull = true;
		column = table.Columns.Add("Inactive", typeof(bool));
		column = table.Columns.Add("Name", typeof(string));
		column = table.Columns.Add("FormularyVendorUid", typeof(System.Guid));
		column = table.Columns.Add("LastDownloadedDate", typeof(System.DateTime));
		column.AllowDBNull = true;
		column = table.Columns.Add("SourceName", typeof(string));
		column.AllowDBNull = true;
		column = table.Columns.Add("PayorID", typeof(string));
		column.AllowDBNull = true;
		column = table.Columns.Add("FormularyID", typeof(string));
		column.AllowDBNull = true;
		column = table.Columns.Add("UserDefined", typeof(short));
		column = table.Columns.Add("Notes", typeof(string));
		column.AllowDBNull = true;
		column = table.Columns.Add("ImportedVersion", typeof(long));
		column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

		// The primary key is set after every column exists, and it must name the same single
		// column as pkcolumns, since CreateObject, FindObject and ReplaceObject all pass exactly
		// one Guid as the key.
		table.PrimaryKey = new DataColumn[] { table.Columns["FormularyIdentifierUid"]};
	}

	/// <summary>Method called to write the relation schema of the table to a datatable.</summary>
	/// <param name="table">The relations will be written to this instance of InMemoryDataSet</param>
	protected override void WriteRelations(DataTable table)
	{
		DataRelation relation;

		// Each relation is added only when its name is not yet present and the other table is
		// already in the DataSet, so this method can run once per table in any order without
		// adding a relation twice or failing on a missing table; the relation is created by
		// whichever of the two tables is written second.
		if ( table.DataSet.Relations["ListFormularyVendor*ListFormularyIdentifier.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyVendor"))
		{
			relation = table.DataSet.Relations.Add("ListFormularyVendor*ListFormularyIdentifier.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["ListFormularyIdentifier"].Columns["FormularyVendorUid"]);
			// Rule.None on both rules means changing or deleting a vendor row in memory never
			// cascades to its identifier rows; these rules match the ones given in
			// GetRelationInfos and should be changed together with them.
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		if ( table.DataSet.Relations["ListFormularyIdentifier*FormularyOrg.FormularyIdentifierUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
		{
			relation = table.DataSet.Relations.Add("ListFormularyIdentifier*FormularyOrg.FormularyIdentifierUid", table.DataSet.Tables["ListFormularyIdentifier"].Columns["FormularyIdentifierUid"], table.DataSet.Tables["FormularyOrg"].Columns["FormularyIdentifierUid"]);
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		if ( table.DataSet.Relations["ListFormularyIdentifier*FormularyProductNDC.FormularyIdentifierUid"] == null && table.DataSet.Tables.Contains("FormularyProductNDC"))
		{
			relation = table.DataSet.Relations.Add("ListFormularyIdentifier*FormularyProductNDC.FormularyIdentifierUid", table.DataSet.Tables["ListFormularyIdentifier"].Columns["FormularyIdentifierUid"], table.DataSet.Tables["FormularyProductNDC"].Columns["FormularyIdentifierUid"]);
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
	}

	/// <summary>Gets wheter or not the map defines a column for the property name.</summary>
	public override bool HasColumn(string propName)
	{
		foreach(string column in columns)
			if (column == propName)
				return true;
		return false;
	}

	/// <summary>The implementation return true for the properties: FormularyIdentifierUid, Inactive, Name, FormularyVendorUid, UserDefined, ImportedVersion, LastModifiedDate. </summary>
	public override bool IsRequired(string propName)
	{
		switch (propName)
		{
			case "FormularyIdentifierUid":
				return true;
			case "Inactive":
				return true;
			case "Name":
				return true;
			case "FormularyVendorUid":
				return true;
			case "UserDefined":
				return true;
			case "ImportedVersion":
				return true;
			case "LastModifiedDate":
				return true;
		}
		return false; 
	}

	/// <summary>The implementation returns false for all properties.</summary>
	public override bool IsHidden(string propName)
	{
		switch (propName)
		{
		}
		return false; 
	}

	/// <summary>The implementation returns false for all properties.</summary>
	public override bool IsLargeProperty(string propName)
	{
		switch (propName)
		{
		}
		return false; 
	}

	/// <summary>Returns the maximum size of the property, or -1.</summary>
	public override int GetPropertyMaxSize(string propName)
	{
		// These limits are the VARCHAR lengths declared in GetPropertyTypeName. For example, a
		// Name of 101 characters is longer than its limit of 100, and FormularyID allows only 10
		// characters. Notes is TEXT and has no limit, so it falls to -1.
		switch (propName)
		{
			case "ExternalID":
				return 25;
			case "Name":
				return 100;
			case "SourceName":
				return 35;
			case "PayorID":
				return 100;
			case "FormularyID":
				return 10;
			default:
				return -1;
		}
	}

	/// <summary>Returns -1.</summary>
	public override int GetPropertyScale(string propName)
	{
		switch (propName)
		{
		}
		return -1;
	}

	/// <summary>Returns the precision of the property, or -1.</summary>
	public override int GetPropertyPrecision(string propName)
	{
		switch (propName)
		{
			// UserDefined is TINYINT in the database, so precision 3 covers values up to three
			// digits, while the in-memory type is short because the schema uses short for it.
			case "UserDefined":
			return 3;
		}
		return -1;
	}

	/// <summary>Returns DateTimeBehavior.</summary>
	public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch (propName)
		{
			// Both date columns are read as UTC, so values must be written in UTC; a local time
			// stored here would be shifted when read back.
			case "LastDownloadedDate":
				return Neo.Core.DateTimeBehavior.Utc;
			case "LastModifiedDate":
				return Neo.Core.DateTimeBehavior.Utc;
		}
		return DateTimeBehavior.None;
	}

	/// <summary>Returns a string for the given propName that represents the corresponding type of the property in the database.</summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch (propName)
		{
			case "FormularyIdentifierUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "FormularyVendorUid":
				return "UNIQUEIDENTIFIER";
			case "LastDownloadedDate":
				return "DATETIME";
			case "SourceName":
				return "VARCHAR";
			case "PayorID":
				return "VARCHAR";
			case "FormularyID":
				return "VARCHAR";
			case "UserDefined":
				return "TINYINT";
			case "Notes":
				return "TEXT";
			case "ImportedVersion":
				return "BIGINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
		}
		// An unknown name throws instead of returning a default, so every new column must be added
		// here as well as to the schema and the arrays.
		throw new ApplicationException("Unable to find property " + propName );
	}

	/// <summary>The implementation Returns a System.Type for the given propName, for the properties FormularyIdentifierUid, ExternalID, Inactive, Name, FormularyVendorUid, LastDownloadedDate, SourceName, PayorID, FormularyID, UserDefined, Notes, ImportedVersion, LastModifiedByUid, LastModifiedDate. Otherwise the base implementation is called.</summary>
	public override System.Type GetPropertyType(string propName)
	{
		switch (propName)
		{
			case "FormularyIdentifierUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
			case "Name":
				return typeof(string);
			case "FormularyVendorUid":
				return typeof(System.Guid);
			case "LastDownloadedDate":
				return typeof(System.DateTime);
			case "SourceName":
				return typeof(string);
			case "PayorID":
				return typeof(string);
			case "FormularyID":
				return typeof(string);
			case "UserDefined":
				return typeof(short);
			case "Notes":
				return typeof(string);
			case "ImportedVersion":
				return typeof(long);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
		}
		// Unlike GetPropertyTypeName, an unknown name here is passed to the base class rather than
		// throwing.
		return base.GetPropertyType(propName);
	}

	/// <summary>Returns a instance of the RelationInfo class for the specified propName. If propName do not have a relation info implementation for the property null is returned.</summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch (propName)
		{
			// Only the foreign key FormularyVendorUid has relation info; the two child relations
			// are reached through GetRelationInfos, not through a property.
			case "FormularyVendorUid":
				return new RelationInfo( Factory, typeof(ListFormularyVendor), typeof(ListFormularyIdentifier), "FormularyVendorUid", "FormularyVendorUid");
		}
		return null;
	}

	/// <summary>This implementation always throws an exception.</summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		throw new ApplicationException("Unable to find property " + propName);
	}

	private static readonly string[] pkcolumns = {"FormularyIdentifierUid"}; 
	/// <summary>
	/// The order and spelling here must match WriteBasicSchema and the switch cases below, because
	/// HasColumn compares names exactly and is case sensitive; for example "formularyid" is not
	/// found although "FormularyID" is.
	/// </summary>
	private static readonly string[] columns = {"FormularyIdentifierUid", "ExternalID", "Inactive", "Name", "FormularyVendorUid", "LastDownloadedDate", "SourceName", "PayorID", "FormularyID", "UserDefined", "Notes", "ImportedVersion", "LastModifiedByUid", "LastModifiedDate"}; 
	/// <summary>
	/// Attributes matches Columns one to one, so each property has the same name as its database
	/// column; renaming one without the other breaks that match.
	/// </summary>
	private static readonly string[] attributes = {"FormularyIdentifierUid", "ExternalID", "Inactive", "Name", "FormularyVendorUid", "LastDownloadedDate", "SourceName", "PayorID", "FormularyID", "UserDefined", "Notes", "ImportedVersion", "LastModifiedByUid", "LastModifiedDate"}; 
	private static readonly string[] relations = {"FormularyVendor", "FormularyOrgFormularyIdentifier", "FormularyProductNDCFormularyIdentifier"}; 
	private static readonly string[] uniqueindexes = {}; 
	private static readonly string[] largeProperties = {}; 
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	/// <summary>
	/// A null class map, together with ClassMapColumn returning null, means rows are never mapped
	/// to subclasses, and every row loads as ListFormularyIdentifier.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = null;

}
}
