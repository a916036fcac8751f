/*
 * Describes a database view of master procedures to the Neo framework: its name, a single Guid key
 * column, and nineteen columns that are listed identically as columns and attributes, with no
 * relations, unique indexes or large properties. WriteBasicSchema builds a DataTable with the same
 * columns, and the per-property switch methods answer lookups by exact column name. Most lookups
 * return a default for an unlisted name, while GetPropertyTypeName and GetXmlPropertyRootName
 * throw instead. All arrays and dictionaries are static, so every instance of the map shares them.
 */
using Neo.Core.Util;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityMap for ViewMasterProcedure.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMasterProcedureMap : EntityMap
	{
		#region CreateEntityList

		/// <summary>
		/// Wraps the given entities in a new typed list. A null argument yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewMasterProcedure> newList = new EntityObjectList<ViewMasterProcedure>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}

		#endregion
		#region ObjectType

		public override Type ObjectType
		{
			get { return typeof(ViewMasterProcedure); }
		}

		#endregion
		#region ObjectTypeList

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewMasterProcedure>); }
		}

		#endregion
		#region TableName

		public override string TableName
		{
			get { return "ViewMasterProcedure"; }
		}

		#endregion
		#region PrimaryKeyColumns

		/// <summary>
		/// The single key column must match the PrimaryKey set at the end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"MasterProcedureUid" };

		/// <summary>
		/// Returns the static array itself, not a copy, so a caller that writes into it changes it
		/// for every instance of the map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		#endregion
		#region Columns

		/// <summary>
		/// HasColumn searches this array. The order matches attributes and the column order in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"MasterProcedureUid",
			"Code",
			"ProcedureCodeTypeUid",
			"ProcedureServiceTypeUid",
			"ShortDescription",
			"LongDescription",
			"Star",
			"RVU",
			"TotalFacilityRVU",
			"IsEM",
			"EffectiveDate",
			"ExpirationDate",
			"Unit",
			"ProcedureModifier1Uid",
			"ProcedureModifier2Uid",
			"ProcedureModifier3Uid",
			"ProcedureModifier4Uid",
			"LastModifiedDate",
			"UserDefined" };

		public override string[] Columns
		{
			get { return columns; }
		}

		#endregion
		#region Attributes
		
		/// <summary>
		/// Holds the same names in the same order as columns, so each property name here equals its
		/// column name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"MasterProcedureUid",
			"Code",
			"ProcedureCodeTypeUid",
			"ProcedureServiceTypeUid",
			"ShortDescription",
			"LongDescription",
			"Star",
			"RVU",
			"TotalFacilityRVU",
			"IsEM",
			"EffectiveDate",
			"ExpirationDate",
			"Unit",
			"ProcedureModifier1Uid",
			"ProcedureModifier2Uid",
			"ProcedureModifier3Uid",
			"ProcedureModifier4Uid",
			"LastModifiedDate",
			"UserDefined" };

		public override string[] Attributes
		{
			get { return attributes; }
		}
		#endregion
		#region Relations

		private static readonly string[] relations = new string[] {
			};

		public override string[] Relations
		{
			get { return relations; }
		}

		#endregion
		#region UniqueIndexes

		private static readonly string[] uniqueindexes = new string[] {
			};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns a list of columns that are in the named unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The switch has no cases, so any name, including null, yields null, which is
			// consistent with the empty uniqueindexes array.
			switch (uniqueIndex)
			{
				default: break;
			}

			return null;
		}

		#endregion
		#region LargeProperties

		private static readonly string[] largeProperties = new string[] {
			};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		#endregion

		#region ExtendedProperties

		/// <summary>
		/// This is a single empty StringDictionary shared by all instances. Any entry added through
		/// ExtendedProperties is seen by every other map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region ClassMaps
		/// <summary>
		/// ClassMaps therefore returns null rather than an empty dictionary, and ClassMapColumn is
		/// null as well, so callers must handle null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		#endregion

		#region IsView

		public override bool IsView
		{
			get { return true; }
		}

		#endregion

		#region IsUDFView

		public override bool IsUDFView
		{
			get { return false; }
		}

		#endregion

		#region GetRelationInfos

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Builds a new empty Hashtable on each call, because this map declares no relations.
			System.Collections.IDictionary rels = new System.Collections.Hashtable(0);
			return rels;
		}

		#endregion

		#region GetPkInitializer

		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer instance.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#endregion

		#region CustomUpdateCommand

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		#endregion

		#region CustomInsertCommand

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		#endregion

		#region CustomDeleteCommand

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		#endregion

		#region DatabaseSuffix

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		#endregion

		#region ClassMapColumn

		public override string ClassMapColumn
		{
			get
			{
return null;
			}
		}

		#endregion


		#region WriteBasicSchema

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Each following AllowDBNull assignment applies to the column just added, because col
			// is reassigned by every Add.
			col = table.Columns.Add("MasterProcedureUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("Code", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureCodeTypeUid", typeof(Guid));
			col = table.Columns.Add("ProcedureServiceTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ShortDescription", typeof(string));
			col = table.Columns.Add("LongDescription", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Star", typeof(bool));
			col = table.Columns.Add("RVU", typeof(double));
			col.AllowDBNull = true;
			col = table.Columns.Add("TotalFacilityRVU", typeof(double));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsEM", typeof(bool));
			// These two date columns are typed DateTime in the table, while GetPropertyType
			// reports NeoDate for them.
			col = table.Columns.Add("EffectiveDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExpirationDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Unit", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureModifier1Uid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureModifier2Uid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureModifier3Uid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureModifier4Uid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// The table stores this column as short, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for it.
			col = table.Columns.Add("UserDefined", typeof(short));

			// This must run after all the columns are added. In ADO.NET, setting PrimaryKey also
			// makes the column unique and disallows DBNull in it.
			table.PrimaryKey = new DataColumn[] { table.Columns["MasterProcedureUid"] };
		}
		#endregion
		#region HasColumn

		public override bool HasColumn(string propName)
		{
			// Uses a case-sensitive linear search over the nineteen names. For example, "Code"
			// returns true but "code" returns false.
			foreach (string s in columns) if (s == propName) return true;
			return false;
		}
		#endregion
		#region IsRequired

		public override bool IsRequired(string propName)
		{
			// Seven names return true. Any other name, including an unknown one such as "Foo",
			// returns false rather than failing.
			switch (propName)
			{
				case "MasterProcedureUid":
					return true;
				case "ProcedureCodeTypeUid":
					return true;
				case "ShortDescription":
					return true;
				case "Star":
					return true;
				case "IsEM":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default: return false;
			}
		}

		
		#endregion
		#region IsHidden

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		#endregion
		#region IsLargeProperty

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		#endregion
		#region GetPropertyMaxSize

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the three string columns have a size limit, for example "Code" yields 25. Every
			// other name, known or not, yields -1.
			switch (propName)
			{
				case "Code":
					return 25;
				case "ShortDescription":
					return 750;
				case "LongDescription":
					return 4000;
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyScale

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyPrecision

		public override int GetPropertyPrecision(string propName)
		{
			// Only four numeric columns have a precision. Every other name yields -1.
			switch (propName)
			{
				case "RVU":
					return 24;
				case "TotalFacilityRVU":
					return 24;
				case "Unit":
					return 19;
				case "UserDefined":
					return 3;
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyDateTimeBehavior

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is marked Utc. The two date columns and all other names
				// get DateTimeBehavior.None.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		#endregion
		#region GetPropertyTypeName

		public override string GetPropertyTypeName(string propName)
		{
			// Unlike most lookups here, an unlisted name throws ApplicationException instead of
			// returning a default.
			switch (propName)
			{
				case "MasterProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "Code":
					return "VARCHAR";
				case "ProcedureCodeTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureServiceTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ShortDescription":
					return "VARCHAR";
				case "LongDescription":
					return "VARCHAR";
				case "Star":
					return "BIT";
				case "RVU":
					return "REAL";
				case "TotalFacilityRVU":
					return "REAL";
				case "IsEM":
					return "BIT";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "Unit":
					return "MONEY";
				case "ProcedureModifier1Uid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#region GetPropertyType

		public override Type GetPropertyType(string propName)
		{
			// An unlisted name is passed on to the base class rather than rejected here.
			switch (propName)
			{
				case "MasterProcedureUid":
					return typeof(Guid);
				case "Code":
					return typeof(string);
				case "ProcedureCodeTypeUid":
					return typeof(Guid);
				case "ProcedureServiceTypeUid":
					return typeof(Guid);
				case "ShortDescription":
					return typeof(string);
				case "LongDescription":
					return typeof(string);
				case "Star":
					return typeof(bool);
				case "RVU":
					return typeof(double);
				case "TotalFacilityRVU":
					return typeof(double);
				case "IsEM":
					return typeof(bool);
				case "EffectiveDate":
					return typeof(NeoDate);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "Unit":
					return typeof(decimal);
				case "ProcedureModifier1Uid":
					return typeof(Guid);
				case "ProcedureModifier2Uid":
					return typeof(Guid);
				case "ProcedureModifier3Uid":
					return typeof(Guid);
				case "ProcedureModifier4Uid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region GetPropertyRelationInfo

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		#endregion

		#region GetXmlPropertyRootName

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// The switch has no cases, so every name, listed or not, throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
}
