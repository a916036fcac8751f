/*
 * Describes the ViewFNDConfiguration view to the Neo framework: its table name, key, column list,
 * DataTable schema and per-column metadata such as SQL type, CLR type, size and whether a value is
 * required. The static arrays are shared by all instances and returned directly from the
 * properties, so callers receive the same array objects. The map declares a view with no
 * relations, unique indexes, large properties or class maps. Every per-property switch must use
 * the same names as the columns array.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFNDConfigurationMap : Neo.Framework.EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list instead of an exception.
			var emol = new EntityObjectList<ViewFNDConfiguration>();
			if (list != null)
				emol.AddRange(list);
			return emol;
		}

		#region Class Properties and Methods
		public override Type ObjectType { get { return typeof(ViewFNDConfiguration); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFNDConfiguration>); } }
		public override string TableName { get { return "ViewFNDConfiguration"; } }
		/// <summary>
		/// The key is the single column UIConfigurationUid, so the factory's FindObject passes
		/// exactly one key value.
		/// </summary>
		private static readonly string[] pkcolumns =
				new string[]{
						"UIConfigurationUid"
				};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Columns and attributes list the same ten names in the same order, and HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly string[] columns =
				new string[]{
						"UIConfigurationUid",
						"UIConfigurationDataTypeUid",
						"ExternalID",
						"Name",
						"Notes",
						"Data",
						"Inactive",
						"UserDefined",
						"LastModifiedByUid",
						"LastModifiedDate"
				};
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes =
				new string[]{
						"UIConfigurationUid",
						"UIConfigurationDataTypeUid",
						"ExternalID",
						"Name",
						"Notes",
						"Data",
						"Inactive",
						"UserDefined",
						"LastModifiedByUid",
						"LastModifiedDate"
				};
		public override string[] Attributes { get { return attributes; } }

		private static readonly string[] relations =
				new string[0];
		public override string[] Relations { get { return relations; } }
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps is null rather than an empty dictionary, which matches ClassMapColumn also
		/// being null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// The map is marked as a view, and it declares no custom insert, update or delete command.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for every name, because uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				default:
					return null;
			}
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Adds the DataTable columns in the same order as the columns array. In ADO.NET, setting
		/// PrimaryKey on UIConfigurationUid makes that column unique and non-null. Columns without
		/// an explicit AllowDBNull keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("UIConfigurationUid", typeof(global::System.Guid));
			col.Unique = true;
			col = table.Columns.Add("UIConfigurationDataTypeUid", typeof(global::System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Data", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["UIConfigurationUid"]};
		}
		#endregion


		#region Property
		/// <summary>
		/// Runs a linear, case-sensitive ordinal search over the ten column names, so a name with
		/// different casing returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var c in columns)
				if (c == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Four columns are required: UIConfigurationUid, Inactive, UserDefined and
		/// LastModifiedDate. Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid" : return true;
				case "Inactive" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}


		/// <summary>
		/// Only ExternalID (25) and Name (100) have a size; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 100;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}

		/// <summary>
		/// UserDefined is the only column with a precision, which is 3; in the DataTable it is held
		/// as a short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined" : return 3;
				default : return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate alone gets DateTimeBehavior.None. Every other name, including non-date
		/// columns and unknown names, falls through to DateOnly.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.DateOnly;
			}
		}

		/// <summary>
		/// Maps each column to its SQL type name. An unknown name throws ApplicationException,
		/// whereas GetPropertyType defers to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid" : return "UNIQUEIDENTIFIER";
				case "UIConfigurationDataTypeUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "Data" : return "TEXT";
				case "Inactive" : return "BIT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The CLR types here must match the types WriteBasicSchema gives the DataTable columns;
		/// for example, the TINYINT column UserDefined is a short in both places.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid" : return typeof(global::System.Guid);
				case "UIConfigurationDataTypeUid" : return typeof(global::System.Guid);
				case "ExternalID" : return typeof(string);
				case "Name" : return typeof(string);
				case "Notes" : return typeof(string);
				case "Data" : return typeof(string);
				case "Inactive" : return typeof(bool);
				case "UserDefined" : return typeof(short);
				case "LastModifiedByUid" : return typeof(global::System.Guid);
				case "LastModifiedDate" : return typeof(DateTime);
				default : return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Every name throws ApplicationException, real columns included, because the switch has
		/// only a default case.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

	}
}
