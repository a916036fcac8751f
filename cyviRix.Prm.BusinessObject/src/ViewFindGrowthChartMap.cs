namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Collections.Specialized;

	/// <summary>
	///Summary: This view object is for property page growth chart find.<br/>
	/// The Map Object.<br/>
	/// The following code snippet shows how the core objects are accessed.<br/>
	/// <br/>
	/// ViewFindGrowthChartMap map = (ViewFindGrowthChartMap) aContext.Catalog.EntityMap("ViewFindGrowthChart");<br/>
	/// ViewFindGrowthChartFactory factory = (ViewFindGrowthChartFactory) map.ObjectFactory();<br/>
	/// <br/>
	/// Please read the rest of the class documentation before use. <br/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindGrowthChartMap : EntityMap
	{
		#region table schema 
		/// <summary>
		/// The key is one Guid column; FindObject and ReplaceObject take a single Guid to match.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"GrowthChartUid"};

		/// <summary>
		/// Columns and attributes list the same names in the same order; HasColumn reads this
		/// array, so a new column goes here and into every switch below.
		/// </summary>
		private static readonly string[] columns = new string[]{"GrowthChartUid", "ExternalID", "Inactive", "Name", "Notes", "AgeRange", "Gender", "Female", "Male", "XAxisUnit", "XAxisMin", "XAxisMax", "YAxisUnit", "YAxisMin", "YAxisMax", "AgeRangeUnit", "AgeRangeMin", "AgeRangeMax", "UserDefined"};

		private static readonly string[] attributes = new string[]{"GrowthChartUid", "ExternalID", "Inactive", "Name", "Notes", "AgeRange", "Gender", "Female", "Male", "XAxisUnit", "XAxisMin", "XAxisMax", "YAxisUnit", "YAxisMin", "YAxisMax", "AgeRangeUnit", "AgeRangeMin", "AgeRangeMax", "UserDefined"};

		private static readonly string[] relations = new string[0];

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion

		/// <summary>
		/// Null, because this view has no subclass mapping; ClassMapColumn is null to match.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		#region EntityList
		/// <summary>
		/// Create a specialized list containing the objects managed by this map.
		/// </summary>
		/// <returns>
		/// An empty list typed to this object.
		/// </returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null argument yields an empty list instead of an error.
			Neo.Framework.EntityObjectList<ViewFindGrowthChart> aList = new Neo.Framework.EntityObjectList<ViewFindGrowthChart>();
			if(list != null)
				aList.AddRange(list);
			return (IEntityObjectList) aList;
		}

		#endregion

		#region Basic Overrides
		/// <summary>
		/// The type of the EntityObject.
		/// </summary>
		public override Type ObjectType { get{return(typeof(ViewFindGrowthChart));} }

		/// <summary>
		/// The type of the IEntityObjectList.
		/// </summary>
		public override Type ObjectTypeList { get{return(typeof(Neo.Framework.EntityObjectList<ViewFindGrowthChart>));} }

		/// <summary>
		/// The name of the map.
		/// </summary>.
		public override string TableName
		{
			get{return("ViewFindGrowthChart");}
		}

		/// <summary>
		/// The primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns{get{return(pkcolumns);}}

		/// <summary>
		/// The database columns in this map.
		/// </summary>
		public override string[] Columns{get{return(columns);}}

		/// <summary>
		/// The properties on the entity object.
		/// </summary>
		public override string[] Attributes{get{return(attributes);}}

		/// <summary>
		/// The map relations implemented within this map.
		/// </summary>
		public override string[] Relations{get{return(relations);}}

		/// <summary>
		/// The large properties within this map.
		/// </summary>
		public override string[] LargeProperties{get{return(largeProperties);}}

		/// <summary>
		/// The maps to partial classes of this map.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get{ 	return classMaps; }
		}

		/// <summary>
		/// Is this map based on a view or an actual table in the database?
		/// </summary>
		public override bool IsView{get{return(true);}}

		/// <summary>
		/// Is there a UDF view implementation for this map?
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Does this map implement its own update command?
		/// </summary>
		public override bool CustomUpdateCommand{get{return(false);}}

		/// <summary>
		/// Does this map implement its own insert command?
		/// </summary>
		public override bool CustomInsertCommand{get{return(false);}}

		/// <summary>
		/// Does this map implement its own delete command?
		/// </summary>
		public override bool CustomDeleteCommand{get{return(false);}}

		/// <summary>
		/// The import database suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// The class map column if the <see cref="ClassMaps"/> member is not null.
		/// </summary>
		public override string ClassMapColumn{get{return(null);}}

		/// <summary>
		/// Returns all of the unique index names if they exist.
		/// </summary>
		public override string[] UniqueIndexes{get{return(uniqueindexes);}}

		/// <summary>
		/// Return the columns for a unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#region Hidden Properties
		/// <summary>
		/// Hidden properties include any column where isHidden is true.
		/// Hidden columns can be seen if the equality operator is used in the qualifer,
		/// but they can not be seen by the properties on the entity object.
		/// These properties exist only to set the security permissions on an attribute.
		/// If the attribute is hidden then you can not set its read or write security.
		/// if a hidden column has a secondary index set then that index can be used.
		/// These can also be set using the editor for this ModelSet.
		/// The default value is null.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {	get { return extendedProperties;} }
		#endregion


		#endregion

		#region Relation Implementation
		/// <summary>
		/// The map relation properties if the <see cref="Relations"/> member is not empty.
		/// Not implemented in this map.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(0);
			return dict;
		}
		#endregion

		/// <summary>
		/// Initializes the primary key column with a UID.
		/// </summary>
		/// <returns>
		/// Returns a dnew UID.
		/// </returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region The table schema definition
		/// <summary>
		/// The database schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			// Unique is set before the key is declared at the end, so duplicate Guids are refused
			// on insert into the table.
			dataColumn = table.Columns.Add("GrowthChartUid", typeof(System.Guid));
			dataColumn.Unique = true;
			

			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			// Only the columns marked here allow DBNull; they match the ones left out of
			// IsComplete and IsRequired.
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
			

			dataColumn = table.Columns.Add("Name", typeof(string));
			

			dataColumn = table.Columns.Add("Notes", typeof(string));
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("AgeRange", typeof(string));
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("Gender", typeof(string));
			

			dataColumn = table.Columns.Add("Female", typeof(System.Boolean));
			

			dataColumn = table.Columns.Add("Male", typeof(System.Boolean));
			

			dataColumn = table.Columns.Add("XAxisUnit", typeof(System.Int16));
			

			dataColumn = table.Columns.Add("XAxisMin", typeof(System.Double));
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("XAxisMax", typeof(System.Double));
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("YAxisUnit", typeof(System.Int16));
			

			dataColumn = table.Columns.Add("YAxisMin", typeof(System.Double));
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("YAxisMax", typeof(System.Double));
			dataColumn.AllowDBNull = true;
			

			dataColumn = table.Columns.Add("AgeRangeUnit", typeof(System.Int16));
			

			dataColumn = table.Columns.Add("AgeRangeMin", typeof(System.Int32));
			

			dataColumn = table.Columns.Add("AgeRangeMax", typeof(System.Int32));
			

			dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			// The primary key is set last, after every column exists.
			table.PrimaryKey = new DataColumn[]{table.Columns["GrowthChartUid"]};
		}
		/// <summary>
		/// Validates the existence of the column within the database model.
		/// </summary>
		/// <returns>true when the column is a model column and false when it is not</returns>
		public override bool HasColumn(string propName)
		{
			// The match is exact and case-sensitive, so "name" does not find "Name".
			foreach(string s in columns)
			{
				if(s == propName)
				{
					return true;
				}
			}
			return(false);
		}

		/// <summary>
		/// Validates the database column within the database model against the core nullable parameter.
		/// </summary>
		/// <returns>true when the model column is required and false when it is not</returns>
		public override bool IsRequired(string propName)
		{
			// Keep this list in step with IsComplete in the entity class; a column required here
			// but not checked there lets incomplete rows pass.
			switch(propName)
			{
				case "GrowthChartUid" :
					return true;			
				case "Inactive" :
					return true;			
				case "Name" :
					return true;			
				case "Gender" :
					return true;			
				case "Female" :
					return true;			
				case "Male" :
					return true;			
				case "XAxisUnit" :
					return true;			
				case "YAxisUnit" :
					return true;			
				case "AgeRangeUnit" :
					return true;			
				case "AgeRangeMin" :
					return true;			
				case "AgeRangeMax" :
					return true;			
				case "UserDefined" :
					return true;			
				default:
					return false;
			}
		}

		/// <summary>
		/// Validates the hidden column within the core model against the database model.
		/// </summary>
		/// <returns>true when the model column is hidden and false when it is not</returns>
		public override bool IsHidden(string propName)
		{
			
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Validates the existence of the column from the view.
		/// </summary>
		/// <returns>returns true when the attribute is a large property, and false when does not</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// The size of the property as defined by the core model.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are in characters for the VARCHAR columns; -1 means no limit is recorded,
			// which includes the TEXT column Notes.
			switch(propName)
			{
				case "ExternalID" :
					return 25;
				case "Name" :
					return 50;
				case "AgeRange" :
					return 31;
				case "Gender" :
					return 6;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Not implemented in this map.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// The precision of the numeric properties as defined by the core model.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Precision 3 for the TINYINT columns, 10 for INTEGER and 24 for REAL; -1 for all
			// others.
			switch(propName)
			{
				case "XAxisUnit" :
					return 3;
				case "XAxisMin" :
					return 24;
				case "XAxisMax" :
					return 24;
				case "YAxisUnit" :
					return 3;
				case "YAxisMin" :
					return 24;
				case "YAxisMax" :
					return 24;
				case "AgeRangeUnit" :
					return 3;
				case "AgeRangeMin" :
					return 10;
				case "AgeRangeMax" :
					return 10;
				case "UserDefined" :
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Not implemented in this map.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the column type of the schema.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, unlike GetPropertyType, which passes it to the base
			// class.
			switch(propName)
			{
				case "GrowthChartUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "AgeRange" :
					return "VARCHAR";
				case "Gender" :
					return "VARCHAR";
				case "Female" :
					return "BIT";
				case "Male" :
					return "BIT";
				case "XAxisUnit" :
					return "TINYINT";
				case "XAxisMin" :
					return "REAL";
				case "XAxisMax" :
					return "REAL";
				case "YAxisUnit" :
					return "TINYINT";
				case "YAxisMin" :
					return "REAL";
				case "YAxisMax" :
					return "REAL";
				case "AgeRangeUnit" :
					return "TINYINT";
				case "AgeRangeMin" :
					return "INTEGER";
				case "AgeRangeMax" :
					return "INTEGER";
				case "UserDefined" :
					return "TINYINT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the data type of the column.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "GrowthChartUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(System.String);
				case "Inactive" :
					return typeof(System.Boolean);
				case "Name" :
					return typeof(System.String);
				case "Notes" :
					return typeof(System.String);
				case "AgeRange" :
					return typeof(System.String);
				case "Gender" :
					return typeof(System.String);
				case "Female" :
					return typeof(System.Boolean);
				case "Male" :
					return typeof(System.Boolean);
				case "XAxisUnit" :
					return typeof(System.Int16);
				case "XAxisMin" :
					return typeof(System.Double);
				case "XAxisMax" :
					return typeof(System.Double);
				case "YAxisUnit" :
					return typeof(System.Int16);
				case "YAxisMin" :
					return typeof(System.Double);
				case "YAxisMax" :
					return typeof(System.Double);
				case "AgeRangeUnit" :
					return typeof(System.Int16);
				case "AgeRangeMin" :
					return typeof(System.Int32);
				case "AgeRangeMax" :
					return typeof(System.Int32);
				case "UserDefined" :
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Not implemented in this map.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Not implemented in this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			// Every call throws, since no property of this view has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}
