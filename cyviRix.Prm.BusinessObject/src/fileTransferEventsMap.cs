/*
 * Describes how fileTransferEvents objects map onto the fileTransferEvents table: its seven
 * columns, their database and CLR types, size limits, required flags and date handling. Static
 * arrays hold the key, column, attribute and relation name lists that the overridden properties
 * return, and per-property switch methods answer lookups by name. WriteBasicSchema builds the
 * in-memory DataTable shape keyed on fileTransferSessionUid. WriteRelations links that table to a
 * downloadedFiles table in the same DataSet, joining on downloadedFileUid, which is also the join
 * used by the single relation, downloadedFile.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class fileTransferEventsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var newList = new EntityObjectList<fileTransferEvents>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(fileTransferEvents); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<fileTransferEvents>); } }
		public override string TableName { get { return "fileTransferEvents"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#region Relations
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 fits the single entry; its key must match the "downloadedFile" entry in
			// the relations array.
			IDictionary relations = new Hashtable(
									1 );
			relations.Add("downloadedFile", new RelationInfo(Factory,typeof(downloadedFiles),typeof(fileTransferEvents),"downloadedFileUid","downloadedFileUid")
);
			return relations;
		}
		#endregion
		#region Initializers
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, matching the Guid type of fileTransferSessionUid.
			return new NewGuidPkInitializer();
		}

		#endregion
		#region DataSchema
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("fileTransferSessionUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("downloadedFileUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("label", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("description", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("createDate", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Unlike the optional columns above, AllowDBNull is not set here, so it keeps the
			// DataColumn default.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting PrimaryKey also makes the DataTable reject null and duplicate values in this
			// column.
			table.PrimaryKey = new DataColumn[] { table.Columns["fileTransferSessionUid"] };

		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check stops a second call from adding the relation again, which would
			// throw. The Tables.Contains check skips linking when downloadedFiles isn't in the
			// DataSet, so the table still works alone.
			if (table.DataSet.Relations["downloadedFiles*fileTransferEvents.downloadedFileUid"] == null 
				&& table.DataSet.Tables.Contains("downloadedFiles") )
			{
				// Parent is downloadedFiles.downloadedFileUid and child is
				// fileTransferEvents.downloadedFileUid. Adding the relation also creates a foreign
				// key constraint on the child column.
				DataRelation relation = table.DataSet.Relations.Add("downloadedFiles*fileTransferEvents.downloadedFileUid", 
					table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"], 
					table.DataSet.Tables["fileTransferEvents"].Columns["downloadedFileUid"]);
				// With Rule.None, editing or deleting a downloadedFiles row does not cascade to
				// its event rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}
		/// <summary>
		/// Linear, case-sensitive scan of the seven column names, so "Label" or null returns false.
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
		/// Only the key and LastModifiedDate are required; every other name, including unknown
		/// ones, reports false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "fileTransferSessionUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
				return false;

			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
				return false;

			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
				return false;

			}
		}
		/// <summary>
		/// The 255 limit on label goes with its VARCHAR type; every other name, known or not, gets
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "label":
					return 255;
				default:
				return -1;

			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
				return -1;

			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
				return -1;

			}
		}

		/// <summary>
		/// Both date columns are treated as local time; all other names get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "createDate":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
				return DateTimeBehavior.None;

			}
		}

		/// <summary>
		/// An unknown name throws here, e.g. "size" gives "Unable to find property size", whereas
		/// GetPropertyType passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "fileTransferSessionUid":
					return "UNIQUEIDENTIFIER";
				case "downloadedFileUid":
					return "UNIQUEIDENTIFIER";
				case "label":
					return "VARCHAR";
				case "description":
					return "TEXT";
				case "createDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
				throw new ApplicationException("Unable to find property " + propName);

			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "fileTransferSessionUid":
					return typeof(System.Guid);
				case "downloadedFileUid":
					return typeof(System.Guid);
				case "label":
					return typeof(System.String);
				case "description":
					return typeof(System.String);
				case "createDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

/// <summary>
/// Builds a new RelationInfo on each call with the same arguments GetRelationInfos uses; any other
/// property has no relation and gets null.
/// </summary>
public override RelationInfo GetPropertyRelationInfo(string propName)
{
	switch(propName)
	{
		case "downloadedFileUid":
			return new RelationInfo(Factory,typeof(downloadedFiles),typeof(fileTransferEvents),"downloadedFileUid","downloadedFileUid");
		default:
			return null;

	}
}
		/// <summary>
		/// There are no cases, so every name, including the seven mapped columns, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
						throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		static private readonly string[] pkcolumns = 
			new string[] {
				"fileTransferSessionUid",
			}
		;
		/// <summary>
		/// Order here is the column order; HasColumn scans this array.
		/// </summary>
		static private readonly string[] columns = 
			new string[] {
				"fileTransferSessionUid",
				"downloadedFileUid",
				"label",
				"description",
				"createDate",
				"LastModifiedByUid",
				"LastModifiedDate",
			}
		;
		/// <summary>
		/// Holds the same seven names in the same order as columns.
		/// </summary>
		static private readonly string[] attributes = 
			new string[] {
				"fileTransferSessionUid",
				"downloadedFileUid",
				"label",
				"description",
				"createDate",
				"LastModifiedByUid",
				"LastModifiedDate",
			}
		;

		static private readonly string[] relations = 
			new string[] {
				"downloadedFile",
			}
		;
		static private readonly string[] uniqueindexes = 
			new string[] {
			}
		;
		static private readonly string[] largeProperties = 
			new string[] {
			}
		;

		/// <summary>
		/// Static and empty, so every instance returns the same shared dictionary.
		/// </summary>
		static private readonly StringDictionary extendedProperties = new StringDictionary();

		static private readonly IDictionary<object, Type> classMaps = null;

	}
}
