/*
 * Describes to the Neo framework the shape of a medication import mapping that is flagged as a
 * view: its thirteen columns, their database and .NET types, size limits, which ones are required,
 * and a four-column composite key. The static arrays at the bottom back the schema property
 * getters, and WriteBasicSchema builds an ADO.NET DataTable whose column order and key match those
 * arrays. Callers query per-column facts by property name through the switch-based methods. No
 * relations, large properties, unique indexes or class maps are declared, so the relation and
 * lookup members return empty or null results.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CCDAMapImportMedicationMap: EntityMap
	{

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Builds a typed list of CCDAMapImportMedication; a null input yields an empty list
			// rather than null.
			EntityObjectList<CCDAMapImportMedication> eol = new EntityObjectList<CCDAMapImportMedication>();
			if (list != null)
				eol.AddRange(list);
			return eol;
		}
		public override Type ObjectType { get { return typeof(CCDAMapImportMedication); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<CCDAMapImportMedication>); }}
		/// <summary>
		/// Returns name of database table 
		/// </summary>
		public override string TableName { get { return "CCDAMapImportMedication"; }}
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
		public override string[] Columns { get { return columns; }}
		public override string[] Attributes { get { return attributes; }}
		public override string[] Relations { get { return relations; }}
		public override string[] LargeProperties { get { return largeProperties; }}
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; }}
		/// <summary>
		/// Reported as a view, and it is not a UDF view, which matches the "IsUDFView" entry in
		/// extendedProperties.
		/// </summary>
		public override bool IsView { get { return true; }}
		public override bool IsUDFView { get { return false; }}
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix { get { return ""; }}
		public override string ClassMapColumn { get { return null; }}
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		/// <summary>
		/// Returns null for every index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; }}
		/// <summary>
		/// An empty table with no entries, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary iDictionary = new Hashtable(0);
			return iDictionary;
		}

		/// <summary>
		/// Each call hands back a new NewGuidPkInitializer instance.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer ()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the same order as the columns array. DataColumn allows null by
		/// default, so the explicit AllowDBNull lines only restate that until the primary key is
		/// set below. DisplayOrder and the first three string columns keep the default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("InCode", typeof(String));
			dc = table.Columns.Add("InCodeType", typeof(String));
			dc = table.Columns.Add("InDisplayName", typeof(String));
			dc = table.Columns.Add("DrugName", typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("medid", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("hicl", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("mnid", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("rmid", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("rtid", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("gcnseqno", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("classid", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("routeAbbrev", typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DisplayOrder", typeof(int));
			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on all four key columns
			// and enforce uniqueness across them. This undoes the AllowDBNull set on DrugName
			// above.
			table.PrimaryKey = new DataColumn[] { table.Columns["InCode"], table.Columns["InCodeType"], table.Columns["InDisplayName"], table.Columns["DrugName"] };
			// Re-allows null on DrugName after the key is assigned; moving this above the
			// PrimaryKey line would let that assignment switch it off again.
			table.Columns["DrugName"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array: "medid" returns true, "MedId" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
      {
        if (s == propName)
          return true;
      }
      return false;
		}
		/// <summary>
		/// Only four names are required; DrugName is part of the key but is not required here,
		/// which agrees with it accepting null in the schema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return true;
				case "InCodeType":
					return true;
				case "InDisplayName":
					return true;
				case "DisplayOrder":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Only the five string columns have a size; for example, routeAbbrev allows 4. The integer
		/// columns and unknown names all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return 100;
				case "InCodeType":
					return 100;
				case "InDisplayName":
					return 500;
				case "DrugName":
					return 500;
				case "routeAbbrev":
					return 4;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns DateTimeBehavior.None for every name, since no column is a date.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType passes them on to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return "VARCHAR";
				case "InCodeType":
					return "VARCHAR";
				case "InDisplayName":
					return "VARCHAR";
				case "DrugName":
					return "VARCHAR";
				case "medid":
					return "INTEGER";
				case "hicl":
					return "INTEGER";
				case "mnid":
					return "INTEGER";
				case "rmid":
					return "INTEGER";
				case "rtid":
					return "INTEGER";
				case "gcnseqno":
					return "INTEGER";
				case "classid":
					return "INTEGER";
				case "routeAbbrev":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Must stay in step with GetPropertyTypeName and WriteBasicSchema: each string column maps
		/// to VARCHAR and string, and each int column maps to INTEGER and int.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return typeof(string);
				case "InCodeType":
					return typeof(string);
				case "InDisplayName":
					return typeof(string);
				case "DrugName":
					return typeof(string);
				case "medid":
					return typeof(int);
				case "hicl":
					return typeof(int);
				case "mnid":
					return typeof(int);
				case "rmid":
					return typeof(int);
				case "rtid":
					return typeof(int);
				case "gcnseqno":
					return typeof(int);
				case "classid":
					return typeof(int);
				case "routeAbbrev":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every name, since no relations are declared.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		/// <summary>
		/// Throws for every name, including known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#region getter fields
		/// <summary>
		/// Same four columns, in the same order, as the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = new string[]
		{
			"InCode","InCodeType","InDisplayName","DrugName"
		};
		/// <summary>
		/// Columns and attributes hold identical lists; HasColumn searches this one.
		/// </summary>
		static readonly string[] columns = new string[]
		{
			"InCode","InCodeType","InDisplayName","DrugName","medid","hicl","mnid","rmid","rtid","gcnseqno","classid","routeAbbrev","DisplayOrder"
		};
		static readonly string[] attributes = new string[]
		{
			"InCode","InCodeType","InDisplayName","DrugName","medid","hicl","mnid","rmid","rtid","gcnseqno","classid","routeAbbrev","DisplayOrder"
		};
		static readonly string[] relations = new string[]
		{
		};
		static readonly string[] uniqueindexes = new string[]
		{
		};
		static readonly string[] largeProperties = new string[]
		{
		};
		/// <summary>
		/// The "IsUDFView" string here mirrors the IsUDFView property value.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary()
		{
			{ "IsUDFView", "false" },
			{ "javaName", "CCDAMapImportMedication" },
		};
		/// <summary>
		/// Null, matching ClassMapColumn returning null.
		/// </summary>
		static readonly IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
}
