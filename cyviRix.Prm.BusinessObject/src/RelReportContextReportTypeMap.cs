/*
 * Describes to the Neo framework how RelReportContextReportType entities map onto the
 * RelReportContextReportType table. It covers the column, attribute and relation names, each
 * property's SQL type, CLR type, required flag and precision, and the foreign-key links to
 * ListReport and ListContextReportType. The name arrays are static readonly fields shared by every
 * instance, and the overridden properties return them. WriteBasicSchema builds the DataTable's
 * columns and primary key. WriteRelations then links this table to its parent tables, but only to
 * parents that are already in the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;

	/// <summary>
	/// EntityMap for cyviRix.Prm.BusinessObject.RelReportContextReportType
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class RelReportContextReportTypeMap : EntityMap
	{
		/// <summary>
		/// The key is the single Guid column, and its name is also the first entry in columns and
		/// attributes.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelReportContextReportTypeUid" };
		/// <summary>
		/// HasColumn searches this array, and the property switches below list the same names
		/// separately. A new property must be added to this array and to every switch to be
		/// recognized the same way everywhere.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelReportContextReportTypeUid", "ReportUid", "ContextReportTypeUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RelReportContextReportTypeUid", "ReportUid", "ContextReportTypeUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These names match the keys that GetRelationInfos puts into its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[] { "ContextReportType", "Report" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, which fits ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// An empty typed list is returned when list is null, so callers never receive null
			// from this method.
			EntityObjectList<RelReportContextReportType> l = new EntityObjectList<RelReportContextReportType>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}
		public override Type ObjectType
		{
			get { return typeof(RelReportContextReportType); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelReportContextReportType>); }
		}
		public override string TableName
		{
			get { return "RelReportContextReportType"; }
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
		protected override IDictionary GetRelationInfos()
		{
			// Each RelationInfo names the parent list type, this child type, and the parent and
			// child key columns. Here the parent and child key columns share the same name.
			IDictionary dict = new Hashtable(2);
			dict.Add("ContextReportType",new RelationInfo(Factory, typeof(ListContextReportType), typeof(RelReportContextReportType), "ContextReportTypeUid", "ContextReportTypeUid"));
			dict.Add("Report",new RelationInfo(Factory, typeof(ListReport), typeof(RelReportContextReportType), "ReportUid", "ReportUid"));
			return dict;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity's key is a freshly generated Guid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
		col = table.Columns.Add("RelReportContextReportTypeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ReportUid", typeof(Guid));
			col = table.Columns.Add("ContextReportTypeUid", typeof(Guid));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true; 
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// The key column is set unique above and also becomes the table's primary key.
			table.PrimaryKey = new DataColumn [] {table.Columns["RelReportContextReportTypeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Both checks are needed. Adding a relation name twice would throw, and looking up the
			// columns of a missing parent table would fail. When ListContextReportType is not in
			// the DataSet, the link is silently skipped.
			if (table.DataSet.Relations["ListContextReportType*RelReportContextReportType.ContextReportTypeUid"] == null && table.DataSet.Tables.Contains("ListContextReportType"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListContextReportType*RelReportContextReportType.ContextReportTypeUid", table.DataSet.Tables["ListContextReportType"].Columns["ContextReportTypeUid"],table.DataSet.Tables["RelReportContextReportType"].Columns["ContextReportTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a parent row in the DataSet also deletes its link rows. Changing a
				// parent's key value is not carried to the child rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListReport*RelReportContextReportType.ReportUid"] == null && table.DataSet.Tables.Contains("ListReport"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListReport*RelReportContextReportType.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"],table.DataSet.Tables["RelReportContextReportType"].Columns["ReportUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// This is an exact, case-sensitive match against columns. For example, "ReportUid" returns
		/// true and "reportuid" returns false.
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
		/// LastModifiedByUid is the one mapped column not listed here. It matches the only column
		/// that WriteBasicSchema marks AllowDBNull. Unknown names also return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelReportContextReportTypeUid":
					return true;
				case "ReportUid":
					return true;
				case "ContextReportTypeUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined reports a precision. A TINYINT value has at most three digits, from 0
		/// to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Both paths return None, so every property, including LastModifiedDate, gets the same
		/// behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws here. GetPropertyType instead defers to the base class for
		/// unknown names.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelReportContextReportTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ReportUid":
					return "UNIQUEIDENTIFIER";
				case "ContextReportTypeUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelReportContextReportTypeUid":
					return typeof(Guid);
				case "ReportUid":
					return typeof(Guid);
				case "ContextReportTypeUid":
					return typeof(Guid);
				case "UserDefined":
					// UserDefined is stored as TINYINT but carried in memory as Int16, which holds
					// the full 0 to 255 range.
					return typeof(Int16);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Each call builds a new RelationInfo with the same arguments GetRelationInfos uses. Every
		/// other property returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ContextReportTypeUid":
					return new RelationInfo(Factory, typeof(ListContextReportType), typeof(RelReportContextReportType), "ContextReportTypeUid", "ContextReportTypeUid");
				case "ReportUid":
					return new RelationInfo(Factory, typeof(ListReport), typeof(RelReportContextReportType), "ReportUid", "ReportUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This method throws for every name, including mapped properties.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}
}
