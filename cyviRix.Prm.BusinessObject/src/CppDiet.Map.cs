using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Database map for the CppDiet database table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppDietMap : EntityMap
	{
		#region Entity Implementation

		/// <summary>
		/// Creates an instance of a CppDiet list of items.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var newlist = new EntityObjectList<CppDiet>();
			// A null source gives an empty list instead of an exception.
			if(list!=null)
				newlist.AddRange(list);
			return newlist;
		}

		/// <summary>
		/// The Entity type name for CppDiet objects.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(CppDiet); } }

		/// <summary>
		/// The Entity type name for List of CppDiet objects.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<CppDiet>); } }

		/// <summary>
		/// The table name for CppDiet objects.
		/// </summary>
		public override string TableName { get { return "CppDiet"; } }

		/// <summary>
		/// List of CppDiet primary keys.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// The single key column must match the PrimaryKey set in WriteBasicSchema and the
		/// one-element arrays the factory passes.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"CppDietUid"
		};

		/// <summary>
		/// List of CppDiet database table column names.
		/// </summary>
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Order and names must stay in step with attributes and with the columns WriteBasicSchema
		/// adds.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"CppDietUid",
			"CppUid",
			"DietUid",
			"Name",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// List of `CppDiet` properties (matches columns).
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] attributes = new string[] {
			"CppDietUid",
			"CppUid",
			"DietUid",
			"Name",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// List of defined `CppDiet` property Relations.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		private static readonly string[] relations = new string[] {
			"Cpp",
			"Diet"
		};

		/// <summary>
		/// List of `CppDiet` unique indexes.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are defined, which is why GetUniqueIndexColumns returns null for every
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};

		/// <summary>
		/// List of `CppDiet` unique index column names.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		
		/// <summary>
		/// List of `CppDiet` Large Properties.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties = new string[] {
		};

		/// <summary>
		/// Extended properties for the `CppDiet` table
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Gets the `CppDiet` class map dictionary. The class map defines custom sub-type objects for each record.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// A null class map, together with a null ClassMapColumn, means every row maps to CppDiet
		/// itself.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Entity table is a view
		/// </summary>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Entity table is a user defined view or table
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Returns whether entity uses a custom update command
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Returns whether entity uses a custom insert command
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Returns whether entity uses a custom delete command
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Overriddable method that optionally returns a database-specific server suffix string.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Name of column that drives type map
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		#endregion

		#region Schema Methods

		/// <summary>
		/// Defines the schema attributes of the `CppDiet` table columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// "CppDietUid" is assigned a local reference constant - it is considered required
			column = table.Columns.Add( "CppDietUid", typeof(System.Guid) );
            // Marking the column unique in the DataTable catches duplicate keys in memory before
            // they reach the database.
            column.Unique = true;
			// "CppUid" is assigned a local reference constant
			column = table.Columns.Add( "CppUid", typeof(System.Guid) );
			// "DietUid" is assigned a local reference constant
			column = table.Columns.Add( "DietUid", typeof(System.Guid) );
			// "Name" is assigned a local reference constant
			column = table.Columns.Add( "Name", typeof(System.String) );
			// Only Name and LastModifiedByUid are declared nullable; the other columns keep the
			// DataColumn default.
			column.AllowDBNull = true;
			// "DisplayOrder" is assigned a local reference constant - it is considered required
			column = table.Columns.Add( "DisplayOrder", typeof(System.Int32) );
			// "UserDefined" is assigned a local reference constant - it is considered required
			column = table.Columns.Add( "UserDefined", typeof(System.Int16) );
			// "LastModifiedByUid" is assigned a local reference constant
			column = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			column.AllowDBNull = true;
			// "LastModifiedDate" is assigned a local reference constant - it is considered required
			column = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			// Primary Key constraint
			table.PrimaryKey = new DataColumn[] { table.Columns["CppDietUid"] };
		}


		/// <summary>
		/// Defines the foreign key constraints for `CppDiet`.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only when the parent table is already in the DataSet and the
			// relation does not exist yet, so calling this again adds no duplicate.
			if(table.DataSet.Relations["ListCpp*CppDiet.CppUid"]==null && table.DataSet.Tables.Contains("ListCpp"))
			{
				rel = table.DataSet.Relations.Add( "ListCpp*CppDiet.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"],table.DataSet.Tables["CppDiet"].Columns["CppUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListCpp row cascades to its CppDiet rows in the DataSet.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListDiet*CppDiet.DietUid"]==null && table.DataSet.Tables.Contains("ListDiet"))
			{
				rel = table.DataSet.Relations.Add( "ListDiet*CppDiet.DietUid", table.DataSet.Tables["ListDiet"].Columns["DietUid"],table.DataSet.Tables["CppDiet"].Columns["DietUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With no delete rule, removing a ListDiet row leaves its CppDiet rows and their
				// DietUid values untouched.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Returns whether this entity has the specified property. 
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Linear scan over the eight column names; matching is case-sensitive.
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Return whether specified column is a required column (Required columns are NOT NULL, and have no default value.)
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "CppDietUid": return true;
				case "CppUid": return true;
				case "DietUid": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				// LastModifiedDate counts as required here, even though IsComplete does not check
				// it.
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// Returns whether a member property is hidden based on property name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns whether a member property is defined as being a large data field.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the size of the field as defined in the data source for the given member property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Name is limited to 100 characters; -1 marks columns with no size limit.
				case "Name": return 100;
			}
			return -1;
		}

		/// <summary>
		/// Returns the floating point scale value of the field as defined in the data source for the given member property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the floating point precision value of the field as defined in the data source for the given member property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder": return 10;
				// Precision 3 matches TINYINT, although the property is an Int16 and can hold
				// values that TINYINT cannot.
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Returns the date/time behavior as defined in the data source for the given member property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// This matches the property getter, which converts the stored UTC value to local
				// time.
				case "LastModifiedDate": return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the back end data source type name as a string for the provided member property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CppDietUid": return @"UNIQUEIDENTIFIER";
				case "CppUid": return @"UNIQUEIDENTIFIER";
				case "DietUid": return @"UNIQUEIDENTIFIER";
				case "Name": return @"VARCHAR";
				case "DisplayOrder": return @"INTEGER";
				case "UserDefined": return @"TINYINT";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return @"DATETIME";
                // An unknown property name throws here, while GetPropertyType falls back to the
                // base class instead.
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the System.Type value for the given member property.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CppDietUid": return typeof(System.Guid);
				case "CppUid": return typeof(System.Guid);
				case "DietUid": return typeof(System.Guid);
				case "Name": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the class and member property name referenced by the foreign key.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "CppUid": return new RelationInfo(Factory, typeof(ListCpp), typeof(CppDiet), "CppUid", "CppUid" );
				case "DietUid": return new RelationInfo(Factory, typeof(ListDiet), typeof(CppDiet), "DietUid", "DietUid" );
			}
			return null;
		}

		/// <summary>
		/// Returns the default XML encoding name (root name) for the given member property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
                // No property defines an XML root name, so every call throws.
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#region Relation Methods

		/// <summary>
		/// Defines the reference inspection properties related to foreign keys for `CppDiet` childrens.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 fits the two relations, Cpp and Diet, that the constructor looks up by
			// these keys.
			IDictionary h = new Hashtable(2);

			h.Add
			(
				"Cpp",
				new RelationInfo
				(
					Factory, 
					typeof(ListCpp),
					typeof(CppDiet), 
					"CppUid",
					"CppUid" 
				)
			);

			h.Add
			(
				"Diet",
				new RelationInfo
				(
					Factory, 
					typeof(ListDiet),
					typeof(CppDiet), 
					"DietUid",
					"DietUid" 
				)
			);


			return h;
		}
		#endregion
		#region Factory Methods

		/// <summary>
		/// Gets the universally unique ID generator.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New primary keys are fresh Guids, matching the Guid.NewGuid default applied in the
			// entity constructor.
			return new NewGuidPkInitializer();
		}
		#endregion
	}
}
