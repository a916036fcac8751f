/*
 * Describes the GarvivexListHomelessStatus table to the entity framework: its eight columns, the
 * HomelessStatusUid key, one relation to GarvivexPatientHomelessHistory, and per-column sizes, SQL
 * types and date handling. Static arrays hold the column lists shared by all instances, and
 * methods answer per-property questions by switching on the column name. WriteBasicSchema builds
 * the DataTable columns and key. WriteRelations links this table to its child table when both are
 * in the same DataSet.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Describes the GarvivexListHomelessStatus table: its columns, key, relation, sizes and SQL types.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListHomelessStatusMap : EntityMap
	{
		private Type type = typeof(GarvivexListHomelessStatus);
		private Type typelist = typeof(EntityObjectList<GarvivexListHomelessStatus>);
		/// <summary>
		/// The property getters below return these arrays directly, so every caller sees the same
		/// array instances.
		/// </summary>
		private static readonly string[] pkcolumns = { "HomelessStatusUid" };
		private static readonly string[] columns = { "HomelessStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "HomelessStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = { "GarvivexPatientHomelessHistoryHomelessStatus" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class mapping is used: this and ClassMapColumn are both null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than an exception.
			EntityObjectList<GarvivexListHomelessStatus> collection = new EntityObjectList<GarvivexListHomelessStatus>();
			if (list != null)
				collection.AddRange(list);
			return collection;
		}
		
		public override Type ObjectType { get { return type; } }
		public override Type ObjectTypeList { get { return typelist; } }
		public override string TableName { get { return "GarvivexListHomelessStatus"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps {get { return classMaps; }}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; }}
		public override string ClassMapColumn { get { return null; }}
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// The table has no unique indexes besides the key, so this returns null for any name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
	
		#region Relations
	
		protected override IDictionary GetRelationInfos()
		{
			IDictionary d = new Hashtable(1);
			// Links HomelessStatusUid here to HomelessStatusUid on GarvivexPatientHomelessHistory, with
			// no cascade on update or delete.
			d.Add("GarvivexPatientHomelessHistoryHomelessStatus", new RelationInfo(Factory, typeof(GarvivexListHomelessStatus), typeof(GarvivexPatientHomelessHistory), "HomelessStatusUid", "HomelessStatusUid", Rule.None, Rule.None));
			return d;
		}
		#endregion
	
		/// <summary>
		/// Keys for new rows come from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("HomelessStatusUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		
			// Under DataTable rules, setting the primary key also makes HomelessStatusUid unique
			// and disallows DBNull in it.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["HomelessStatusUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Runs only if the named relation does not exist yet and
			// GarvivexPatientHomelessHistory is already in the DataSet. If that table is added
			// later, this call creates nothing, and repeated calls add the relation at most once.
			if (table.DataSet.Relations["GarvivexListHomelessStatus*GarvivexPatientHomelessHistory.HomelessStatusUid"] == null && table.DataSet.Tables.Contains("GarvivexPatientHomelessHistory"))
			{
				DataRelation objectRelation = table.DataSet.Relations.Add("GarvivexListHomelessStatus*GarvivexPatientHomelessHistory.HomelessStatusUid", table.DataSet.Tables["GarvivexListHomelessStatus"].Columns["HomelessStatusUid"], table.DataSet.Tables["GarvivexPatientHomelessHistory"].Columns["HomelessStatusUid"]);
				
				// With Rule.None, changing or deleting a parent key takes no action on child rows.
				objectRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				objectRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// Uses an exact, case-sensitive match against the column names, so "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The required columns are the key, Inactive, Name, UserDefined and LastModifiedDate; all
		/// others, including unknown names, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "HomelessStatusUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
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
		/// Gives maximum lengths for the two VARCHAR columns; every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
	{
		switch (propName)
		{
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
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
		/// UserDefined carries precision 3 alongside its TINYINT type; every other name gets -1.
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
		/// Marks LastModifiedDate as UTC, matching the entity's setter, which stores it in UTC.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch (propName)
		{
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
		}

	}
		
		/// <summary>
		/// Gives the SQL type name per column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
	{
		switch (propName)
		{
			case "HomelessStatusUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "UserDefined":
				return "TINYINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
		
		public override Type GetPropertyType(string propName)
	{
		switch (propName)
		{
			case "HomelessStatusUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "Name":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			case "UserDefined":
				return typeof(System.Int16);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			default:
				return base.GetPropertyType(propName); 
		}
	}
		
		/// <summary>
		/// No property maps to a relation here, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch(propName)
		{
			default:
			return null;
		}
	}
		
		/// <summary>
		/// Every call throws ApplicationException, since no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
	{
		switch(propName)
		{
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	}
}
