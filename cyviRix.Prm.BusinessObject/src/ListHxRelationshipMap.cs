/*
 * Maps ListHxRelationship entities onto the ListHxRelationship table for the Neo object-relational
 * layer: its column list, primary key, .NET and SQL types, size and precision limits, required
 * flags and five relations. The seventeen column names recur in the static arrays,
 * WriteBasicSchema and both type switches. The five relation names recur in relations,
 * GetRelationInfos and WriteRelations. A change must therefore be made in each of those places.
 * All lookup data is static, so every map instance answers alike. WriteBasicSchema builds a
 * DataTable's columns and key, and WriteRelations then links that table to whichever related
 * tables its DataSet already holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListHxRelationshipMap : EntityMap
	{
		#region Public Methods and Operators

		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eos = new EntityObjectList<ListHxRelationship>();
			if (list != null)
				eos.AddRange(list);
			return eos;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Static, so one dictionary is shared by every instance of this map, and anything added to
		/// it through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#endregion
		#region Constructors and Destructors

		public ListHxRelationshipMap()
		{
		}

		#endregion

		#region Fields

		/// <summary>
		/// The getters return these same array instances, so a change a caller makes to one is
		/// visible through every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new[] { "HxRelationshipUid" };
		/// <summary>
		/// columns and attributes hold the same seventeen names in the same order, which is also
		/// the order WriteBasicSchema adds them in; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new[] { "HxRelationshipUid", "DegreeRelatedUid", "ExternalID", "Name", "Notes", "AllowMaternalPaternal", "AllowMultipleUsage", "SnomedConceptID", "DescriptionUid", "MaternalSnomedConceptID", "MaternalDescriptionUid", "PaternalSnomedConceptID", "PaternalDescriptionUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new[] { "HxRelationshipUid", "DegreeRelatedUid", "ExternalID", "Name", "Notes", "AllowMaternalPaternal", "AllowMultipleUsage", "SnomedConceptID", "DescriptionUid", "MaternalSnomedConceptID", "MaternalDescriptionUid", "PaternalSnomedConceptID", "PaternalDescriptionUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name is a key registered by GetRelationInfos. In the first four this entity holds
		/// the foreign key, while in the last one PatientFamilyHistory rows point at this entity.
		/// </summary>
		private static readonly string[] relations = new[] { "DegreeRelated", "Description", "MaternalDescription", "PaternalDescription", "PatientFamilyHistoryHxRelationship" };
		/// <summary>
		/// Empty, which matches GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };

		#endregion

		#region Public Properties

		public override Type ObjectType
		{
			get
			{
				return typeof(ListHxRelationship);
			}
		}


		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListHxRelationship>);
			}
		}


		public override string TableName
		{
			get
			{
				return "ListHxRelationship";
			}
		}


		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}


		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}


		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}


		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}


		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}


		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}


		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}


		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}


		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}


		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}


		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}


		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}


		/// <summary>
		/// Returns null for any name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Builds the relation table keyed by the names in relations, and capacity 5 matches the
		/// five entries. In each RelationInfo the first type and column are the parent side and the
		/// second type and column are the child side. For MaternalDescription, for example, a
		/// MasterSnomedDescription row's DescriptionUid is matched against this entity's
		/// MaternalDescriptionUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary h = new Hashtable(5);
			h.Add("DegreeRelated", new RelationInfo(Factory, typeof(ListDegreeRelated), typeof(ListHxRelationship), "DegreeRelatedUid", "DegreeRelatedUid"));
			h.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid", "DescriptionUid"));
			h.Add("MaternalDescription", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid", "MaternalDescriptionUid"));
			h.Add("PaternalDescription", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid", "PaternalDescriptionUid"));
			// Here this entity is the parent: PatientFamilyHistory rows carry HxRelationshipUid,
			// and both the update and delete rules are None.
			h.Add("PatientFamilyHistoryHxRelationship", new RelationInfo(Factory, typeof(ListHxRelationship), typeof(PatientFamilyHistory), "HxRelationshipUid", "HxRelationshipUid", Rule.None, Rule.None));
			return h;
		}


		/// <summary>
		/// Keys are Guid values, matching the UNIQUEIDENTIFIER type of HxRelationshipUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Column order and types mirror columns and GetPropertyType. UserDefined is a short here
		/// although its SQL type is TINYINT, whose whole range of 0 to 255 a short holds.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Unique is set explicitly, and the PrimaryKey assignment at the end also makes this
			// column unique and non-null in the DataTable.
			column = table.Columns.Add("HxRelationshipUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("DegreeRelatedUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("AllowMaternalPaternal", typeof(bool));

			column = table.Columns.Add("AllowMultipleUsage", typeof(bool));

			column = table.Columns.Add("SnomedConceptID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MaternalSnomedConceptID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("MaternalDescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("PaternalSnomedConceptID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("PaternalDescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("UserDefined", typeof(short));

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The key is set only after every column exists, because it looks the column up by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["HxRelationshipUid"] };
		}


		/// <summary>
		/// Requires table to belong to a DataSet, since every step reads table.DataSet. Each
		/// relation is named "Parent*Child.ChildColumn" and is added only when no relation of that
		/// name exists yet and the table on the other side is present. As a result, calling this
		/// again, or before the related table is loaded, neither adds a duplicate name nor looks up
		/// a missing table.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if (table.DataSet.Relations["ListDegreeRelated*ListHxRelationship.DegreeRelatedUid"] == null && table.DataSet.Tables.Contains("ListDegreeRelated"))
			{
				relation = table.DataSet.Relations.Add("ListDegreeRelated*ListHxRelationship.DegreeRelatedUid", table.DataSet.Tables["ListDegreeRelated"].Columns["DegreeRelatedUid"], table.DataSet.Tables["ListHxRelationship"].Columns["DegreeRelatedUid"]);
				// Deleting a ListDegreeRelated row sets DegreeRelatedUid to null in the matching
				// rows here, which works because that column allows nulls.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			// The three SNOMED relations all use DescriptionUid as the parent column but different
			// child columns, so each needs its own name. None of them acts on child rows when a
			// description row is updated or deleted.
			if (table.DataSet.Relations["MasterSnomedDescription*ListHxRelationship.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListHxRelationship.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListHxRelationship"].Columns["DescriptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["MasterSnomedDescription*ListHxRelationship.MaternalDescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListHxRelationship.MaternalDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListHxRelationship"].Columns["MaternalDescriptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["MasterSnomedDescription*ListHxRelationship.PaternalDescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListHxRelationship.PaternalDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListHxRelationship"].Columns["PaternalDescriptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// In this relation the table here is the parent, and only the PatientFamilyHistory
			// table is checked for presence.
			if (table.DataSet.Relations["ListHxRelationship*PatientFamilyHistory.HxRelationshipUid"] == null && table.DataSet.Tables.Contains("PatientFamilyHistory"))
			{
				relation = table.DataSet.Relations.Add("ListHxRelationship*PatientFamilyHistory.HxRelationshipUid", table.DataSet.Tables["ListHxRelationship"].Columns["HxRelationshipUid"], table.DataSet.Tables["PatientFamilyHistory"].Columns["HxRelationshipUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// Ordinal, case-sensitive scan of columns: "Name" returns true, while "name" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}


		/// <summary>
		/// Seven properties are required. All others, including the four foreign-key columns and
		/// LastModifiedByUid, are optional, in line with the columns WriteBasicSchema marks
		/// AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "HxRelationshipUid":
					return true;
				case "Name":
					return true;
				case "AllowMaternalPaternal":
					return true;
				case "AllowMultipleUsage":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}


		public override bool IsHidden(string propName)
		{
			return false;
		}


		public override bool IsLargeProperty(string propName)
		{
			return false;
		}


		/// <summary>
		/// Limits apply only to the five VARCHAR properties; -1 is returned for every other name,
		/// including Notes (TEXT) and any unknown name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "SnomedConceptID":
					return 50;
				case "MaternalSnomedConceptID":
					return 50;
				case "PaternalSnomedConceptID":
					return 50;
				default:
					return -1;
			}
		}


		public override int GetPropertyScale(string propName)
		{
			return -1;
		}


		/// <summary>
		/// UserDefined gets precision 3, the digit count of the TINYINT maximum 255; every other
		/// name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "UserDefined")
				return 3;
			else
				return -1;
		}


		/// <summary>
		/// Both branches return None, so every property reports None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return Neo.Core.DateTimeBehavior.None;
			else
				return Neo.Core.DateTimeBehavior.None;
		}


		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "HxRelationshipUid":
					return "UNIQUEIDENTIFIER";
				case "DegreeRelatedUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "AllowMaternalPaternal":
					return "BIT";
				case "AllowMultipleUsage":
					return "BIT";
				case "SnomedConceptID":
					return "VARCHAR";
				case "DescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "MaternalSnomedConceptID":
					return "VARCHAR";
				case "MaternalDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "PaternalSnomedConceptID":
					return "VARCHAR";
				case "PaternalDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}


		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "HxRelationshipUid":
					return typeof(System.Guid);
				case "DegreeRelatedUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "AllowMaternalPaternal":
					return typeof(bool);
				case "AllowMultipleUsage":
					return typeof(bool);
				case "SnomedConceptID":
					return typeof(string);
				case "DescriptionUid":
					return typeof(System.Guid);
				case "MaternalSnomedConceptID":
					return typeof(string);
				case "MaternalDescriptionUid":
					return typeof(System.Guid);
				case "PaternalSnomedConceptID":
					return typeof(string);
				case "PaternalDescriptionUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(short);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}


		/// <summary>
		/// Only the four foreign-key columns resolve to a relation, built with the same arguments
		/// as in GetRelationInfos. Any other name, HxRelationshipUid included, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "DegreeRelatedUid")
				return new RelationInfo(Factory, typeof(ListDegreeRelated), typeof(ListHxRelationship), "DegreeRelatedUid", "DegreeRelatedUid");
			if (propName == "DescriptionUid")
				return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid", "DescriptionUid");
			if (propName == "MaternalDescriptionUid")
				return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid", "MaternalDescriptionUid");
			if (propName == "PaternalDescriptionUid")
				return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid", "PaternalDescriptionUid");
			return null;
		}


		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
}
