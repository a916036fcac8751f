/*
 * Describes the IcMessageQueue table to the Neo EntityMap base class. It gives the table name,
 * fourteen columns with their .NET and SQL types, which columns are required, size and precision
 * limits, and a single Guid primary key. Static arrays back the column, attribute, relation and
 * index properties. The per-property switch methods answer lookups by exact, case-sensitive column
 * name, and WriteBasicSchema builds the matching DataTable columns. The table has no relations,
 * unique indexes or large properties, so the relation-related members return empty arrays, an
 * empty table or null.
 */
namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
	

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcMessageQueueMap : EntityMap
	{
		#region Public overrides

		/// <summary>
		/// Wraps the given entities in a list typed for IcMessageQueue; a null input gives an empty
		/// list rather than null, so callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var rv = new EntityObjectList<IcMessageQueue>();
			if (list != null)
			{
				rv.AddRange(list);
			}
			return rv;
		}

		public override Type ObjectType { get { return typeof(IcMessageQueue); } }
		public override Type ObjectTypeList {  get { return typeof(EntityObjectList<IcMessageQueue>); } }
        public override string TableName { get{ return "IcMessageQueue";  } }
		/// <summary>
		/// A single-column key; GetPkInitializer and WriteBasicSchema both treat IcMessageQueueUid
		/// as that key.
		/// </summary>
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
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties	{ get {	return extendedProperties; } }

        static readonly String[] pkcolumns = new String[] { "IcMessageQueueUid" };
		/// <summary>
		/// The order matches the columns WriteBasicSchema adds to the DataTable. HasColumn searches
		/// only this array, so a name missing here is reported as absent even if the switch methods
		/// below know it.
		/// </summary>
		static readonly String[] columns = new String[] { "IcMessageQueueUid", "DiagnosticDetails", "EntityId", "EntityType", "IsAccepted", "IsSent", "SentDate", "UpdateContent", "SentCount", "HttpStatusCode", "SendResponseResultType", "Error", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Holds the same fourteen names as columns; a new column has to be added to both arrays
		/// and to each switch below to keep them consistent.
		/// </summary>
		static readonly String[] attributes = new String[] { "IcMessageQueueUid", "DiagnosticDetails", "EntityId", "EntityType", "IsAccepted", "IsSent", "SentDate", "UpdateContent", "SentCount", "HttpStatusCode", "SendResponseResultType", "Error", "LastModifiedDate", "LastModifiedByUid" };
		static readonly String[] relations = new String[] { };
		static readonly String[] uniqueindexes = new String[] { };	
		static readonly String[] largeProperties = new String[] {  };
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn, so this map offers no key-to-type table.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		protected override IDictionary GetRelationInfos()
		{
			// This table has no relations, so an empty table with capacity 0 is returned, in line
			// with the empty relations array and GetPropertyRelationInfo returning null.
			IDictionary relinfos = new Hashtable(0);
			return relinfos;
		}

		#endregion

		#region generated source block - IPkInitializer for IcMessageQueue

		/// <summary>
		/// This method comes from IPkInitializerGenerator.InitMethod
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Supplies a new-Guid initializer for the single Guid key column IcMessageQueueUid.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region generated source block - IEntityMapGenerator for IcMessageQueue
		
		/// <summary>
		/// This method comes from IEntityMapGenerator.WriteBasicSchemaMethod
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			// Columns are added in the same order as the columns array; the key column is marked
			// Unique here and made the primary key at the end.
			dc = table.Columns.Add("IcMessageQueueUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("DiagnosticDetails", typeof(System.String));
			// Only the optional columns get AllowDBNull set explicitly. Required columns such as
			// EntityId are left at the DataColumn default, and their required status is reported
			// by IsRequired rather than by this schema.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("EntityId", typeof(System.String));
			dc = table.Columns.Add("EntityType", typeof(System.Int16));
			dc = table.Columns.Add("IsAccepted", typeof(System.Boolean));
			dc = table.Columns.Add("IsSent", typeof(System.Boolean));
			dc = table.Columns.Add("SentDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("UpdateContent", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SentCount", typeof(System.Int16));
			dc = table.Columns.Add("HttpStatusCode", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SendResponseResultType", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Error", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			// Assigning PrimaryKey makes ADO.NET treat IcMessageQueueUid as unique and
			// non-nullable in the DataTable, so a row without a key value cannot be added.
			table.PrimaryKey = new DataColumn[] { table.Columns["IcMessageQueueUid"] };

		}

		#endregion

		#region generated source block - IEntityObjectBase for IcMessageQueue
		/// <summary>
		/// This method comes from EntityMap.HasColumn
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the fourteen names; for example "entityid" returns
			// false while "EntityId" returns true.
			foreach (var item in columns)
			{
				if (item == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// This method comes from EntityMap.IsRequired
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Seven columns are required: the key, EntityId, EntityType, IsAccepted, IsSent,
			// SentCount and LastModifiedDate. Any other name, including an unknown one, yields
			// false rather than an error.
			switch (propName)
			{
				case "IcMessageQueueUid":
					return true;
				case "EntityId":
					return true;
				case "EntityType":
					return true;
				case "IsAccepted":
					return true;
				case "IsSent":
					return true;
				case "SentCount":
					return true;
                case "LastModifiedDate":
                    return true;

                default:
					return false;
			}
		}

		/// <summary>
		/// This method comes from EntityMap.IsHidden
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// This method comes from EntityMap.IsLargeProperty
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyMaxSize
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the three VARCHAR columns carry a limit, 100 each. The TEXT, numeric, date and
			// Guid columns and unknown names all get -1.
			switch (propName)
			{
				case "EntityId":
					return 100;
				case "HttpStatusCode":
					return 100;
				case "SendResponseResultType":
					return 100;
				default:
					return -1;
			}
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyScale
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyPrecision
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// The two TINYINT columns report precision 3; in the DataTable and in GetPropertyType
			// they are held as System.Int16.
			switch (propName)
			{
				case "EntityType":
					return 3;
				case "SentCount":
					return 3;
				default:
					return -1;
			}
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyDateTimeBehavior
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both date columns and every other name return DateTimeBehavior.None, so the named
			// cases give the same result as the default.
			switch (propName)
			{
                case "SentDate":
                    return DateTimeBehavior.None;
                case "LastModifiedDate":
                    return DateTimeBehavior.None;


                default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyTypeName
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "IcMessageQueueUid":
					return "UNIQUEIDENTIFIER";
				case "DiagnosticDetails":
					return "TEXT";
				case "EntityId":
					return "VARCHAR";
				case "EntityType":
					return "TINYINT";
				case "IsAccepted":
					return "BIT";
				case "IsSent":
					return "BIT";
				case "SentDate":
					return "DATETIME";
				case "UpdateContent":
					return "TEXT";
				case "SentCount":
					return "TINYINT";
				case "HttpStatusCode":
					return "VARCHAR";
				case "SendResponseResultType":
					return "VARCHAR";
				case "Error":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unlike IsRequired or GetPropertyMaxSize, an unknown name here throws instead
					// of returning a default, so callers must pass one of the fourteen column
					// names.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// This method comes from EntityMap.GetPropertyType
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "IcMessageQueueUid":
					return typeof(System.Guid);
				case "DiagnosticDetails":
					return typeof(System.String);
				case "EntityId":
					return typeof(System.String);
				case "EntityType":
					return typeof(System.Int16);
				case "IsAccepted":
					return typeof(System.Boolean);
				case "IsSent":
					return typeof(System.Boolean);
				case "SentDate":
					return typeof(System.DateTime);
				case "UpdateContent":
					return typeof(System.String);
				case "SentCount":
					return typeof(System.Int16);
				case "HttpStatusCode":
					return typeof(System.String);
				case "SendResponseResultType":
					return typeof(System.String);
				case "Error":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					// Unknown names are passed to the base EntityMap instead of throwing, unlike
					// GetPropertyTypeName.
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyRelationInfo
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No column here refers to another entity, so every name gets null.
			return null;
		}
		/// <summary>
		/// This method comes from EntityMap.GetXmlPropertyRootName
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws, whatever name
			// is given.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
