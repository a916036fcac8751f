/*
 * Describes the VisitAddendum table to the framework: its entity and list types, and a single Guid
 * primary key with NewGuidPkInitializer. It also gives the seven columns with their DataTable
 * types and per-column metadata such as required flags, SQL type names and UTC date handling. It
 * declares no relations, unique indexes, large or hidden properties, class maps or custom
 * commands, and several lookups return fixed answers. The name arrays at the end back Columns,
 * Attributes and the key. HasColumn and the per-property switches must stay in step with them when
 * a column is added.
 */
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class VisitAddendumMap : EntityMap
	{
		/// <summary>
		/// The entity type this map builds, paired with the list type below.
		/// </summary>
		public override System.Type ObjectType
		{ 
			get {return typeof(VisitAddendum);}
		}
		public override System.Type ObjectTypeList
		{ 
			get {return typeof(EntityObjectList<VisitAddendum>);}
		}
		public override string TableName
		{ 
			get {return "VisitAddendum";}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}
		
		public override string[] Columns
		{
			get {return columns;}
		}

		public override string[] Attributes
		{
			get {return attributes;}
		}

		public override string[] Relations
		{
			get {return relations;}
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
			get {return false;}
		}
		
		public override bool IsUDFView
		{
			get {return false;}
		}

		public override bool CustomUpdateCommand
		{
			get {return false;}
		}

		public override bool CustomInsertCommand
		{
			get {return false;}
		}

		public override bool CustomDeleteCommand
		{
			get {return false;}
		}
		
		public override string DatabaseSuffix
		{
			get {return "";}
		}

	/// <summary>
	/// A null input yields an empty list rather than an exception; otherwise the given entries are
	/// added through AddRange.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
	    EntityObjectList<VisitAddendum> newList = new EntityObjectList<VisitAddendum>();
	    if (list != null)
	        newList.AddRange(list);
	    return newList;
	}
/// <summary>
/// Null because the map has no class-map column; classMaps is null as well.
/// </summary>
public override string ClassMapColumn
{
get { return null; }
}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Always returns null, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
            {
				default:
					return null;
            }
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
        
		protected override IDictionary GetRelationInfos()
		{
			// An empty table: the map declares no database relations, matching the empty relations
			// array.
			IDictionary dbRelations = new Hashtable(0);
			return dbRelations;
		}
		
		/// <summary>
		/// Supplies NewGuidPkInitializer as the key initializer. The entity constructor separately
		/// fills VisitAddendumUid with Guid.NewGuid when it is still DBNull.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory columns in the same order as the columns array. The primary key is
		/// assigned last, after its column exists.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("VisitAddendumUid", typeof(System.Guid));
            // Unique on the key column, so the DataTable rejects two rows with the same
            // VisitAddendumUid.
            dc.Unique = true;
			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			dc = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
            // AttachmentGroupUid is the one column left optional, matching IsRequired and
            // IsComplete.
            dc.AllowDBNull = true;
			dc = table.Columns.Add("IsFailure", typeof(System.Boolean));
			dc = table.Columns.Add("AddendumDate", typeof(System.DateTime));
			dc = table.Columns.Add("GenerateDocument", typeof(System.Boolean));
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitAddendumUid"] };
		}

		#region Property Access Methods.
		/// <summary>
		/// Linear, case-sensitive scan of the columns array, so "visituid" would not match
		/// "VisitUid".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in this.Columns)
				if (colName == propName) return true;
			return false;
		}

		/// <summary>
		/// Six columns are required; AttachmentGroupUid and any unknown name return false.
		/// LastModifiedDate counts as required here even though the entity's IsComplete does not
		/// test it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					return true;
				case "VisitUid":
					return true;
				case "IsFailure":
					return true;
				case "AddendumDate":
					return true;
				case "GenerateDocument":
					return true;
				case "LastModifiedDate":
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
		/// Every column and any unknown name give -1; the same holds for scale and precision below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					return -1;
				case "VisitUid":
					return -1;
				case "AttachmentGroupUid":
					return -1;
				case "IsFailure":
					return -1;
				case "AddendumDate":
					return -1;
				case "GenerateDocument":
					return -1;
				case "LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					return -1;
				case "VisitUid":
					return -1;
				case "AttachmentGroupUid":
					return -1;
				case "IsFailure":
					return -1;
				case "AddendumDate":
					return -1;
				case "GenerateDocument":
					return -1;
				case "LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					return -1;
				case "VisitUid":
					return -1;
				case "AttachmentGroupUid":
					return -1;
				case "IsFailure":
					return -1;
				case "AddendumDate":
					return -1;
				case "GenerateDocument":
					return -1;
				case "LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}

		/// <summary>
		/// All columns report UTC, consistent with the entity converting dates to UTC before
		/// storing them.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			#pragma warning disable CS0219
			switch (propName)
			{
				case "VisitAddendumUid":
					return DateTimeBehavior.Utc;
				case "VisitUid":
					return DateTimeBehavior.Utc;
				case "AttachmentGroupUid":
					return DateTimeBehavior.Utc;
				case "IsFailure":
					return DateTimeBehavior.Utc;
				case "AddendumDate":
					return DateTimeBehavior.Utc;
				case "GenerateDocument":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.Utc;
			}
			#pragma warning restore CS0219
		}

		/// <summary>
		/// Gives the SQL type name for each column; an unknown name throws ApplicationException
		/// rather than returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitAddendumUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentGroupUid":
					return "UNIQUEIDENTIFIER";
				case "IsFailure":
					return "BIT";
				case "AddendumDate":
					return "DATETIME";
				case "GenerateDocument":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unlike GetPropertyTypeName, this method lets unknown names fall back to the base class
		/// instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			#pragma warning disable CS0219
			switch (propName)
			{
				case "VisitAddendumUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "AttachmentGroupUid":
					return typeof(System.Guid);
				case "IsFailure":
					return typeof(System.Boolean);
				case "AddendumDate":
					return typeof(System.DateTime);
				case "GenerateDocument":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType (propName);
			}
			#pragma warning restore CS0219
		}


		/// <summary>
		/// No column is a relation, so this is always null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Every call throws, since no property has an XML root name.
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
		
		private static readonly string[] pkcolumns = new string[] {"VisitAddendumUid"};
		/// <summary>
		/// Columns and attributes list the same seven names in the same order. WriteBasicSchema,
		/// the switches above and the entity class all rely on these exact spellings.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitAddendumUid","VisitUid","AttachmentGroupUid","IsFailure","AddendumDate","GenerateDocument","LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"VisitAddendumUid","VisitUid","AttachmentGroupUid","IsFailure","AddendumDate","GenerateDocument","LastModifiedDate"};
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Empty and static, so all instances of the map share it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
    }
}
