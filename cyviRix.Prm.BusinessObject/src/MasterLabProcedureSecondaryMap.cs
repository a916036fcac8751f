/*
 * Describes to the Neo framework how MasterLabProcedureSecondary objects map onto a table of the
 * same name. Static arrays hold the key, the column and attribute names and the single relation,
 * and the properties hand those arrays out. The table is reported as a plain table, not a view,
 * with no custom insert, update or delete commands. WriteBasicSchema and WriteRelations build the
 * matching DataTable columns and the link to the parent MasterLabProcedure table. Per-property
 * switch methods report whether a value is required, its size, precision, SQL type name and CLR
 * type for the same eleven names.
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
	/// <summary>
	/// This class represents the object map for the MasterLabProcedureSecondary object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MasterLabProcedureSecondaryMap : EntityMap
	{

		#region Static Fields
		/// <summary>
		/// Single-column key; WriteBasicSchema marks the same column Unique and sets it as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new String[]{"MasterLabProcedureSecondaryUid"};

		/// <summary>
		/// Holds the same eleven names, in the same order, as attributes and as the columns added
		/// in WriteBasicSchema. HasColumn searches this array, so a new column has to be added here
		/// and in each switch below.
		/// </summary>
		private static readonly string[] columns = new String[]{"MasterLabProcedureSecondaryUid", "MasterLabProcedureUid", "OrderCode", "CptCode",
			"TemperatureType", "Description", "LastModifiedDate", "Inactive", "UserDefined", "LastModifiedByUid", "IsModified"};

		private static readonly string[] attributes = new String[]{"MasterLabProcedureSecondaryUid", "MasterLabProcedureUid", "OrderCode", "CptCode",
			"TemperatureType", "Description", "LastModifiedDate", "Inactive", "UserDefined", "LastModifiedByUid", "IsModified"};

		/// <summary>
		/// This name must equal the key that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly string[] relations = new String[]{"MasterLabProcedure"};

		private static readonly string[] uniqueindexes = new String[]{};

		private static readonly string[] largeProperties = new String[]{};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Returned by ClassMaps as null, together with a null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion

		#region Protected Methods

		/// <summary>
		/// Wraps the given entities in a typed MasterLabProcedureSecondary list. A null input gives
		/// an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MasterLabProcedureSecondary> myList = new EntityObjectList<MasterLabProcedureSecondary>();
			if (list != null)
			{
				myList.AddRange(list);
			}
			return myList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(MasterLabProcedureSecondary); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<MasterLabProcedureSecondary>); }
		}

		public override string TableName
		{
			get { return "MasterLabProcedureSecondary"; }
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

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView
		{
			get { return false; }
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a one-entry table keyed by the name listed in relations. The entry links the
		/// parent MasterLabProcedure to this type, using MasterLabProcedureUid on both sides.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relInfos = new System.Collections.Hashtable(1);
			relInfos.Add("MasterLabProcedure", new RelationInfo(Factory, typeof(MasterLabProcedure), typeof(MasterLabProcedureSecondary), "MasterLabProcedureUid", "MasterLabProcedureUid"));
			return relInfos;
		}

		/// <summary>
		/// New rows get a fresh Guid as the value of MasterLabProcedureSecondaryUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only TemperatureType, Description and LastModifiedByUid set AllowDBNull explicitly.
		/// These are the three names for which IsRequired returns false.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn prop;

			// Unique is set here as well as through the primary key assigned at the end.
			prop = table.Columns.Add("MasterLabProcedureSecondaryUid", typeof(System.Guid));
			prop.Unique = true;

			prop = table.Columns.Add("MasterLabProcedureUid", typeof(System.Guid));

			prop = table.Columns.Add("OrderCode", typeof(string));

			prop = table.Columns.Add("CptCode", typeof(string));

			prop = table.Columns.Add("TemperatureType", typeof(string));
			prop.AllowDBNull = true;

			prop = table.Columns.Add("Description", typeof(string));
			prop.AllowDBNull = true;

			prop = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			prop = table.Columns.Add("Inactive", typeof(bool));

			prop = table.Columns.Add("UserDefined", typeof(short));

			prop = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			prop.AllowDBNull = true;

			prop = table.Columns.Add("IsModified", typeof(bool));

			table.PrimaryKey = new DataColumn[] { table.Columns["MasterLabProcedureSecondaryUid"] };
		}

		/// <summary>
		/// Adds the parent-child relation only if it is not already in the DataSet and the
		/// MasterLabProcedure table is already there. A repeated call therefore adds no duplicate,
		/// and a call made before the parent table exists adds nothing. The table must already
		/// belong to a DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["MasterLabProcedure*MasterLabProcedureSecondary.MasterLabProcedureUid"] == null && table.DataSet.Tables.Contains("MasterLabProcedure"))
			{
				DataRelation relation = table.DataSet.Relations.Add("MasterLabProcedure*MasterLabProcedureSecondary.MasterLabProcedureUid",
					table.DataSet.Tables["MasterLabProcedure"].Columns["MasterLabProcedureUid"],
					table.DataSet.Tables["MasterLabProcedureSecondary"].Columns["MasterLabProcedureUid"]);
				// Rule.None means that updating or deleting a MasterLabProcedure row leaves the
				// child rows' MasterLabProcedureUid values unchanged.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
				
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array. For example, "OrderCode" returns true
		/// and "ordercode" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Eight of the eleven columns are required. Any name not listed, including unknown ones,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				case "MasterLabProcedureSecondaryUid":
					return true;
				case "MasterLabProcedureUid":
					return true;
				case "OrderCode":
					return true;
				case "CptCode":
					return true;
				case "LastModifiedDate":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "IsModified":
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
		/// Only the four character columns have a size; every other name gives -1. For example,
		/// Description allows 1000 characters and OrderCode allows 10.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "OrderCode":
					return 10;
				case "CptCode":
					return 10;
				case "TemperatureType":
					return 10;
				case "Description":
					return 1000;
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
		/// UserDefined is stored as TINYINT (precision 3) but is typed as short on the object and
		/// in the DataTable.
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
		/// Both branches return None, so every property, including LastModifiedDate, reports the
		/// same behavior.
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
		/// An unknown name throws here, whereas GetPropertyType passes unknown names to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "MasterLabProcedureSecondaryUid":
					return "UNIQUEIDENTIFIER";
				case "MasterLabProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "OrderCode":
					return "NCHAR";
				case "CptCode":
					return "NCHAR";
				case "TemperatureType":
					return "NCHAR";
				case "Description":
					return "NCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "IsModified":
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Must stay in step with the column types created in WriteBasicSchema, for example Guid
		/// for both Uid keys and short for UserDefined.
		/// </summary>
		public override System.Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
				case "MasterLabProcedureSecondaryUid":
					return typeof(System.Guid);
				case "MasterLabProcedureUid":
					return typeof(System.Guid);
				case "OrderCode":
					return typeof(string);
				case "CptCode":
					return typeof(string);
				case "TemperatureType":
					return typeof(string);
				case "Description":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "IsModified":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Creates a new RelationInfo on each call, with the same arguments as the entry in
		/// GetRelationInfos. Every other property gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				case "MasterLabProcedureUid":
					return new RelationInfo(Factory, typeof(MasterLabProcedure), typeof(MasterLabProcedureSecondary), "MasterLabProcedureUid", "MasterLabProcedureUid");
			}

			return null;
		}

		/// <summary>
		/// Has no cases, so every property name throws.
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

		#region Public Methods
		#endregion
		#region Inner Classes
		#endregion
	}
}
