/*
 * Describes to the Neo entity framework how MessageCounts maps onto a database object named
 * MessageCounts that IsView reports as a view. It covers the sixteen columns, the single Guid key
 * MessageUid, each column's SQL type name, CLR type and text length limit, and the absence of
 * relations, unique indexes and class maps. The framework asks about one property name at a time
 * through the overrides. Those answers come from static arrays that every instance shares, or from
 * fixed switch statements. The column list, WriteBasicSchema and each per-property switch list the
 * same names independently, so adding or renaming a column means editing all of them together.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no instance state: every field is static, so all instances of this map answer
	/// identically.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageCountsMap: Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema marks the same column unique and sets it as the
		/// DataTable primary key, and IsRequired accepts only this name.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MessageUid" };

		/// <summary>
		/// Wraps the given entities in a new typed MessageCounts list; a null input yields an empty
		/// list, never null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<MessageCounts> ret = new EntityObjectList<MessageCounts>();
			if(list!=null)
				ret.AddRange(list);
			return ret;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(MessageCounts);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<MessageCounts>);
			}
		}

		public override string TableName
		{
			get
			{
				return "MessageCounts";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same order as the columns WriteBasicSchema adds to the DataTable. HasColumn scans this
		/// array with case-sensitive ordinal comparison.
		/// </summary>
		private static readonly string[] columns =
			new string[]{"MessageUid" ,"MessageTypeUid" ,"MessageType" ,"MessageSubTypeUid" ,"MessageSubType" ,"MessageUrgencyUid" ,"MessageUrgency" ,"AssignedTo" ,"StrikeOut" ,"PatientUid" ,"DateCompleted" ,"CreatedByUid" ,"MessageStatusUid" ,"MessageStatus" ,"DateToBeCompleted" ,"LastReadByUid" };

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same sixteen names as columns, since each property maps to a column of the
		/// same name.
		/// </summary>
		private static readonly string[] attributes =
			new string[]{"MessageUid" ,"MessageTypeUid" ,"MessageType" ,"MessageSubTypeUid" ,"MessageSubType" ,"MessageUrgencyUid" ,"MessageUrgency" ,"AssignedTo" ,"StrikeOut" ,"PatientUid" ,"DateCompleted" ,"CreatedByUid" ,"MessageStatusUid" ,"MessageStatus" ,"DateToBeCompleted" ,"LastReadByUid" };

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty, matching GetRelationInfos (empty table) and GetPropertyRelationInfo (null for
		/// every name).
		/// </summary>
		private static readonly string[] relations =
			new string[]{};

		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes =
			new string[]{};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, known or not, which agrees with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string[]{};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A fresh empty Hashtable with initial capacity zero is built on each call, so callers
		/// never share one instance.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ret = new Hashtable(0);
			return ret;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the DataTable columns in the same order as the columns array. Every column except
		/// MessageUid is explicitly nullable. The two date columns are typed DateTime here, while
		/// GetPropertyType reports NeoDate for them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("MessageUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("MessageTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageType", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageSubTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageSubType", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageUrgencyUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageUrgency", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("AssignedTo", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("StrikeOut", typeof(System.Boolean));
			column.AllowDBNull = true;

			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DateCompleted", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("CreatedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageStatus", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DateToBeCompleted", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastReadByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Assigned last because the key column must already exist; in ADO.NET, setting
			// PrimaryKey also makes that column non-nullable and unique.
			table.PrimaryKey = new DataColumn[]{ table.Columns["MessageUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive search: HasColumn("MessageUid") is true, HasColumn("messageuid")
		/// is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
				if(s == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the key is required; every other name, including unknown ones, returns false.
			if(propName == "MessageUid") return true;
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

		/// <summary>
		/// Limits exist only for the five string columns. Example: "AssignedTo" gives 8000 and
		/// "MessageSubType" gives 50, while "PatientUid" or an unknown name falls through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "MessageType" : return 1024; 
				case "MessageSubType" : return 50; 
				case "MessageUrgency" : return 50; 
				case "AssignedTo" : return 8000; 
				case "MessageStatus" : return 50; 
			}
			return -1;
		}

		/// <summary>
		/// Empty switch: every name gets -1, and GetPropertyPrecision below behaves the same way.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Every name, known or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
		/// base class and GetPropertyMaxSize returns -1.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MessageUid" :
					return "UNIQUEIDENTIFIER";
				case "MessageTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "MessageType" :
					return "VARCHAR";
				case "MessageSubTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "MessageSubType" :
					return "VARCHAR";
				case "MessageUrgencyUid" :
					return "UNIQUEIDENTIFIER";
				case "MessageUrgency" :
					return "VARCHAR";
				case "AssignedTo" :
					return "VARCHAR";
				case "StrikeOut" :
					return "BIT";
				case "PatientUid" :
					return "UNIQUEIDENTIFIER";
				case "DateCompleted" :
					return "DATE";
				case "CreatedByUid" :
					return "UNIQUEIDENTIFIER";
				case "MessageStatusUid" :
					return "UNIQUEIDENTIFIER";
				case "MessageStatus" :
					return "VARCHAR";
				case "DateToBeCompleted" :
					return "DATE";
				case "LastReadByUid" :
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Reports NeoDate for DateCompleted and DateToBeCompleted, unlike the DateTime columns in
		/// WriteBasicSchema; names not listed go to base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MessageUid" :
					return typeof(System.Guid);
				case "MessageTypeUid" :
					return typeof(System.Guid);
				case "MessageType" :
					return typeof(System.String);
				case "MessageSubTypeUid" :
					return typeof(System.Guid);
				case "MessageSubType" :
					return typeof(System.String);
				case "MessageUrgencyUid" :
					return typeof(System.Guid);
				case "MessageUrgency" :
					return typeof(System.String);
				case "AssignedTo" :
					return typeof(System.String);
				case "StrikeOut" :
					return typeof(System.Boolean);
				case "PatientUid" :
					return typeof(System.Guid);
				case "DateCompleted" :
					return typeof(Neo.Core.NeoDate);
				case "CreatedByUid" :
					return typeof(System.Guid);
				case "MessageStatusUid" :
					return typeof(System.Guid);
				case "MessageStatus" :
					return typeof(System.String);
				case "DateToBeCompleted" :
					return typeof(Neo.Core.NeoDate);
				case "LastReadByUid" :
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, including the sixteen valid ones.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Static and shared by every instance; nothing in this class adds entries, so it stays
		/// empty unless outside code fills it.
		/// </summary>
		private static StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null rather than an empty dictionary, so ClassMaps returns null, as ClassMapColumn does.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Declares the mapping a view with no custom insert, update or delete commands and no
		/// database suffix.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
	}
}
#pragma warning restore 1591
