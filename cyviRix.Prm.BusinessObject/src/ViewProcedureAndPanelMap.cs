/*
 * Supplies the Neo framework with the metadata of the ViewProcedureAndPanel view (IsView is true).
 * This covers nine columns keyed by Uid, their .NET and SQL types, length and precision limits,
 * and the DataTable layout that rows are loaded into. The static arrays and every per-property
 * switch name the same columns and must be changed together with ViewProcedureAndPanelBase, which
 * reads them from the row. No relations, unique indexes or class maps are declared, and keys come
 * from a NewGuidPkInitializer.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProcedureAndPanelMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public  class ViewProcedureAndPanelMap : EntityMap
	{
		#region Implement abstract methods
		/// <summary>
		/// A null input gives an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewProcedureAndPanel> eoList = new EntityObjectList<ViewProcedureAndPanel>();

			if (list != null)
				eoList.AddRange(list);

			return eoList;
		}

		/// <summary>
		/// The static arrays are shared by all instances and returned by reference, so changing an
		/// element through a property changes it everywhere.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "Uid" };
		private static readonly string[] columns = new string[] { "Uid"  ,"ExternalID"  ,"Inactive"  ,"Code"  ,"Name"  ,"IDDescription"  ,"Notes"  ,"UserDefined"  ,"IsPanel"  };
		/// <summary>
		/// Holds the same nine names in the same order as columns; keep the two arrays in step.
		/// </summary>
		private static readonly string[] attributes = new string[] { "Uid"  ,"ExternalID"  ,"Inactive"  ,"Code"  ,"Name"  ,"IDDescription"  ,"Notes"  ,"UserDefined"  ,"IsPanel"  };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override Type ObjectType
		{
			get { return typeof(ViewProcedureAndPanel); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewProcedureAndPanel>); }
		}

		public override string TableName
		{
			get { return "ViewProcedureAndPanel"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ClassMaps returns null rather than an empty dictionary, as does ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
            // An empty Hashtable of capacity 0, matching the empty relations array; a new one is
            // built per call.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		#endregion

		#region Implement override methods
		/// <summary>
		/// A fresh initializer object is returned on every call; the Uid key it serves is a Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
        {      
            return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds all nine columns in columns-array order, each except Uid explicitly allowing
		/// DBNull, and then sets the key. Add throws if a column of the same name already exists in
		/// the table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			{
				column = table.Columns.Add("Uid", typeof(System.Guid));
				column.Unique = true;
			}

			{
				column = table.Columns.Add("ExternalID", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Inactive", typeof(bool));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Code", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Name", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("IDDescription", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Notes", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("UserDefined", typeof(short));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("IsPanel", typeof(bool));
				column.AllowDBNull = true;
			}

			// Uid is looked up by name, so this must follow its Add; ADO.NET also makes a key
			// column non-null and unique.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["Uid"]};
		}

		/// <summary>
		/// Ordinal, case-sensitive linear search: "Uid" matches, "uid" does not, and null returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only Uid is required; every other column and any unknown name return false, though the
		/// entity's IsComplete also checks Inactive, Name, IDDescription and UserDefined.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "Uid":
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
		/// ExternalID allows 25 characters, Code 20 and Name 100; IDDescription, Notes, the flag
		/// and number columns and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Code":
					return 20;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision, 3, which fits the TINYINT maximum of 255; every other
		/// name gets -1.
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

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// IDDescription is the only NVARCHAR column and Notes is TEXT, while ExternalID, Code and
		/// Name are VARCHAR. The two BIT columns pair with bool and TINYINT with short in
		/// GetPropertyType. Unknown names throw here but go to the base in GetPropertyType.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "Uid":
                    return "UNIQUEIDENTIFIER";
				case "ExternalID":
                    return "VARCHAR";
				case "Inactive":
                    return "BIT";
				case "Code":
                    return "VARCHAR";
				case "Name":
                    return "VARCHAR";
				case "IDDescription":
                    return "NVARCHAR";
				case "Notes":
                    return "TEXT";
				case "UserDefined":
                    return "TINYINT";
				case "IsPanel":
                    return "BIT";
				default:
					throw (new System.ApplicationException("Unable to find property " + propName));
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "Uid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Code":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "IDDescription":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "IsPanel":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, including the nine mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw (new System.ApplicationException("Unable to find property " + propName));

		}
		#endregion

		#region Maps

		#endregion
	}
}
