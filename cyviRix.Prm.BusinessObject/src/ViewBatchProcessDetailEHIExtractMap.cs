/*
 * Describes how ViewBatchProcessDetailEHIExtract maps onto its view: the thirteen columns keyed by
 * BatchProcessDetailUid, their database type names, CLR types, sizes and precision, which ones are
 * required, and an empty relation set. HasColumn and the array getters use the static arrays.
 * WriteBasicSchema, GetPropertyTypeName and GetPropertyType each list the same thirteen names
 * again, so adding or renaming a column means editing every one of them. The class has no instance
 * state, and every answer is a constant or a lookup by property name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using cyviRix.Prm.BusinessObject;
	using System.Collections.Generic;
	using Neo.Framework;

	[ExcludeFromCodeCoverage()]
	public class ViewBatchProcessDetailEHIExtractMap : EntityMap
	{
		/// <summary>
		/// The one key column matches the one Guid that the factory's FindObject and ReplaceObject
		/// pass as the key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"BatchProcessDetailUid"};

		/// <summary>
		/// These are in the same order as the columns WriteBasicSchema adds, and HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"BatchProcessDetailUid",
			"BatchProcessUid",
			"HasError",
			"Generated",
			"Error",
			"PatientUid",
			"PatientName",
			"LastName",
			"FirstName",
			"IsSelectable",
			"AttachmentUid",
			"IsCompleted",
			"DocumentStatus"};

		private static readonly string[] attributes = new string[] {
			"BatchProcessDetailUid",
			"BatchProcessUid",
			"HasError",
			"Generated",
			"Error",
			"PatientUid",
			"PatientName",
			"LastName",
			"FirstName",
			"IsSelectable",
			"AttachmentUid",
			"IsCompleted",
			"DocumentStatus"};

		/// <summary>
		/// There are no relations, unique indexes or large properties, so the matching getters hand
		/// out these empty arrays.
		/// </summary>
		private static readonly string[] relations = new string[] {
			};

		private static readonly string[] uniqueindexes = new string[] {
			};

		private static readonly string[] largeProperties = new string[] {
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// ClassMaps returns this null directly rather than an empty dictionary, and ClassMapColumn
		/// is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// Builds a new typed list on every call; a null input gives an empty list instead of an
		/// exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailEHIExtract> entityList = new EntityObjectList<ViewBatchProcessDetailEHIExtract>();
			
			if (list != null)
			{
				entityList.AddRange(list);
			}
			
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewBatchProcessDetailEHIExtract); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<ViewBatchProcessDetailEHIExtract>); }
		}

		public override String TableName
		{
			get { return "ViewBatchProcessDetailEHIExtract";  }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes it for every map instance; the same holds for the other array getters.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marked as a view that has no custom insert, update or delete commands.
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

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, which agrees with the empty UniqueIndexes list.
		/// </summary>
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
			IDictionary relInfos = new Hashtable(0);
			
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column CLR types here agree with GetPropertyType case by case; for example, HasError is
		/// Int32 in both, and AttachmentUid is String, not Guid, in both.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("BatchProcessDetailUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("BatchProcessUid", typeof(Guid));
			column = table.Columns.Add("HasError", typeof(Int32));
			column = table.Columns.Add("Generated", typeof(Int32));
			column = table.Columns.Add("Error", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column = table.Columns.Add("PatientName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsSelectable", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentUid", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsCompleted", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DocumentStatus", typeof(String));
			column.AllowDBNull = true;
			// This must run after the key column is added, because the indexer returns null for a
			// name not yet in the table. ADO.NET then also keeps the column unique and disallows
			// DBNull in it.
			table.PrimaryKey = new DataColumn[] { table.Columns["BatchProcessDetailUid"] };

		}

		/// <summary>
		/// Does an exact, case-sensitive match against the columns array: "LastName" returns true,
		/// while "lastname" and "PatientId" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string prop in columns)
			{
				if (prop == propName) return true;
			}
			
			return false;
		}

		/// <summary>
		/// The three Guid columns and the two Int32 columns are required. The other eight are
		/// optional, and they are the same eight that WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return true;
				case "BatchProcessUid" : return true;
				case "HasError" : return true;
				case "Generated" : return true;
				case "PatientUid" : return true;
				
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
		/// Only the VARCHAR columns have a length. The Guid, integer and bit columns, the TEXT
		/// column Error, and unknown names return -1; for example, "Error" gives -1 and
		/// "PatientName" gives 225.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PatientName" : return 225;
				case "LastName" : return 100;
				case "FirstName" : return 100;
				case "AttachmentUid" : return 100;
				case "IsCompleted" : return 10;
				case "DocumentStatus" : return 100;
				default: return -1;
			}
		}

		/// <summary>
		/// No property has a scale, so every name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Only the two INTEGER columns report a precision, 10; everything else, including unknown
		/// names, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "HasError" : return 10;
				case "Generated" : return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// There are no date columns, so every name gives DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name is not handed to the base class; instead it
		/// throws ApplicationException with the property name in the message.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return "UNIQUEIDENTIFIER";
				case "BatchProcessUid" : return "UNIQUEIDENTIFIER";
				case "HasError" : return "INTEGER";
				case "Generated" : return "INTEGER";
				case "Error" : return "TEXT";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "PatientName" : return "VARCHAR";
				case "LastName" : return "VARCHAR";
				case "FirstName" : return "VARCHAR";
				case "IsSelectable" : return "BIT";
				case "AttachmentUid" : return "VARCHAR";
				case "IsCompleted" : return "VARCHAR";
				case "DocumentStatus" : return "VARCHAR";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names not listed fall through to the base class's answer instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return typeof(Guid);
				case "BatchProcessUid" : return typeof(Guid);
				case "HasError" : return typeof(Int32);
				case "Generated" : return typeof(Int32);
				case "Error" : return typeof(String);
				case "PatientUid" : return typeof(Guid);
				case "PatientName" : return typeof(String);
				case "LastName" : return typeof(String);
				case "FirstName" : return typeof(String);
				case "IsSelectable" : return typeof(bool);
				case "AttachmentUid" : return typeof(String);
				case "IsCompleted" : return typeof(String);
				case "DocumentStatus" : return typeof(String);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Always null, which agrees with the empty relations array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
