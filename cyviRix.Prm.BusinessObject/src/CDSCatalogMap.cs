using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 	EntityMap implementation for CDSCatalog
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CDSCatalogMap : EntityMap
	{
		/// <summary>
		/// The column order here is the order the key values must take when passed to the factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CDSCatalogUid"};
		/// <summary>
		/// Columns, attributes, WriteBasicSchema and the switch statements in CDSCatalogBase must
		/// all list the same names; a column added in only one place is not handled in the others.
		/// </summary>
		private static readonly string[] columns = new string[] {"CDSCatalogUid", "CatalogName", "CatalogCode", "CatalogDescription", "PublishDate", "ApplyAllCareTeams", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"CDSCatalogUid", "CatalogName", "CatalogCode", "CatalogDescription", "PublishDate", "ApplyAllCareTeams", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names must equal the keys in GetRelationInfos and the names CDSCatalogBase
		/// registers.
		/// </summary>
		private static readonly string[] relations = new string[] {"ProviderCDSCatalog", "RelCDSCatalogClinicCenterCDSCatalog", "RelCDSCatalogProviderCDSCatalog"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null, so no subclass is chosen by a column value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		///		Creates a weakly typed list of the appropriate type.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<CDSCatalog> ret = new EntityObjectList<CDSCatalog>();
			// A null list gives an empty list instead of throwing.
			if (list != null)
				ret.AddRange(list);
			return ret;
		}

		/// <summary>
		/// 	Gets the type of the CDSCatalog.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.CDSCatalog);
			}
		}

		/// <summary>
		/// 	Gets the type of the list that should be created when calling ObjectFactory.Find(..)
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<CDSCatalog>);
			}
		}
		/// <summary>
		/// 	Gets the table name this EntityObject maps to.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "CDSCatalog";
			}
		}
		/// <summary>
		/// 	Gets a string array containing the names of the columns that form the primary key. 
		///		Implementation of CDSCatalog c = new CDSCatalog(Guid) requires a string array 
		///		of the ordered column names that make up the primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// 	Gets a string array containing the names of the columns that this EntityObject maps to.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// 	Gets a string array containing the names of the attributes that this EntityObject maps to.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// 	Gets a string array containing the names of the relations defined in the data set.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// 	Gets a string array containing the names of the large properties (blobs).
		/// </summary>
		public override string[] LargeProperties
		{
			get {  return largeProperties; }
		}

		/// <summary>
		/// 	Gets a dictionary containing mappings from the ClassMapColumn to a System.Type.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// 	Gets whether this EntityMap is a view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// 	Gets whether this is a table-valued UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// 	Has the save method of the factory been overridden for this object
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// 	Has the SaveNew method of this factory been overridden for this object
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// 	Has the Delete method been overridden for this method
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// 	Gets the database suffix. Typically this is an empty string, but in the case
		///		of records that were replicated to a server and need to be distinguished from
		///		the parent copy, a suffix is appended to the primary key.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// 	This is the name of the column that we should pass to the ClassMap in order to 
		///		figure out which class is should be used to reconstitute a generic class
		///		when calling one of the ObjectFactory methods.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// 	Gets a string array of string indexers that can be passed to GetUniqueIndexColumns(string)
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// 	When passed one of the values returned in GetUniqueIndexes, it returns the columns that
		///		belong to that unique index.
		/// </summary>
		/// <param name="uniqueIndex">
		/// 	Unique index to retrieve columns for (String)		
		/// </param>
		/// <returns>
		/// 	A string array of the columns that belong to that unique index
		/// </returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so no index has any columns.
			return null;
		}
		
		/// <summary>
		/// 	Gets the database provider agnostic extended properties table for this entity
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		///		Return a newly constructed relation information hashtable.
		/// </summary>
		/// <returns>
		/// 	Returns a hashtable of RelationInfo objects
		/// </returns>
		protected override IDictionary GetRelationInfos()
		{
			// All three relations join on CDSCatalogUid to a column of the same name in the child
			// table and use Rule.None, so updates and deletes do not cascade to the children.
			IDictionary ret = new Hashtable(3);
			ret.Add("ProviderCDSCatalog", new RelationInfo(Factory, typeof(CDSCatalog), typeof(Provider), "CDSCatalogUid", "CDSCatalogUid", Rule.None, Rule.None));
			ret.Add("RelCDSCatalogClinicCenterCDSCatalog", new RelationInfo(Factory, typeof(CDSCatalog), typeof(RelCDSCatalogClinicCenter), "CDSCatalogUid", "CDSCatalogUid", Rule.None, Rule.None));
			ret.Add("RelCDSCatalogProviderCDSCatalog", new RelationInfo(Factory, typeof(CDSCatalog), typeof(RelCDSCatalogProvider), "CDSCatalogUid", "CDSCatalogUid", Rule.None, Rule.None));
			return ret;
		}


		/// <summary>
		/// 	Returns an instance of an IPkInitializer that can be used when creating new objects.
		/// </summary>
		/// <returns>
		/// 	Returns a new instance of NewGuidPkInitializer.
		/// </returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as their primary key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// 	WriteBasicSchema writes the structures for this DataSet's table to the DataTable object
		/// 	passed in.
		/// </summary>
		/// <param name="table">
		/// 	DataTable object to write the schema information to.
		/// </param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{

			
			//	Create the columns
			DataColumn col;
			col = table.Columns.Add("CDSCatalogUid", typeof(System.Guid));
			// Unique is set before the key is made primary; the primary key alone would enforce
			// the same rule.
			col.Unique = true;
			// Columns without AllowDBNull set keep the DataColumn default, so they still accept
			// DBNull in the DataTable; required values are enforced through IsComplete and
			// IsRequired.
			col = table.Columns.Add("CatalogName", typeof(System.String));
			col = table.Columns.Add("CatalogCode", typeof(System.String));
			col = table.Columns.Add("CatalogDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PublishDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApplyAllCareTeams", typeof(System.Boolean));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The primary key must be set after its column has been added.
			table.PrimaryKey = new DataColumn[] { table.Columns["CDSCatalogUid"] };
		}

        /// <summary>
		/// 	WriteRelations writes the relations for this DataSet to the DataSet object
		/// 	passed in.
		/// </summary>
		/// <param name="table">
		/// 	Table to be passed in to write the relations to
		/// </param>
		protected override void WriteRelations(System.Data.DataTable table)
		{


			//	Create the relation
			DataRelation rel;
			// A relation is added only when it is not present yet and the child table has been
			// loaded into the DataSet, so calling this again and loading tables in any order both
			// work.
			if (table.DataSet.Relations["CDSCatalog*Provider.CDSCatalogUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				rel = table.DataSet.Relations.Add("CDSCatalog*Provider.CDSCatalogUid", new DataColumn[] {table.DataSet.Tables["CDSCatalog"].Columns["CDSCatalogUid"]}, new DataColumn[] {table.DataSet.Tables["Provider"].Columns["CDSCatalogUid"]});
				// Rule.None here matches the RelationInfo rules, so deleting a catalog does not
				// remove or change rows in the child table.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["CDSCatalog*RelCDSCatalogClinicCenter.CDSCatalogUid"] == null && table.DataSet.Tables.Contains("RelCDSCatalogClinicCenter")) {
				rel = table.DataSet.Relations.Add("CDSCatalog*RelCDSCatalogClinicCenter.CDSCatalogUid", new DataColumn[] {table.DataSet.Tables["CDSCatalog"].Columns["CDSCatalogUid"]}, new DataColumn[] {table.DataSet.Tables["RelCDSCatalogClinicCenter"].Columns["CDSCatalogUid"]});
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["CDSCatalog*RelCDSCatalogProvider.CDSCatalogUid"] == null && table.DataSet.Tables.Contains("RelCDSCatalogProvider")) {
				rel = table.DataSet.Relations.Add("CDSCatalog*RelCDSCatalogProvider.CDSCatalogUid", new DataColumn[] {table.DataSet.Tables["CDSCatalog"].Columns["CDSCatalogUid"]}, new DataColumn[] {table.DataSet.Tables["RelCDSCatalogProvider"].Columns["CDSCatalogUid"]});
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}



		/// <summary>
		/// 	Check for the existance of a column be it regular, attribute or calculated.
		/// </summary>
		/// <param name="propName">
		/// 	Property name.
		/// </param>
		/// <returns>
		/// 	Returns true if the propName matches a column.  False if not.
		/// </returns>
		public override bool HasColumn(string propName)
		{
			// A linear search through columns; only mapped columns count, not attributes or
			// relations.
			foreach (string a in columns)
				if (a == propName)
					return true;
			return false;
		}

		/// <summary>
		/// 	Indicates whether a property is required or not based on table schema.
		/// </summary>
		/// <param name="propName">
		/// 	Name of the property to check
		/// </param>		
		/// <returns>
		/// 	True if the property is Required, False if not or does not exist.
		/// </returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{

				case "CDSCatalogUid":
					return true;

				case "CatalogName":
					return true;

				case "CatalogCode":
					return true;

				case "ApplyAllCareTeams":
					return true;

				case "UserDefined":
					return true;

				case "Inactive":
					return true;

				// LastModifiedDate is required here even though IsComplete does not check it; the
				// constructor gives new rows a value.
				case "LastModifiedDate":
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// 	Indicates whether a property is hidden or not based on meta data.
		/// </summary>
		/// <param name="propName">
		/// 	 Name of the property to check
		/// </param>		
		/// <returns>
		/// 	True if the property is hidden, False if not or does not exist.
		/// </returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// 	Indicates whether a property is a large property (binary, ntext, image etc.) or not
		///		based on table schema
		/// </summary>
		/// <param name="propName">
		/// 	Name of the property to check
		/// </param>
		/// <returns>
		/// 	True if the property is a large property, False if not or if the property does not exist.
		/// </returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// 	Returns the size of the property or -1 if no size restriction is found.
		/// </summary>
		/// <param name="propName">
		/// 	Name of the property to check
		/// </param>
		/// <returns>
		/// 	Max size of the property or -1 if no max size present (i.e. I'm an float :))
		/// </returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Maximum lengths apply to the VARCHAR columns only; Notes is TEXT and has no limit
			// here.
			switch (propName)
			{

				case "CatalogName":
					return 100;

				case "CatalogCode":
					return 50;

				case "CatalogDescription":
					return 255;

				default:
					return -1;
			}
		}

		/// <summary>
		/// 	Returns the scale of a database type or -1 if not a decimal or
		///		unable to find the property in the table schema.
		/// </summary>
		/// <param name="propName">
		/// 	Property to check
		/// </param>
		/// <returns>
		/// 	Scale of the property or -1 if unable to determine.
		/// </returns>
		public override int GetPropertyScale(string propName)
		{	
			return -1;
		}

		/// <summary>
		/// 	Returns the precision of a property or -1 if not a decimal or 
		///		unable to find the property.
		/// </summary>
		/// <param name="propName">
		/// 	Property to check
		/// </param>
		/// <returns>
		/// 	The precision of the property or -1 if unable to find the property or not
		///		a decimal field.
		/// </returns>
		public override int GetPropertyPrecision(string propName)
		{	
			// UserDefined is a TINYINT column held in an Int16, with precision 3, so it holds
			// values 0 to 255.
			if (propName == "UserDefined")
				return 3;
			
			return -1;
		}

		/// <summary>
		/// 	Returns the DateTimeBehavior of the DateTime property.
		/// </summary>
		/// <param name="propName">
		/// 	Property to check
		/// </param>
		/// <returns>
		/// 	DateTimeBehavior values represent whether the property is a LocalTime, UniversalTime
		///		or neither (in the case of date or time components)
		/// </returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			
			// The two DateTime columns are stored as UTC, matching the conversions in the
			// CDSCatalogBase properties.
			if (propName == "PublishDate")
				return DateTimeBehavior.Utc;
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// 	Returns the database type of this property as a string or empty string if unable to find the property.
		/// </summary>
		/// <param name="propName">
		/// 	Name of the property to check
		/// </param>
		/// <returns>
		/// 	The database type of the column in question as a string.
		/// </returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{

				case "CDSCatalogUid":
					return "UNIQUEIDENTIFIER";

				case "CatalogName":
					return "VARCHAR";

				case "CatalogCode":
					return "VARCHAR";

				case "CatalogDescription":
					return "VARCHAR";

				case "PublishDate":
					return "DATETIME";

				case "ApplyAllCareTeams":
					return "BIT";

				case "Notes":
					return "TEXT";

				case "UserDefined":
					return "TINYINT";

				case "Inactive":
					return "BIT";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":
					return "DATETIME";

				default:
					// Unlike GetPropertyType, an unknown name throws here instead of falling back
					// to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// 	Returns the database type of this property as a System.Type or
		///		throws an exception if unable to find the appropriate property.
		/// </summary>
		/// <param name="propName">
		/// 	Name of the property to check
		/// </param>
		/// <returns>
		/// 	The .NET System.Type that the database type data type maps to.
		/// </returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{

				case "CDSCatalogUid":
					return typeof(System.Guid);

				case "CatalogName":
					return typeof(System.String);

				case "CatalogCode":
					return typeof(System.String);

				case "CatalogDescription":
					return typeof(System.String);

				case "PublishDate":
					return typeof(System.DateTime);

				case "ApplyAllCareTeams":
					return typeof(System.Boolean);

				case "Notes":
					return typeof(System.String);

				case "UserDefined":
					return typeof(System.Int16);

				case "Inactive":
					return typeof(System.Boolean);

				case "LastModifiedByUid":
					return typeof(System.Guid);

				case "LastModifiedDate":
					return typeof(System.DateTime);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// 	Returns the relation name that is affected by this column. 
		/// </summary>
		/// <param name="propName">
		///		Name of the property to check
		/// </param>
		/// <returns>
		///		A RelationInfo that is effected by this column (i.e. a MaterialContainerID column 
		///		would effect the MaterialContainer relation)
		/// </returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			
			return null;
		}

		/// <summary>
		/// 	Returns the xml root name of the property or the column name if not specified in schema map.
		/// </summary>
		/// <param name="propName">
		/// 	Name of the property to check
		/// </param>
		/// <returns>
		///		The name in which the property should be serialized in Xml (with columns this is the column name)
		///		unless the name is specified in the schema.
		/// </returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws, including for names that are known columns.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#pragma warning restore 1591
	}
}
