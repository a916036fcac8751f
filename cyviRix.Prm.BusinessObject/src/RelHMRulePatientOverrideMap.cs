/*
 * Describes to the Neo mapping layer how RelHMRulePatientOverride entities map onto the
 * RelHMRulePatientOverride table. Static arrays list the columns, attributes and relation names,
 * and per-property switches give each property's type, SQL type name, precision, required flag and
 * date handling. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations
 * then links that table to the ListTimeType, ListHMRule and Patient tables already in the same
 * DataSet, so it needs the schema written first. GetRelationInfos and GetPropertyRelationInfo
 * describe the same four foreign keys, keyed by relation name and by foreign-key property name
 * respectively.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	#region Restricted

	[ExcludeFromCodeCoverage]
	public class RelHMRulePatientOverrideMap : EntityMap 
	{
		/// <summary>
		/// Single-column key; the same name becomes the DataTable primary key in WriteBasicSchema
		/// and is listed first in columns.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelHMRulePatientOverrideUid"};
		/// <summary>
		/// Kept in the same order and spelling as the columns added in WriteBasicSchema; HasColumn
		/// searches this array, so a column added to the schema but not here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
"RelHMRulePatientOverrideUid",
"PatientUid",
"HMRuleUid",
"AgeFrom",
"AgeTo",
"AgeTimeTypeUid",
"RecurFrom",
"RecurTo",
"RecurTimeTypeUid",
"LimitRecurrences",
"MaxRecurrence",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid"
		};
		/// <summary>
		/// Holds the same fifteen names as columns; the Attributes property hands out this array.
		/// </summary>
		private static readonly string[] attributes = new string[] 
		{
"RelHMRulePatientOverrideUid",
"PatientUid",
"HMRuleUid",
"AgeFrom",
"AgeTo",
"AgeTimeTypeUid",
"RecurFrom",
"RecurTo",
"RecurTimeTypeUid",
"LimitRecurrences",
"MaxRecurrence",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid"
		};
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos; AgeTimeType and RecurTimeType
		/// both point at ListTimeType through different foreign-key columns.
		/// </summary>
		private static readonly string[] relations = new string[] {"AgeTimeType","HMRule","Patient","RecurTimeType"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, and ClassMapColumn also returns null, so no column selects a subclass for
		/// rows of this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed list for this entity; a null argument yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelHMRulePatientOverride> result = new EntityObjectList<RelHMRulePatientOverride>();
			if(list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		public override Type ObjectType 
		{
			get 
			{
				return typeof(RelHMRulePatientOverride);
			}
		}
		public override Type ObjectTypeList 
		{
			get 
			{
				return typeof(EntityObjectList<RelHMRulePatientOverride>);
			}
		}
		public override string TableName 
		{
			get 
			{
				return "RelHMRulePatientOverride";
			}
		}
		/// <summary>
		/// Returns the shared static array itself, not a copy, as do the other array properties
		/// below.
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
		/// <summary>
		/// All five flags here and below are false: the table is mapped as a plain table, with no
		/// UDF view and no custom insert, update or delete commands.
		/// </summary>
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
		/// No unique indexes are declared (uniqueindexes is empty), so this returns null for any
		/// name.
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
		/// Builds a fresh table of four RelationInfo entries on each call, keyed by the names in
		/// relations. Each entry pairs a parent type and its key column with this entity's
		/// foreign-key column; for example, AgeTimeType joins ListTimeType.TimeTypeUid to
		/// AgeTimeTypeUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary result;
			result = new Hashtable(4);
			result.Add("AgeTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelHMRulePatientOverride), "TimeTypeUid", "AgeTimeTypeUid"));
			result.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRulePatientOverride), "HMRuleUid", "HMRuleUid"));
			// Patient's key column is PersonUid, not PatientUid, so the parent and child column
			// names differ here.
			result.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(RelHMRulePatientOverride), "PersonUid", "PatientUid"));
			result.Add("RecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelHMRulePatientOverride), "TimeTypeUid", "RecurTimeTypeUid"));
			return result;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Adds columns in the same order as the columns array, with CLR types matching
		/// GetPropertyType; setting PrimaryKey at the end also makes RelHMRulePatientOverrideUid
		/// non-nullable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelHMRulePatientOverrideUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("HMRuleUid", typeof(System.Guid));
			column = table.Columns.Add("AgeFrom", typeof(System.Int32));
			column = table.Columns.Add("AgeTo", typeof(System.Int32));
			column = table.Columns.Add("AgeTimeTypeUid", typeof(System.Guid));
			// AgeTimeTypeUid, RecurTimeTypeUid and LastModifiedByUid are the three columns marked
			// nullable, and they are also the three that IsRequired reports as not required.
			column.AllowDBNull = true;
			column = table.Columns.Add("RecurFrom", typeof(System.Int16));
			column = table.Columns.Add("RecurTo", typeof(System.Int16));
			column = table.Columns.Add("RecurTimeTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LimitRecurrences", typeof(System.Boolean));
			column = table.Columns.Add("MaxRecurrence", typeof(System.Int32));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("UserDefined", typeof(System.Int32));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["RelHMRulePatientOverrideUid"] };
		}
		/// <summary>
		/// Each relation is added only when no relation of that name is in the DataSet yet and the
		/// parent table is present. Repeated calls therefore add no duplicates, and a missing
		/// parent table just leaves that link out. The child column is looked up in the DataSet by
		/// the name RelHMRulePatientOverride, so the table must be registered under that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (null == table.DataSet.Relations["ListTimeType*RelHMRulePatientOverride.AgeTimeTypeUid"] && table.DataSet.Tables.Contains("ListTimeType")) 
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RelHMRulePatientOverride.AgeTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["AgeTimeTypeUid"]);
				// Rule.None on both rules means changing or deleting a parent key leaves the child
				// rows' foreign keys as they are instead of cascading.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (null == table.DataSet.Relations["ListHMRule*RelHMRulePatientOverride.HMRuleUid"] && table.DataSet.Tables.Contains("ListHMRule")) 
			{
				relation = table.DataSet.Relations.Add("ListHMRule*RelHMRulePatientOverride.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["HMRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (null == table.DataSet.Relations["Patient*RelHMRulePatientOverride.PatientUid"] && table.DataSet.Tables.Contains("Patient")) 
			{
				relation = table.DataSet.Relations.Add("Patient*RelHMRulePatientOverride.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// ListTimeType is the parent a second time under a distinct relation name, since the
			// same relation name cannot be added to the DataSet twice.
			if (null == table.DataSet.Relations["ListTimeType*RelHMRulePatientOverride.RecurTimeTypeUid"] && table.DataSet.Tables.Contains("ListTimeType")) 
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RelHMRulePatientOverride.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// Linear, case-sensitive ordinal match against columns; null or a differently cased name
		/// gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Twelve of the fifteen columns are required; the three nullable columns and any unknown
		/// name fall through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelHMRulePatientOverrideUid":
					return true;
				case "PatientUid":
					return true;
				case "HMRuleUid":
					return true;
				case "AgeFrom":
					return true;
				case "AgeTo":
					return true;
				case "RecurFrom":
					return true;
				case "RecurTo":
					return true;
				case "LimitRecurrences":
					return true;
				case "MaxRecurrence":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default :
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
		/// No property carries a size limit: -1 is returned for every name, as GetPropertyScale
		/// also does.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Precision is the decimal digit count of the CLR type. Int32 columns give 10
		/// (int.MaxValue is 2147483647) and Int16 columns give 5 (short.MaxValue is 32767); all
		/// other names give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "AgeFrom":
					return 10;
				case "AgeTo":
					return 10;
				case "RecurFrom":
					return 5;
				case "RecurTo":
					return 5;
				case "MaxRecurrence":
					return 10;
				case "UserDefined":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name, including unknown ones, gives
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// SQL type names line up with WriteBasicSchema: SMALLINT for the Int16 Recur columns,
		/// INTEGER for Int32 and BIT for Boolean. An unknown name throws ApplicationException,
		/// unlike GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch	(propName)
			{
				case "RelHMRulePatientOverrideUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "AgeFrom":
					return "INTEGER";
				case "AgeTo":
					return "INTEGER";
				case "AgeTimeTypeUid":
					return "UNIQUEIDENTIFIER";
				case "RecurFrom":
					return "SMALLINT";
				case "RecurTo":
					return "SMALLINT";
				case "RecurTimeTypeUid":
					return "UNIQUEIDENTIFIER";
				case "LimitRecurrences":
					return "BIT";
				case "MaxRecurrence":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Returns the same CLR types WriteBasicSchema gives the columns; names not listed here are
		/// resolved by the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch	(propName)
			{
				case "RelHMRulePatientOverrideUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "HMRuleUid":
					return typeof(System.Guid);
				case "AgeFrom":
					return typeof(System.Int32);
				case "AgeTo":
					return typeof(System.Int32);
				case "AgeTimeTypeUid":
					return typeof(System.Guid);
				case "RecurFrom":
					return typeof(System.Int16);
				case "RecurTo":
					return typeof(System.Int16);
				case "RecurTimeTypeUid":
					return typeof(System.Guid);
				case "LimitRecurrences":
					return typeof(System.Boolean);
				case "MaxRecurrence":
					return typeof(System.Int32);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int32);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Keyed by foreign-key property name rather than relation name; builds the same joins as
		/// GetRelationInfos anew on each call and returns null for any other property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "AgeTimeTypeUid") return new RelationInfo(Factory, typeof(ListTimeType), typeof(RelHMRulePatientOverride), "TimeTypeUid", "AgeTimeTypeUid");
			if(propName == "HMRuleUid") return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRulePatientOverride), "HMRuleUid", "HMRuleUid");
			if(propName == "PatientUid") return new RelationInfo(Factory, typeof(Patient), typeof(RelHMRulePatientOverride), "PersonUid", "PatientUid");
			if(propName == "RecurTimeTypeUid") return new RelationInfo(Factory, typeof(ListTimeType), typeof(RelHMRulePatientOverride), "TimeTypeUid", "RecurTimeTypeUid");
			return null;
		}
		/// <summary>
		/// No property of this entity has an XML root name; every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion

	#region Generated


	#endregion
}
