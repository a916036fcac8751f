/*
 * Describes to the Neo mapping layer how ListTransmissionHandling entities map onto the
 * ListTransmissionHandling table. It covers six columns with a single Guid key, their .NET and
 * database types, which are required, and the size limit on OutboundReprocessorAQN. Per-property
 * lookups switch on the exact, case-sensitive column name, and WriteBasicSchema builds the
 * matching DataTable. There are no relations, unique indexes, large properties or class maps, so
 * those members return empty or null results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections.Specialized;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListTransmissionHandlingMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list, never null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListTransmissionHandling> ret = new EntityObjectList<ListTransmissionHandling>();
			if (list != null) ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType
		{ get { return typeof(ListTransmissionHandling); } }

		public override Type ObjectTypeList
		{ get { return typeof(EntityObjectList<ListTransmissionHandling>); } }

		public override string TableName
		{ get { return "ListTransmissionHandling";} }

		private static readonly string[] pkcolumns = {"ListTransmissionHandlingUid"};

		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns;}}

		/// <summary>
		/// HasColumn scans this array, and the attributes array repeats it in the same order. A new
		/// name also needs entries in the type and type-name switches, or GetPropertyTypeName
		/// throws for it.
		/// </summary>
		private static readonly string[] columns = {"ListTransmissionHandlingUid","MessageTypeUid","OutboundReprocessorAQN","UserDefined","LastModifiedDate","LastModifiedByUid"};

		public override string[] Columns
		{ get { return columns; }}

		private static readonly string[] attributes = {"ListTransmissionHandlingUid","MessageTypeUid","OutboundReprocessorAQN","UserDefined","LastModifiedDate","LastModifiedByUid"};

		public override string[] Attributes
		{ get { return attributes; }}

		private static readonly string[] relations = {};

		public override string[] Relations
		{ get { return relations; }}

		private static readonly string[] largeProperties = {};

		public override string[] LargeProperties
		{ get { return largeProperties; }}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, matching the null ClassMapColumn, so no subtype mapping is configured.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{ get { return classMaps; } }

		public override bool IsView
		{ get { return false; }}

		public override bool IsUDFView
		{ get { return false; }}

		public override bool CustomUpdateCommand
		{ get { return false; }}

		public override bool CustomInsertCommand
		{ get { return false; }}

		public override bool CustomDeleteCommand
		{ get { return false; }}

		public override string DatabaseSuffix
		{ get { return "";} }

		public override string ClassMapColumn
		{ get { return null; } }

		private static readonly string[] uniqueindexes = {};

		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any name, consistent with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ return null; }

		public override StringDictionary ExtendedProperties
		{ get { return extendedProperties; }}

		protected override IDictionary GetRelationInfos()
		{
			 IDictionary ht = new Hashtable(0);
			 
			return ht;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order follows the columns array. Setting PrimaryKey last makes the DataTable
		/// enforce a unique, non-null ListTransmissionHandlingUid.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dcListTransmissionHandlingUid = table.Columns.Add("ListTransmissionHandlingUid", typeof(Guid));
			dcListTransmissionHandlingUid.Unique=true;

			DataColumn dcMessageTypeUid = table.Columns.Add("MessageTypeUid", typeof(Guid));

			DataColumn dcOutboundReprocessorAQN = table.Columns.Add("OutboundReprocessorAQN", typeof(string));
			dcOutboundReprocessorAQN.AllowDBNull=true;

			// UserDefined is a bool here and BIT in GetPropertyTypeName; the entity constructor
			// defaults it to true for new rows.
			DataColumn dcUserDefined = table.Columns.Add("UserDefined", typeof(bool));

			DataColumn dcLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			DataColumn dcLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dcLastModifiedByUid.AllowDBNull=true;

			table.PrimaryKey = new DataColumn[]{table.Columns["ListTransmissionHandlingUid"]};
		}

		/// <summary>
		/// The scan is ordinal and case-sensitive: "MessageTypeUid" matches, while "messagetypeuid"
		/// does not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in Columns)
				if( c == propName )
					return true;

			return false;
		}

		/// <summary>
		/// The entity class passes these same four properties to SetRowValue with true. New rows
		/// get defaults for all of them except MessageTypeUid, which stays DBNull until the caller
		/// sets it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ListTransmissionHandlingUid": return true;
				case "MessageTypeUid": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only OutboundReprocessorAQN has a size, 1024; all other names, known or not, fall
		/// through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "OutboundReprocessorAQN": return 1024;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is the only UTC column, consistent with the entity storing it
				// via ToUniversalTime.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException naming the property, while GetPropertyType
		/// passes them to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ListTransmissionHandlingUid": return "UNIQUEIDENTIFIER";
				case "MessageTypeUid": return "UNIQUEIDENTIFIER";
				case "OutboundReprocessorAQN": return "VARCHAR";
				case "UserDefined": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ListTransmissionHandlingUid": return typeof(Guid);
				case "MessageTypeUid": return typeof(Guid);
				case "OutboundReprocessorAQN": return typeof(string);
				case "UserDefined": return typeof(bool);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
