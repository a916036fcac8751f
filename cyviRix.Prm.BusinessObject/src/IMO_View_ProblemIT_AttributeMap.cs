/*
 * Describes the view to the Neo framework: its table name, key, column list, CLR and SQL types,
 * sizes, precisions and required flags. WriteBasicSchema builds the in-memory DataTable from the
 * same column names. The map marks the source as a view with no custom insert, update or delete
 * commands, and with no relations, unique indexes or class maps. The per-property lookups switch
 * on names that match the entity's property names. For unknown names, most lookups return defaults
 * such as -1, false, null or the base result, while GetPropertyTypeName and GetXmlPropertyRootName
 * throw. The static arrays are shared by every instance and returned directly.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class IMO_View_ProblemIT_AttributeMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence in a typed list. A null argument yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<IMO_View_ProblemIT_Attribute> result = new EntityObjectList<IMO_View_ProblemIT_Attribute>();
			if (list != null)
				result.AddRange(list);
			return result;
		}
	
		public override Type ObjectType
		{
			get { return typeof(IMO_View_ProblemIT_Attribute); }
		}
	
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<IMO_View_ProblemIT_Attribute>); }
		}
	
		public override string TableName
		{
			get { return "IMO_View_ProblemIT_Attribute"; }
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
		
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Reporting true marks this map as describing a view rather than a plain table.
		/// </summary>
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
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationDictionary = new Hashtable(0);
			return relationDictionary;
		}
	
		/// <summary>
		/// A new NewGuidPkInitializer is returned on each call, for the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
	
		/// <summary>
		/// Adds the twelve columns in the same order as the columns array. AllowDBNull is set
		/// explicitly only on six of them. Because ADO.NET already defaults AllowDBNull to true,
		/// Range, DisplayOrder and the other unmarked columns still accept DBNull at the DataTable
		/// level. Their required status comes from IsRequired and IsComplete.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("IMO_ProblemIT_AttributeUid", typeof(Guid));
			column.Unique = true;
	
			column = table.Columns.Add("Range", typeof(string));
			column = table.Columns.Add("DisplayOrder", typeof(Int32));
			column = table.Columns.Add("IncludeInPatientDiagnosis", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("DSMAxis", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LifeLong", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("Sort2Bottom", typeof(bool));
			column.AllowDBNull = true;
			
			// Making the Uid column the primary key also makes ADO.NET reject DBNull and
			// duplicates in it.
			table.PrimaryKey = new DataColumn[] { table.Columns["IMO_ProblemIT_AttributeUid"] };
		}

		/// <summary>
		/// A linear, case-sensitive scan of the twelve names. For example, "range" returns false
		/// while "Range" returns true.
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
		/// Six columns are required. The list includes LastModifiedDate, which IsComplete does not
		/// check.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "IMO_ProblemIT_AttributeUid": return true;
				case "Range": return true;
				case "DisplayOrder": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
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
		/// The limit of 25 applies to the two VARCHAR columns. All others, including the TEXT Notes
		/// column, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Range": return 25;
				case "DSMAxis": return 25;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			
					return -1;
		}
		
		/// <summary>
		/// The precisions are digit counts. The largest int, 2,147,483,647, has 10 digits, and the
		/// TINYINT maximum of 255 has 3. Every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Every name, LastModifiedDate included, maps to DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// These are the SQL type names. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException here instead of deferring to the base. UserDefined is a TINYINT
		/// whose range of 0 to 255 fits the short used for it.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "IMO_ProblemIT_AttributeUid": return "UNIQUEIDENTIFIER";
				case "Range": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "IncludeInPatientDiagnosis": return "BIT";
				case "DSMAxis": return "VARCHAR";
				case "LifeLong": return "BIT";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				case "Sort2Bottom": return "BIT";
			default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "IMO_ProblemIT_AttributeUid": return typeof(Guid);
				case "Range": return typeof(string);
				case "DisplayOrder": return typeof(int);
				case "IncludeInPatientDiagnosis": return typeof(bool);
				case "DSMAxis": return typeof(string);
				case "LifeLong": return typeof(bool);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "UserDefined": return typeof(short);
				case "Sort2Bottom": return typeof(bool);
				default: return base.GetPropertyType(propName);
			}
		}		
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Throws for any name, since no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		private static readonly string[] pkcolumns = new string[] {
			"IMO_ProblemIT_AttributeUid"
		};
		
		/// <summary>
		/// The order matches the columns added in WriteBasicSchema, and HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"IMO_ProblemIT_AttributeUid",
			"Range",
			"DisplayOrder",
			"IncludeInPatientDiagnosis",
			"DSMAxis",
			"LifeLong",
			"Notes",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"Sort2Bottom"
		};
		
		/// <summary>
		/// Lists the same twelve names as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"IMO_ProblemIT_AttributeUid",
			"Range",
			"DisplayOrder",
			"IncludeInPatientDiagnosis",
			"DSMAxis",
			"LifeLong",
			"Notes",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"Sort2Bottom"
		};
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null value here means ClassMaps returns null, just as ClassMapColumn does.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}

}
