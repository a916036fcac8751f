/*
 * Describes to the entity-mapping framework how ListMedicationBRIRIRENReason objects map onto the
 * table of the same name: columns, key, CLR and database types, sizes, required flags and two
 * relations. Static arrays hold the column, attribute and relation names that every instance of
 * the map shares. The per-property lookup methods switch on the exact property name and fall back
 * to a default (false, -1, null, the base result, or an exception). WriteBasicSchema builds the
 * DataTable columns and primary key, and WriteRelations then reads table.DataSet, so it needs the
 * table to already belong to a DataSet.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMedicationBRIRIRENReasonMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var newList = new EntityObjectList<ListMedicationBRIRIRENReason>();
			if (list != null) newList.AddRange(list);
			return newList;
		}
		public override Type ObjectType { get { return typeof(ListMedicationBRIRIRENReason); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListMedicationBRIRIRENReason>); } }
		public override string TableName { get { return "ListMedicationBRIRIRENReason"; } }
		/// <summary>
		/// The single key column; WriteBasicSchema also marks it unique and makes it the DataTable
		/// primary key.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "MedicationBRIRIRENReasonUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// No unique indexes are declared, so UniqueIndexes is empty and GetUniqueIndexColumns
		/// returns null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] { };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Static, so anything added through ExtendedProperties is seen by every instance of this
		/// map.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Keys match the names in the relations array. The first entry makes
		/// MasterSnomedDescription the parent on DescriptionUid. The second makes this type the
		/// parent of MedicationSIG on MedicationBRIRIRENReasonUid, with Rule.None for update and
		/// delete so changes do not cascade.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new System.Collections.Hashtable(2);
			dict.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationBRIRIRENReason), "DescriptionUid", "DescriptionUid"));
			dict.Add("MedicationSIGMedicationBRIRIRENReason", new RelationInfo(Factory, typeof(ListMedicationBRIRIRENReason), typeof(MedicationSIG), "MedicationBRIRIRENReasonUid", "MedicationBRIRIRENReasonUid", Rule.None, Rule.None));
			return dict;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// columns and attributes hold the same ten names in the same order. A new name added here
		/// also needs cases in the property switches below, or it gets their default.
		/// </summary>
		static readonly string[] columns = new string[] { "MedicationBRIRIRENReasonUid", "ExternalID", "Inactive", "Name", "Notes", "SnomedConceptID", "DescriptionUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		static readonly string[] attributes = new string[] { "MedicationBRIRIRENReasonUid", "ExternalID", "Inactive", "Name", "Notes", "SnomedConceptID", "DescriptionUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		static readonly string[] relations = new string[] { "Description", "MedicationSIGMedicationBRIRIRENReason"};
		static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// A null value means no class-map subtypes; ClassMapColumn is null as well.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Columns are added in the same order as the columns array. Columns left without an
		/// explicit AllowDBNull keep the DataColumn default, so required-ness is reported through
		/// IsRequired rather than enforced here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
				col = table.Columns.Add("MedicationBRIRIRENReasonUid", typeof(System.Guid));
				col.Unique = true;
				col = table.Columns.Add("ExternalID", typeof(string));
				col.AllowDBNull = true;
				col = table.Columns.Add("Inactive", typeof(bool));
				col = table.Columns.Add("Name", typeof(string));
				col = table.Columns.Add("Notes", typeof(string));
				col.AllowDBNull = true;
				col = table.Columns.Add("SnomedConceptID", typeof(string));
				col.AllowDBNull = true;
				col = table.Columns.Add("DescriptionUid", typeof(System.Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				col = table.Columns.Add("UserDefined", typeof(short));

			// Set after all columns exist. Besides uniqueness, this also makes the key column
			// reject DBNull.
			table.PrimaryKey = new DataColumn[] { table.Columns["MedicationBRIRIRENReasonUid"] };
		}
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Checking the relation name first lets repeated calls, or a relation already added
			// from the other table's side, pass without a duplicate-name error. The step is
			// skipped while MasterSnomedDescription is not yet in the DataSet.
			if (table.DataSet.Relations["MasterSnomedDescription*ListMedicationBRIRIRENReason.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				rel = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationBRIRIRENReason.DescriptionUid",
					table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"],
					table.DataSet.Tables["ListMedicationBRIRIRENReason"].Columns["DescriptionUid"]);
				// With Rule.None, changing or deleting a parent description leaves child
				// DescriptionUid values untouched.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here this table is the parent and MedicationSIG rows hold the reference.
			if (table.DataSet.Relations["ListMedicationBRIRIRENReason*MedicationSIG.MedicationBRIRIRENReasonUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				rel = table.DataSet.Relations.Add("ListMedicationBRIRIRENReason*MedicationSIG.MedicationBRIRIRENReasonUid",
					table.DataSet.Tables["ListMedicationBRIRIRENReason"].Columns["MedicationBRIRIRENReasonUid"],
					table.DataSet.Tables["MedicationSIG"].Columns["MedicationBRIRIRENReasonUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		public override bool HasColumn(string propName)
		{
			// The comparison is a linear, case-sensitive ==, so "name" returns false while "Name"
			// returns true.
			foreach (string col in columns) if (col == propName) return true;
			return false;
		}

		/// <summary>
		/// The five names returning true are exactly the columns WriteBasicSchema leaves without
		/// AllowDBNull. Unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
		case "MedicationBRIRIRENReasonUid":
			return true;
		case "Inactive":
			return true;
		case "Name":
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
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Only the three VARCHAR columns have a size. -1 means no size is given, which covers
		/// Notes (TEXT) and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
		case "ExternalID":
			return 25;
		case "Name":
			return 50;
		case "SnomedConceptID":
			return 50;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// UserDefined is the only property with a precision: 3, the digit count of a TINYINT (0 to
		/// 255).
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
		case "UserDefined":
			return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is the only property treated as UTC; all others get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
		case "LastModifiedDate":
			return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
		case "MedicationBRIRIRENReasonUid":
			return "UNIQUEIDENTIFIER";
		case "ExternalID":
			return "VARCHAR";
		case "Inactive":
			return "BIT";
		case "Name":
			return "VARCHAR";
		case "Notes":
			return "TEXT";
		case "SnomedConceptID":
			return "VARCHAR";
		case "DescriptionUid":
			return "UNIQUEIDENTIFIER";
		case "LastModifiedByUid":
			return "UNIQUEIDENTIFIER";
		case "LastModifiedDate":
			return "DATETIME";
		case "UserDefined":
			return "TINYINT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}

		}
		/// <summary>
		/// UserDefined surfaces as short although its database type is TINYINT. Unknown names defer
		/// to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
		case "MedicationBRIRIRENReasonUid":
			return typeof(System.Guid);
		case "ExternalID":
			return typeof(string);
		case "Inactive":
			return typeof(bool);
		case "Name":
			return typeof(string);
		case "Notes":
			return typeof(string);
		case "SnomedConceptID":
			return typeof(string);
		case "DescriptionUid":
			return typeof(System.Guid);
		case "LastModifiedByUid":
			return typeof(System.Guid);
		case "LastModifiedDate":
			return typeof(DateTime);
		case "UserDefined":
			return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}

		}

		/// <summary>
		/// Only the foreign key DescriptionUid maps to a relation, built with the same arguments as
		/// the "Description" entry in GetRelationInfos. Each call returns a new RelationInfo.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
		case "DescriptionUid":
			return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationBRIRIRENReason), "DescriptionUid", "DescriptionUid");
				default:
				return null;
			}
		}
		/// <summary>
		/// Throws for every name, so no property of this type has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}


	}
}
