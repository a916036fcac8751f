// This file was generated
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

    

    /// <summary>
    /// Metadata for the read-only ViewFindUserDefinedControl view. It supplies the table and column
    /// names, the column types on both the CLR and SQL side, sizes, and which columns are required.
    /// IsView is true, and there are no relations, unique indexes or large properties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindUserDefinedControlMap : EntityMap
    {
		/// <summary>
		/// Builds a fresh typed list on each call. A null input gives an empty list rather than
		/// null, so callers can enumerate the result without checking it.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ViewFindUserDefinedControl> eolist = new EntityObjectList<ViewFindUserDefinedControl>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType
        {
			get { return typeof(ViewFindUserDefinedControl); }
		}

		public override Type ObjectTypeList
        {
			get { return typeof(EntityObjectList<ViewFindUserDefinedControl>); }
		}

		/// <summary>
		/// A single-column key. It must name the same column that WriteBasicSchema sets as the
		/// DataTable primary key.
		/// </summary>
		private static readonly String[] pkcolumns = { "UserDefinedControlUid" };
		public override String TableName { get { return "ViewFindUserDefinedControl"; } }
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Eleven column names, in the same order WriteBasicSchema adds them. HasColumn searches
        /// this array, so a name missing here reads as absent even if the schema has it.
        /// </summary>
        private static readonly String[] columns = { "UserDefinedControlUid", "Name", "ExternalID", "Notes", "Inactive", "Label", "UserDefinedControlGroupUid", "SortOrder", "UserDefined", "ControlTypeUid", "ControlType" };
		public override String[] Columns { get { return columns; } }
		/// <summary>
		/// Holds the same eleven names as the columns array. If a column is added, both arrays and
		/// every switch below must be edited together.
		/// </summary>
		private static readonly String[] attributes = { "UserDefinedControlUid", "Name", "ExternalID", "Notes", "Inactive", "Label", "UserDefinedControlGroupUid", "SortOrder", "UserDefined", "ControlTypeUid", "ControlType" };
		public override String[] Attributes { get { return attributes; } }
		/// <summary>
		/// The relations array is empty, and GetRelationInfos and GetPropertyRelationInfo agree
		/// with it by returning an empty table and null.
		/// </summary>
		private static readonly String[] relations = { };
		public override String[] Relations { get { return relations; } }
        private static readonly String[] largeProperties = { };
        public override String[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Null rather than an empty dictionary. Together with the null ClassMapColumn, nothing
		/// here maps rows to subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// The map is flagged as a view, and it asks for no custom insert, update or delete
		/// commands.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override Boolean CustomUpdateCommand { get { return false; } }
		public override Boolean CustomInsertCommand { get { return false; } }
		public override Boolean CustomDeleteCommand { get { return false; } }

		public override String DatabaseSuffix { get { return ""; } }

		public override String ClassMapColumn { get { return null; } }

		
		private static readonly String[] uniqueindexes = { };
		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any index name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
			return null;
		}

		/// <summary>
		/// One static instance shared by every ViewFindUserDefinedControlMap. Any entry a caller
		/// adds through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
        {
			IDictionary relationinfos = new Hashtable(0);
			return relationinfos;
		}

		/// <summary>
		/// Creates a new NewGuidPkInitializer on every call instead of caching one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
		}

		

		/// <summary>
		/// Builds the in-memory table from the columns array. AllowDBNull is set explicitly only on
		/// the five columns that IsRequired reports as false; the other six are the required ones.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column = null;
            
			// The uniqueness flag here comes before the primary key is set below. The key lookup
			// finds this column by the exact name added here.
			column = table.Columns.Add("UserDefinedControlUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Label", typeof(System.String));
			column = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SortOrder", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("ControlTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ControlType", typeof(System.String));
			// Columns["UserDefinedControlUid"] depends on the name matching the Add call above. A
			// mismatch would put null into the key array.
			table.PrimaryKey = new DataColumn[] { table.Columns["UserDefinedControlUid"] };

		}

		/// <summary>
		/// A linear, case-sensitive scan of the columns array. For example, "name" returns false
		/// while "Name" returns true, and a null name matches nothing.
		/// </summary>
		public override Boolean HasColumn(String propName)
        {
			foreach (String column in columns)
            {
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Six names are required: the key, Name, Inactive, Label, UserDefined and ControlType. Any
		/// other string, including an unknown one, gives false.
		/// </summary>
		public override Boolean IsRequired(String propName)
        {
			switch (propName)
            {
				case "UserDefinedControlUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "Label":
					return true;
				case "UserDefined":
					return true;
				case "ControlType":
					return true;
				default:
					return false;
			}
		}
		public override Boolean IsHidden(String propName)
        {
			switch (propName)
            {
				default:
					return false;
			}
		}

		public override Boolean IsLargeProperty(String propName)
        {
			switch (propName)
            {
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the four VARCHAR columns have a length; for example, "Label" gives 255. Notes
		/// (TEXT), the numeric columns and unknown names give -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(String propName)
        {
			switch (propName)
            {
				case "Name":
					return 100;
				case "ExternalID":
					return 25;
				case "Label":
					return 255;
				case "ControlType":
					return 100;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Scale is -1 for every name, because no column here is a decimal type.
		/// </summary>
		public override Int32 GetPropertyScale(String propName)
        {
			switch (propName)
            {
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only SortOrder and UserDefined carry a precision, 10 and 3. These are the digit counts
		/// of SQL INTEGER and TINYINT. Everything else gives -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName)
        {
			switch (propName)
            {
				case "SortOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Every name, known or not, gets DateTimeBehavior.Local, since the view has no date
		/// columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
			switch (propName) {
				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Maps each column to its SQL type name, for example UserDefined to "TINYINT". An unknown
		/// name throws ApplicationException rather than falling back to the base class.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
        {
			switch (propName) {
				case "UserDefinedControlUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "Label":
					return "VARCHAR";
				case "UserDefinedControlGroupUid":
					return "UNIQUEIDENTIFIER";
				case "SortOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "ControlTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ControlType":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types match the DataTable columns; for example, UserDefined is Int16 while its SQL
		/// type is TINYINT. Unknown names defer to the base map instead of throwing.
		/// </summary>
		public override Type GetPropertyType(String propName)
        {
			switch (propName) {
				case "UserDefinedControlUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "ExternalID":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Label":
					return typeof(System.String);
				case "UserDefinedControlGroupUid":
					return typeof(System.Guid);
				case "SortOrder":
					return typeof(System.Int32);
				case "UserDefined":
					return typeof(System.Int16);
				case "ControlTypeUid":
					return typeof(System.Guid);
				case "ControlType":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(String propName)
        {
			switch (propName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the eleven real columns.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
        {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
