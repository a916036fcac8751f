/*
 * Describes to the Neo data layer how ListMedicationFrequency entities map onto the
 * ListMedicationFrequency table. It covers which columns exist, their CLR and SQL types, sizes and
 * precisions, which are required, and the single link from DescriptionUid to
 * MasterSnomedDescription. The static arrays at the bottom back the list properties, and the
 * per-property switches name the same columns again, so adding or renaming a column means editing
 * the arrays, WriteBasicSchema and every switch in step. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations then links that table to MasterSnomedDescription once both are
 * in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 	public class ListMedicationFrequencyMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a new typed list; a null input gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListMedicationFrequency> newList = new EntityObjectList<ListMedicationFrequency>();
			if(list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(ListMedicationFrequency);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListMedicationFrequency>);
			}
		}

		/// <summary>
		/// This name must stay equal to the literal "ListMedicationFrequency" that WriteRelations
		/// uses to find this table in the DataSet.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListMedicationFrequency";
			}
		}
		
		/// <summary>
		/// Returns the shared static array itself, not a copy, so every caller gets the same
		/// instance; the same holds for the other array properties below.
		/// </summary>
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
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
		/// Returns null for any name; uniqueindexes is empty, so this map declares no unique
		/// indexes to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a one-entry table keyed "Description", the same name held in relations. The
		/// RelationInfo joins MasterSnomedDescription.DescriptionUid to
		/// ListMedicationFrequency.DescriptionUid, matching what GetPropertyRelationInfo returns
		/// for DescriptionUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary hash = new Hashtable(1);
			hash.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationFrequency), "DescriptionUid", "DescriptionUid"));
			return hash;
		}

		/// <summary>
		/// The key column MedicationFrequencyUid is a Guid, which is what this initializer supplies
		/// for new objects.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the nineteen columns in the same order as the columns array. AllowDBNull is set to
		/// true only on optional columns, and the seven left alone are exactly those IsRequired
		/// reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("MedicationFrequencyUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProfessionalInstructions", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientInstructions", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PrescriptionText", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(Int32));
			col = table.Columns.Add("DosesPerDay", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("NumericValue", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("SnomedConceptID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("InstructionsType", typeof(Int16));
			col = table.Columns.Add("DescriptionUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RangeMinValue", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("RangeMaxValue", typeof(Int32));
			col.AllowDBNull = true;
			// Making MedicationFrequencyUid the primary key also makes ADO.NET mark it non-null
			// and unique, on top of the explicit Unique flag above.
			table.PrimaryKey = new DataColumn[] { table.Columns["MedicationFrequencyUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Adds the relation only once per DataSet and only if the parent table is already
			// present. If MasterSnomedDescription joins the DataSet after this runs, this call
			// creates no relation.
			if(table.DataSet.Relations["MasterSnomedDescription*ListMedicationFrequency.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				DataRelation relation = table.DataSet.Relations.Add(
					"MasterSnomedDescription*ListMedicationFrequency.DescriptionUid",
					table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"],
					table.DataSet.Tables["ListMedicationFrequency"].Columns["DescriptionUid"]
				);
				// Rule.None means changing or deleting a parent DescriptionUid does not cascade to
				// ListMedicationFrequency rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Determines if the attribute is a virtual colunm
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// Returns false for every property name.
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Lengths apply only to the VARCHAR columns. Notes, mapped to TEXT, and every non-string
		/// or unknown name return -1; for example "Name" gives 20 and "Notes" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 20;
				case "ProfessionalInstructions":
					return 250;
				case "PatientInstructions":
					return 250;
				case "PrescriptionText":
					return 20;
				case "SnomedConceptID":
					return 50;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns -1 for every name, including the decimal DosesPerDay.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Precision is the digit count of the SQL type given by GetPropertyTypeName: 10 for
		/// INTEGER, 3 for TINYINT and 19 for MONEY. Strings, Guids, dates, the bit column and
		/// unknown names give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "DosesPerDay":
					return 19;
				case "UserDefined":
					return 3;
				case "NumericValue":
					return 10;
				case "InstructionsType":
					return 3;
				case "RangeMinValue":
				case "RangeMaxValue":
					return 10;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Every name, LastModifiedDate included, yields DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException here instead of
		/// returning a default, so callers must pass one of the nineteen mapped columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MedicationFrequencyUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "ProfessionalInstructions":
					return "VARCHAR";
				case "PatientInstructions":
					return "VARCHAR";
				case "PrescriptionText":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "DosesPerDay":
					return "MONEY";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "NumericValue":
					return "INTEGER";
				case "SnomedConceptID":
					return "VARCHAR";
				case "InstructionsType":
					return "TINYINT";
				case "DescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "RangeMinValue":
					return "INTEGER";
				case "RangeMaxValue":
					return "INTEGER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Linear, case-sensitive match against columns, so "name" returns false while "Name"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
				if(s == propName) return true;
			return false;
		}

		/// <summary>
		/// These seven names are the columns left non-nullable in WriteBasicSchema; all other
		/// names, including unknown ones, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MedicationFrequencyUid":
				case "Inactive":
				case "Name":
				case "DisplayOrder":
				case "LastModifiedDate":
				case "UserDefined":
				case "InstructionsType":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// These CLR types match those used for the DataTable columns in WriteBasicSchema; names
		/// outside the map fall through to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MedicationFrequencyUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "ProfessionalInstructions":
					return typeof(string);
				case "PatientInstructions":
					return typeof(string);
				case "PrescriptionText":
					return typeof(string);
				case "DisplayOrder":
					return typeof(Int32);
				case "DosesPerDay":
					return typeof(decimal);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(Int16);
				case "NumericValue":
					return typeof(Int32);
				case "SnomedConceptID":
					return typeof(string);
				case "InstructionsType":
					return typeof(Int16);
				case "DescriptionUid":
					return typeof(Guid);
				case "RangeMinValue":
					return typeof(Int32);
				case "RangeMaxValue":
					return typeof(Int32);
				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only DescriptionUid has a relation. Each call builds a new RelationInfo equal to the one
		/// in GetRelationInfos, and every other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DescriptionUid":
					return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationFrequency), "DescriptionUid", "DescriptionUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, so no property of this map has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
        }
        #region Private Columns and Mapping
        private static readonly string[] pkcolumns = new string[]{
			"MedicationFrequencyUid"
		};
		/// <summary>
		/// Holds the same nineteen names, in the same order, as attributes and as the columns added
		/// in WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{
			"MedicationFrequencyUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"ProfessionalInstructions",
			"PatientInstructions",
			"PrescriptionText",
			"DisplayOrder",
			"DosesPerDay",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"NumericValue",
			"SnomedConceptID",
			"InstructionsType",
			"DescriptionUid",
			"RangeMinValue",
			"RangeMaxValue"
		};
		private static readonly string[] attributes = new string[]{
			"MedicationFrequencyUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"ProfessionalInstructions",
			"PatientInstructions",
			"PrescriptionText",
			"DisplayOrder",
			"DosesPerDay",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"NumericValue",
			"SnomedConceptID",
			"InstructionsType",
			"DescriptionUid",
			"RangeMinValue",
			"RangeMaxValue"
		};
		/// <summary>
		/// The one entry matches the key "Description" used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{
			"Description"
		};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[]{
		};

		/// <summary>
		/// Starts empty and is shared by every instance of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
