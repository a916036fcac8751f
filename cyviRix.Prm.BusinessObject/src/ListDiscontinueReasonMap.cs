/*
 * Describes the ListDiscontinueReason table to the framework: its key, columns, relations, sizes,
 * .NET types and SQL type names, and how to build an in-memory DataTable for it. The static arrays
 * are shared by all instances and must stay in step with the switch statements and with the entity
 * class's properties. A column added in one place but not the others would be missing from
 * HasColumn, GetPropertyType or the schema. WriteBasicSchema creates the columns and key.
 * WriteRelations then links the table to MasterSnomedDescription and MedicationSIG when those
 * tables are in the same DataSet.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data.SqlTypes;
	using System.Data.SqlClient;

	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDiscontinueReasonMap : EntityMap
	{
		/// <summary>
		/// This array has one entry, which is why the factory passes keys as one-element arrays.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"DiscontinueReasonUid"};
		/// <summary>
		/// columns and attributes list the same ten names in the same order; HasColumn searches
		/// only columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"DiscontinueReasonUid", "ExternalID", "Inactive", "Name", "Notes", "SnomedConceptID", "DescriptionUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
    	private static readonly string[] attributes = new string[] {"DiscontinueReasonUid", "ExternalID", "Inactive", "Name", "Notes", "SnomedConceptID", "DescriptionUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] relations = new string[] {"Description", "MedicationSIGDiscontinueReason"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// null, consistent with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;


		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<ListDiscontinueReason> newList = new EntityObjectList<ListDiscontinueReason>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
		}

		public override Type ObjectType
		{
			get{ return typeof(ListDiscontinueReason); }
		}

		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<ListDiscontinueReason>); }
		}

		public override string TableName
		{
			get{ return "ListDiscontinueReason"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get{ return columns; }
		}

		public override string[] Attributes
		{
			get{ return attributes; }
		}

		public override string[] Relations
		{
			get{ return relations; }
		}

		public override string[] LargeProperties
		{
			get{ return largeProperties; }
		}

        public override IDictionary<object, Type> ClassMaps
        {
            get{ return classMaps; }
        }

		public override bool IsView
		{
			get{ return false; }
		}

		public override bool IsUDFView
		{
			get{ return false; }
		}

		public override bool CustomUpdateCommand
		{
			get{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get{ return false; }
		}

		public override string DatabaseSuffix
		{
			get{ return "";}
		}

		public override string ClassMapColumn
		{
			get{ return null; }
		}

		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		
		/// <summary>
		/// Returns null for every name, in line with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
		    return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// Two entries. In Description, MasterSnomedDescription is the parent and this table
			// the child, joined on DescriptionUid. In MedicationSIGDiscontinueReason, this table
			// is the parent of MedicationSIG rows on DiscontinueReasonUid, with Rule.None for
			// update and delete.
			IDictionary relInfo = new System.Collections.Hashtable(2);
			relInfo.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListDiscontinueReason), "DescriptionUid", "DescriptionUid"));
			relInfo.Add("MedicationSIGDiscontinueReason", new RelationInfo(Factory, typeof(ListDiscontinueReason), typeof(MedicationSIG), "DiscontinueReasonUid", "DiscontinueReasonUid", Rule.None, Rule.None));
			return relInfo;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn = table.Columns.Add("DiscontinueReasonUid", typeof(System.Guid));
			// The key column is made unique here and, once it becomes the PrimaryKey below, also
			// non-null.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("Notes", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SnomedConceptID", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			dataColumn = table.Columns.Add("UserDefined", typeof(short));

			// Setting keys is optional, but is best practice - thus we do do it
			
			table.PrimaryKey = new DataColumn[] {table.Columns["DiscontinueReasonUid"]};

		}

		protected override void WriteRelations(DataTable table) 
		{
			DataRelation relation;

			// Each relation is added only if no relation with that name exists yet and the other
			// table is already in the DataSet. This lets the method run for either table in any
			// order without duplicating a relation or failing on a missing table. Relation names
			// follow the pattern Parent*Child.Column.
			if(table.DataSet.Relations["MasterSnomedDescription*ListDiscontinueReason.DescriptionUid"] == null
				&& table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListDiscontinueReason.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListDiscontinueReason"].Columns["DescriptionUid"]);
				// With Rule.None, updating or deleting a parent row takes no action on the related
				// child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListDiscontinueReason*MedicationSIG.DiscontinueReasonUid"] == null
				&& table.DataSet.Tables.Contains("MedicationSIG"))
			{
				relation = table.DataSet.Relations.Add("ListDiscontinueReason*MedicationSIG.DiscontinueReasonUid", table.DataSet.Tables["ListDiscontinueReason"].Columns["DiscontinueReasonUid"], table.DataSet.Tables["MedicationSIG"].Columns["DiscontinueReasonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match over the ten column names, so a relation name such as
			// Description returns false.
			foreach(string col in columns)
			{
				if(col == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
			// The key, Inactive, Name, LastModifiedDate and UserDefined are required; every other
			// name, known or not, falls to the default and returns false.
			case "DiscontinueReasonUid"	:
				return true;
			case "Inactive"	:
				return true;
			case "Name"	:
				return true;
			case "LastModifiedDate"	:
				return true;
			case "UserDefined"	:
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are given only for the VARCHAR columns: 25 for ExternalID and 50 for Name and
			// SnomedConceptID. Every other name, including Notes, gets -1.
			switch(propName)
			{
			case "ExternalID"	:
				return 25;
			case "Name"	:
				return 50;
			case "SnomedConceptID"	:
				return 50;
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
			// UserDefined maps to TINYINT, whose values from 0 to 255 fit in three digits, while
			// the .NET side holds it as short.
			case "UserDefined"	:
				return 3;
			default:
				return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			case "LastModifiedDate"	:
				// Matches the entity, which stores LastModifiedDate in UTC and converts it to
				// local time on read.
				return DateTimeBehavior.Utc;
				default:
				return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{			
			case "DiscontinueReasonUid"	:
				return "UNIQUEIDENTIFIER";
			case "ExternalID"	:
				return "VARCHAR";
			case "Inactive"	:
				return "BIT";
			case "Name"	:
				return "VARCHAR";
			case "Notes"	:
				return "TEXT";
			case "SnomedConceptID"	:
				return "VARCHAR";
			case "DescriptionUid"	:
				return "UNIQUEIDENTIFIER";
			case "LastModifiedByUid"	:
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate"	:
				return "DATETIME";
			case "UserDefined"	:
				return "TINYINT";
			default:
				// Unknown names throw here, whereas GetPropertyType passes them to the base class.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{			
			case "DiscontinueReasonUid"	:
				return typeof(System.Guid);
			case "ExternalID"	:
				return typeof(string);
			case "Inactive"	:
				return typeof(bool);
			case "Name"	:
				return typeof(string);
			case "Notes"	:
				return typeof(string);
			case "SnomedConceptID"	:
				return typeof(string);
			case "DescriptionUid"	:
				return typeof(System.Guid);
			case "LastModifiedByUid"	:
				return typeof(System.Guid);
			case "LastModifiedDate"	:
				return typeof(System.DateTime);
			case "UserDefined"	:
				return typeof(System.Int16);
			default:
				return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			case "DescriptionUid":
				// Only DescriptionUid has relation info. Each call builds a new RelationInfo with
				// the same arguments as the Description entry in GetRelationInfos.
				return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListDiscontinueReason), "DescriptionUid", "DescriptionUid");
				default:
				return null;
			}

		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			default:
				// Every name throws, since no property here has an XML root name.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591
