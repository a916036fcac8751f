using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <para>Represents a strongly typed EntityMap type to use with ListMedicationCategory objects.</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationCategoryMap: EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var newList = new EntityObjectList<ListMedicationCategory>();
			// A null source gives an empty list instead of an exception.
			if(list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}

		/// <summary>
		/// <para>Returns the type of the underlying entity object.</para>
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ListMedicationCategory);
			}
		}

		/// <summary>
		/// <para>Returns the type of IEntityObjectList to use.</para>
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListMedicationCategory>);
			}
		}

		/// <summary>
		/// <para>Returns the name of the database table that the underlying entity object maps to.</para>
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListMedicationCategory";
			}
		}

		/// <summary>
		/// These arrays are static and returned without copying, so a caller that changes them
		/// changes the metadata for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MedicationCategoryUid"};
		/// <summary>
		/// <para>Returns the names of Primary Key column names.</para>
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// The order and names here must match the property switches and the columns added in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[]{"MedicationCategoryUid", "ExternalID", "Inactive", "Name", "Notes", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// <para>Returns all the column names that the EntityObject is mapped to.</para>
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[]{"MedicationCategoryUid", "ExternalID", "Inactive", "Name", "Notes", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// <para>Returns all the property names in the underlying data object.</para>
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[]{"MedicationSIGMedicationCategory"};
		/// <summary>
		/// <para>Returns all the relation names in the data object for all the related data tables.</para>
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// <para>Returns the names of the columns that should be checked in the where clause of the update command to prevent lost-updates. An empty array means all columns should be checked.</para>
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every index name, which is consistent with UniqueIndexes being
			// empty.
			return null;
		}
		
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// <para>Returns the names of large properties like XML and BLObs that are not immediately loaded as part of the Data Object.</para>
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// <para>Returns a dictionary of extended properties.</para>
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// <para>Returns a dictionary of mapped Classes.</para>
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// <para>Returns the Meta data for a given relation.</para>
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(1);
			// Links ListMedicationCategory.MedicationCategoryUid to
			// MedicationSIG.MedicationCategoryUid with no cascading rules; the key must match the
			// name used in the entity constructor.
			relationInfos.Add("MedicationSIGMedicationCategory", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMedicationCategory), typeof(MedicationSIG), "MedicationCategoryUid", "MedicationCategoryUid", Rule.None, Rule.None));
			return relationInfos;
		 }

		/// <summary>
		/// <para>Returns the Meta data for Primary Keys.</para>
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from a fresh Guid, the same way the entity constructor fills
			// MedicationCategoryUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// <para>Returns true if this is a view false otherwise.</para>
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// <para>Returns true if there exists a Custom Update command for the data object false otherwise.</para>
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// <para>Returns true if there exists a Custom Insert command for the data object false otherwise.</para>
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// <para>Returns true if there exists a Custom Delete command for the data object false otherwise.</para>
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// <para>Returns true if this is a view false otherwise.</para>
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// <para>Returns the database Suffix.</para>
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// <para>Returns the discriminator column name in case of View based inheritance.</para>
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			
			DataColumn col;
			
			col = table.Columns.Add("MedicationCategoryUid", typeof(System.Guid));
			// Columns without AllowDBNull set keep the ADO.NET default, which allows nulls;
			// "required" is enforced through IsRequired and IsComplete, not by the DataTable.
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(System.Boolean));

			col = table.Columns.Add("Name", typeof(System.String));

			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			// Setting the primary key also makes the column unique and non-null in the DataTable.
			table.PrimaryKey = new DataColumn [] {table.Columns["MedicationCategoryUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, and only when the MedicationSIG table
			// is already loaded. Otherwise it is skipped, and a later call after that table is
			// added creates it.
			if (table.DataSet.Relations["ListMedicationCategory*MedicationSIG.MedicationCategoryUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListMedicationCategory*MedicationSIG.MedicationCategoryUid", table.DataSet.Tables["ListMedicationCategory"].Columns["MedicationCategoryUid"], table.DataSet.Tables["MedicationSIG"].Columns["MedicationCategoryUid"]);
				// The constraint rules are set to None so that deleting or rekeying a category
				// neither cascades to nor clears the dosage instruction rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach(string columnName in columns)
			{
				if (columnName == propName) return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MedicationCategoryUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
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
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Example: Name is limited to 20 characters and ExternalID to 25; -1 means no limit is
		/// declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 20;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					// UserDefined is held as Int16 but declared TINYINT with precision 3, so
					// values must stay within 0 to 255 to be stored.
					return 3;
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every property other than LastModifiedDate reports DateOnly; this matters only for
			// date columns, and LastModifiedDate is the only one in this table.
			if(propName == "LastModifiedDate")
            		return Neo.Core.DateTimeBehavior.Utc;
            	else
	            	return Neo.Core.DateTimeBehavior.DateOnly;
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MedicationCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
					// Unlike GetPropertyType, this throws for unknown names instead of deferring
					// to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MedicationCategoryUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
