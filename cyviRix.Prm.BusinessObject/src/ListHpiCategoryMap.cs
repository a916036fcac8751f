using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Summary for the <see cref="ListHpiCategoryMap"/> class.
	/// This class contains information about how the Neo Framework should map the Neo.Framework.
	/// </summary>
	/// <seealso cref="Neo.Framework.EntityMap" />
	[ExcludeFromCodeCoverage]
	public class ListHpiCategoryMap : EntityMap
	{
		#region Factory methods

		/// <summary>
		/// Creates a new entity list. Used by the framework.
		/// </summary>
		/// <param name="list">List of to initialize the EntityList.</param>
		/// <returns>Newly created entity list.</returns>
		/// ###nodoc###
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is built as the concrete typed list so that the framework receives
			// ListHpiCategory items, not a general entity list.
			var projects = new EntityObjectList<ListHpiCategory>();
			// A null source yields an empty list rather than null, so callers can always enumerate
			// the result.
			if (list != null)
			{
				((EntityObjectCollection<ListHpiCategory>)projects).AddRange(list);
			}
			return projects;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Type of the object described by this entity map.
		/// </summary>
		/// ###nodoc###
		public override Type ObjectType => typeof(ListHpiCategory);

		/// <summary>
		/// Type of the list of the object.
		/// </summary>
		/// ###nodoc###
		public override Type ObjectTypeList => typeof(EntityObjectList<ListHpiCategory>);

		/// <summary>
		/// The name of the entity represented by this map.
		/// </summary>
		/// ###nodoc###
		public override string TableName => "ListHpiCategory";

		/// <summary>Returns the key columns of the map.</summary>
		public override string[] PrimaryKeyColumns => pkcolumns;
		/// <summary>
		/// The single key column must match the primary key that WriteBasicSchema sets and the key
		/// that NewGuidPkInitializer fills.
		/// </summary>
		private static readonly string[] pkcolumns = new[]
		{
			"HpiCategoryUid"
		};

		/// <summary>
		/// Names of the properties in the map.
		/// </summary>
		/// ###nodoc###
		public override string[] Columns => columns;
		/// <summary>
		/// The order and spelling here must stay in step with Attributes, WriteBasicSchema and the
		/// switch cases below, because each name is looked up as a plain string.
		/// </summary>
		private static readonly string[] columns = new[]
		{
			"HpiCategoryUid",
			"ExternalID",
			"Inactive",
			"Name",
			"HpiCategoryTypeUid",
			"NaturalLanguage",
			"AllowImprove",
			"AllowWorsen",
			"AllowUnchange",
			"AllowResolve",
			"PositiveNegative",
			"PositivePrefix",
			"NegativePrefix",
			"BoldFinding",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// Attributes of columns.
		/// </summary>
		/// ###nodoc###
		public override string[] Attributes => attributes;
		/// <summary>
		/// This holds the same names in the same order as Columns; adding a property means adding
		/// it to both arrays.
		/// </summary>
		private static readonly string[] attributes = new[]
		{
			"HpiCategoryUid",
			"ExternalID",
			"Inactive",
			"Name",
			"HpiCategoryTypeUid",
			"NaturalLanguage",
			"AllowImprove",
			"AllowWorsen",
			"AllowUnchange",
			"AllowResolve",
			"PositiveNegative",
			"PositivePrefix",
			"NegativePrefix",
			"BoldFinding",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// Relations available for the map.
		/// </summary>
		/// ###nodoc###
		public override string[] Relations => relations;
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos, or a lookup by that relation
		/// name finds nothing.
		/// </summary>
		private static readonly string[] relations = new[]
		{
			"HpiCategoryType",
			"CppHpiHpiCategory",
			"RelCCSymptomHpiCategoryHpiCategory",
			"VisitHpiHpiCategory"
		};

		/// <summary>
		/// Unique indexes.
		/// </summary>
		/// ###nodoc###
		public override string[] UniqueIndexes => uniqueindexes;
		/// <summary>
		/// An empty array rather than null, so callers can enumerate it without a null check;
		/// GetUniqueIndexColumns still returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// Large properties in the map.
		/// </summary>
		/// ###nodoc###
		public override string[] LargeProperties => largeProperties;
		/// <summary>
		/// The array is empty, which agrees with IsLargeProperty returning false for every
		/// property, Notes included.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];


		/// <summary>
		/// Properties of the extended data for the map.
		/// </summary>
		/// ###nodoc###
		public override StringDictionary ExtendedProperties => extendedProperties;
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Map for class mapping for polymorphic map.
		/// </summary>
		/// ###nodoc###
		/// ###nodoc###
		public override IDictionary<object, Type> ClassMaps => classMaps;
		/// <summary>
		/// Null marks the map as non-polymorphic, which agrees with ClassMapColumn also returning
		/// null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Is this a view only map.
		/// </summary>
		/// ###nodoc###
		public override bool IsView => false;

		/// <summary>
		/// Is this a UDF table map.
		/// </summary>
		/// ###nodoc###
		public override bool IsUDFView => false;

		/// <summary>
		/// Custom update command is associated with this map.
		/// </summary>
		/// ###nodoc###
		public override bool CustomUpdateCommand => false;

		/// <summary>
		/// Tells whether there is a custom insert command associated with this map.
		/// Aso the EntityObject is responsible for updating the data.
		/// </summary>
		/// ###nodoc###
		public override bool CustomInsertCommand => false;

		/// <summary>
		/// Custom delete command is associated with this map.
		/// </summary>
		/// ###nodoc###
		public override bool CustomDeleteCommand => false;

		/// <summary>
		/// Designates whether the colum name should be appended with additional (system) property.
		/// </summary>
		/// ###nodoc###
		public override string DatabaseSuffix => "";

		/// <summary>
		/// Gets the name of the column which identifies the class mapped by this table.
		/// <returns></returns>
		/// </summary>
		/// ###nodoc###
		public override string ClassMapColumn => null;
		#endregion

		#region GetColumnAttributeList Method
		/// <summary>
		/// Returns the list of properties that are to be included when a unique index is to be generated.
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index.</param>
		/// <returns>Array of names of properties that are part of the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so null is returned for every name passed in.
			return null;
		}
		#endregion GetColumnAttributeList Method

		#region Relation definition methods
		/// <summary>
		/// Implementation of GetRelationInfos. Loads static mapping relation associations between
		/// entity object maps in IDictionary object.
		/// </summary>
		/// <returns></returns>
		/// ###nodoc###
		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity of 4 matches the four relations listed in the Relations array.
			IDictionary map = new Hashtable(4);

			// This is the only relation where ListHpiCategory is the child; it follows
			// HpiCategoryTypeUid to the parent type row.
			map.Add("HpiCategoryType", new RelationInfo(Factory, typeof(ListHpiCategoryType), typeof(ListHpiCategory), "HpiCategoryTypeUid", "HpiCategoryTypeUid"));
			// Here and in the next two entries ListHpiCategory is the parent, and Rule.None means
			// that changing or deleting a category does not cascade to child rows.
			map.Add("CppHpiHpiCategory", new RelationInfo(Factory, typeof(ListHpiCategory), typeof(CppHpi), "HpiCategoryUid", "HpiCategoryUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelCCSymptomHpiCategoryHpiCategory", new RelationInfo(Factory, typeof(ListHpiCategory), typeof(RelCCSymptomHpiCategory), "HpiCategoryUid", "HpiCategoryUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("VisitHpiHpiCategory", new RelationInfo(Factory, typeof(ListHpiCategory), typeof(VisitHpi), "HpiCategoryUid", "HpiCategoryUid", System.Data.Rule.None, System.Data.Rule.None));

			return map;
		}
		#endregion

		#region Initialize the primary keys
		/// <summary>
		/// Returns a new instance of the class implementing <see cref="IPkInitializer"/>.
		/// </summary>
		/// <returns>A new instance of a class derived from <see cref="IPkInitializer"/>; <see langword="null"/> if no Pk Initializer is present in the map.</returns>
		/// ###nodoc###
		public override IPkInitializer GetPkInitializer()
		{
			// A new Guid supplies the HpiCategoryUid key for each created row.
			return new NewGuidPkInitializer();
		}
		#endregion

		#region WriteSchemaXml
		/// <summary>
		/// Implementation of WriteBasicSchema. This method writes all the columns,
		/// the PrimaryKey, and all the Keys.
		/// </summary>
		/// <param name="table"></param>
		/// ###nodoc###
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Each column takes its CLR type from GetPropertyType, so a property name missing from
			// that switch falls through to the base lookup.
			System.Data.DataColumn column;
			var propName = "HpiCategoryUid";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			// Marking the key column as unique lets the PrimaryKey assignment at the end reuse it
			// without breaking any constraint.
			column.Unique = true;
			
			propName = "ExternalID";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			// AllowDBNull is set only on the columns that IsRequired reports as optional; the
			// required columns keep the DataColumn default.
			column.AllowDBNull = true;
			
			propName = "Inactive";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "Name";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "HpiCategoryTypeUid";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			// The type link is optional, so a category may exist without a ListHpiCategoryType
			// parent.
			column.AllowDBNull = true;
			
			propName = "NaturalLanguage";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			column.AllowDBNull = true;
			
			propName = "AllowImprove";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "AllowWorsen";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "AllowUnchange";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "AllowResolve";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "PositiveNegative";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "PositivePrefix";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			column.AllowDBNull = true;
			
			propName = "NegativePrefix";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			column.AllowDBNull = true;
			
			propName = "BoldFinding";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "UserDefined";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			
			propName = "Notes";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			column.AllowDBNull = true;
			
			propName = "LastModifiedByUid";
			column = table.Columns.Add(propName, GetPropertyType(propName));
			column.AllowDBNull = true;
			
			propName = "LastModifiedDate";
			column = table.Columns.Add(propName, GetPropertyType(propName));

			// The primary key is set only after every column exists, and it names the same column
			// as pkcolumns.
			table.PrimaryKey = new[]
			{ 
				table.Columns["HpiCategoryUid"] 
			};
		}

		/// <summary>
		/// Implemenation of WriteRelations. Writes all the relations to the Xml document.
		/// </summary>
		/// <param name="table">DataTable in which relations should be added.</param>
		/// ###nodoc###
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only if no relation of that name exists yet and the other
			// table is already in the DataSet; this guard lets the two maps write their schemas in
			// either order without adding a relation twice.
			System.Data.DataRelation relation;
				// ListHpiCategoryType
			if (table.DataSet.Relations["ListHpiCategoryType*ListHpiCategory.HpiCategoryTypeUid"] == null &&
				table.DataSet.Tables.Contains("ListHpiCategoryType"))
			{
				// Parent and child are passed in that order, so ListHpiCategoryType is the parent
				// and this table holds the foreign key.
				relation = table.DataSet.Relations.Add(
					"ListHpiCategoryType*ListHpiCategory.HpiCategoryTypeUid",
					(table.DataSet.Tables["ListHpiCategoryType"].Columns["HpiCategoryTypeUid"]),
					(table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryTypeUid"])
					);
				// Rule.None keeps child rows unchanged when the parent key changes or the parent
				// row is deleted, which matches the RelationInfo entries above.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

				// CppHpi
			if (table.DataSet.Relations["ListHpiCategory*CppHpi.HpiCategoryUid"] == null &&
				table.DataSet.Tables.Contains("CppHpi"))
			{
				relation = table.DataSet.Relations.Add(
					"ListHpiCategory*CppHpi.HpiCategoryUid",
					(table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryUid"]),
					(table.DataSet.Tables["CppHpi"].Columns["HpiCategoryUid"])
					);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

				// RelCCSymptomHpiCategory
			if (table.DataSet.Relations["ListHpiCategory*RelCCSymptomHpiCategory.HpiCategoryUid"] == null &&
				table.DataSet.Tables.Contains("RelCCSymptomHpiCategory"))
			{
				relation = table.DataSet.Relations.Add(
					"ListHpiCategory*RelCCSymptomHpiCategory.HpiCategoryUid",
					(table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryUid"]),
					(table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["HpiCategoryUid"])
					);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

				// VisitHpi
			if (table.DataSet.Relations["ListHpiCategory*VisitHpi.HpiCategoryUid"] == null &&
				table.DataSet.Tables.Contains("VisitHpi"))
			{
				relation = table.DataSet.Relations.Add(
					"ListHpiCategory*VisitHpi.HpiCategoryUid",
					(table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryUid"]),
					(table.DataSet.Tables["VisitHpi"].Columns["HpiCategoryUid"])
					);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion WriteSchemaXml

		#region Property methods
		/// <summary>
		/// Determines whether a given property name is exist or not.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive scan over the 18 column names; a null or unknown
			// name returns false.
			foreach (var c in Columns)
			{
				if (c == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Method that identifies whether the specified column in the table is required or not.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override bool IsRequired(string propName)
		{
			// The required set matches the columns that WriteBasicSchema leaves without
			// AllowDBNull.
			switch (propName)
			{
				case "HpiCategoryUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "AllowImprove":
					return true;
				case "AllowWorsen":
					return true;
				case "AllowUnchange":
					return true;
				case "AllowResolve":
					return true;
				case "PositiveNegative":
					return true;
				case "BoldFinding":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Method to check that a given property is hidden or not. Implemented to support NEO Application
		/// that is not a part of neo-framework.
		/// </summary>
		/// <param name="propName">Property name in the map.</param>
		/// <returns></returns>
		/// ###nodoc###
		public override bool IsHidden(string propName)
		{
			// No property of this map is hidden.
			return false;
		}

		/// <summary>
		/// Is the given column a big text column with size > 4000 bytes
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override bool IsLargeProperty(string propName)
		{
			// Notes is typed TEXT but is still not reported as large, which agrees with the empty
			// largeProperties array.
			return false;
		}

		/// <summary>
		/// Number of characters required to store the data in the column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the VARCHAR columns have a size; every other property, including the TEXT
			// column Notes, returns -1, meaning no limit is given.
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "NaturalLanguage":
					return 100;
				case "PositivePrefix":
					return 50;
				case "NegativePrefix":
					return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Method to get the scale(total number of digits on both side of floating point) of the column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Method to get the precision(total number of digits after floating point) of the column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override int GetPropertyPrecision(string propName)
		{
			// These precision values are returned only for the two integer columns; everything
			// else returns -1.
			switch (propName)
			{
				case "BoldFinding":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the DateTime behavior for a DateTime property.
		/// </summary>
		/// <param name="propName">Name of the DateTime property.</param>
		/// <returns>The DateTime behavior for the property.</returns>
		/// ###nodoc###
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is stored as UTC; every other property, even non-date ones, is
			// reported as UnspecifiedKind.
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Client Type of the column specified.
		/// Gets a Database independent UI specific meta data that is use of C# like Char, DateTime, Blob.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, whereas GetPropertyType defers to the base class for
			// the same name.
			switch (propName)
			{
				case "HpiCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "HpiCategoryTypeUid":
					return "UNIQUEIDENTIFIER";
				case "NaturalLanguage":
					return "VARCHAR";
				case "AllowImprove":
					return "BIT";
				case "AllowWorsen":
					return "BIT";
				case "AllowUnchange":
					return "BIT";
				case "AllowResolve":
					return "BIT";
				case "PositiveNegative":
					return "BIT";
				case "PositivePrefix":
					return "VARCHAR";
				case "NegativePrefix":
					return "VARCHAR";
				case "BoldFinding":
					return "SMALLINT";
				case "UserDefined":
					// TINYINT here is paired with typeof(short) in GetPropertyType, so the CLR
					// type is wider than the stored type.
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Client Type of the column specified.
		/// Gets a Database independent UI specific meta data that is use of C# like Char, DateTime, Blob.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HpiCategoryUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "HpiCategoryTypeUid":
					return typeof(Guid);
				case "NaturalLanguage":
					return typeof(string);
				case "AllowImprove":
					return typeof(bool);
				case "AllowWorsen":
					return typeof(bool);
				case "AllowUnchange":
					return typeof(bool);
				case "AllowResolve":
					return typeof(bool);
				case "PositiveNegative":
					return typeof(bool);
				case "PositivePrefix":
					return typeof(string);
				case "NegativePrefix":
					return typeof(string);
				case "BoldFinding":
					return typeof(short);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// RelationInfo for the relation property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column links to a relation; any other name returns null.
			switch (propName)
			{
				case "HpiCategoryTypeUid":
					return new RelationInfo(Factory, typeof(ListHpiCategoryType), typeof(ListHpiCategory), "HpiCategoryTypeUid", "HpiCategoryTypeUid");

			}
			return null;
		}

		/// <summary>
		/// Method to get the xml node name for the column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// ###nodoc###
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every property name throws, so this map supplies no XML node names.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion Property methods

	}
}
