/*
 * Describes the eRxProcessStatus table to the framework: its name, a single Guid primary key, six
 * columns, and one relation to TransmissionOutbound. It also gives per-property SQL type, CLR type
 * and required flags, and writes the DataTable schema and DataRelation. Its arrays and dictionary
 * are static, so every map instance shares them.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxProcessStatusMap : EntityMap
	{
		/// <summary>
		/// The one key column; it matches the PrimaryKey set in WriteBasicSchema and the
		/// one-element key array built by the factory's CreateObject.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"eRxProcessStatusUid"};
		/// <summary>
		/// A null input gives an empty list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<eRxProcessStatus> a = new EntityObjectList<eRxProcessStatus>();
			if (list != null)
			{
				a.AddRange(list);
			}
			return a;
		}
		public override System.Type ObjectType
		{
			get
			{
				return typeof (eRxProcessStatus);
			}
		}
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof (EntityObjectList<eRxProcessStatus>);
			}
		}

		public override string TableName
		{
			get
			{
				return "eRxProcessStatus";
			}
		}
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// HasColumn scans this array, so names must match exactly.
		/// </summary>
		private static readonly string[] columns = new string[]{"eRxProcessStatusUid", "TransmissionOutboundUid", "Successful", "ProcessStatus", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		private static readonly string[] attributes = new string[]{"eRxProcessStatusUid", "TransmissionOutboundUid", "Successful", "ProcessStatus", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// This name matches the key in GetRelationInfos and the name the entity passes to
		/// AddRelation.
		/// </summary>
		private static readonly string[] relations = new string[]{"TransmissionOutbound"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns returns null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// Parent TransmissionOutbound and child eRxProcessStatus are joined on a column with the
		/// same name on both sides; capacity 1 fits the single entry.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(1);
			map.Add("TransmissionOutbound", new RelationInfo(this.Factory, typeof(TransmissionOutbound), typeof(eRxProcessStatus), "TransmissionOutboundUid", "TransmissionOutboundUid"));
			return map;
		}
		/// <summary>
		/// New rows get a new Guid key; the entity constructor also fills the key if it is still
		/// DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// One static dictionary is shared by every instance and is empty here.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// Null, together with a null ClassMapColumn, means no class mapping by column value.
		/// </summary>
		private static readonly IDictionary<object,System.Type> classMaps = null;
		public override IDictionary<object,System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Assigning table.PrimaryKey at the end also makes eRxProcessStatusUid non-nullable and
		/// unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			col = table.Columns.Add("eRxProcessStatusUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("TransmissionOutboundUid", typeof(System.Guid));
			col = table.Columns.Add("Successful", typeof(bool));
			col = table.Columns.Add("ProcessStatus", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;			table.PrimaryKey = new DataColumn[]{ table.Columns["eRxProcessStatusUid"] };
		}

		/// <summary>
		/// Adds the relation only once per DataSet. If the TransmissionOutbound table is not yet in
		/// the DataSet, no relation is created on this call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["TransmissionOutbound*eRxProcessStatus.TransmissionOutboundUid"] == null)
			{
				if(table.DataSet.Tables.Contains("TransmissionOutbound"))
				{
					DataRelation rel = table.DataSet.Relations.Add("TransmissionOutbound*eRxProcessStatus.TransmissionOutboundUid", table.DataSet.Tables["TransmissionOutbound"].Columns["TransmissionOutboundUid"], table.DataSet.Tables["eRxProcessStatus"].Columns["TransmissionOutboundUid"]);
					// Deleting a TransmissionOutbound row deletes its child rows in the DataSet; a
					// change to the parent key is not carried to the children.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan. Relation names such as "TransmissionOutbound" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// ProcessStatus and LastModifiedByUid are optional, matching their AllowDBNull in the
		/// schema; unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "eRxProcessStatusUid":
					return true;
				case "TransmissionOutboundUid":
					return true;
				case "Successful":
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
		/// <summary>
		/// Returns -1 for every property, so no size limit is reported, including for the TEXT
		/// column ProcessStatus.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		/// <summary>
		/// LastModifiedDate returns DateTimeBehavior.None by name; every other property returns the
		/// enum's zero value.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return 0;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType hands them to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "eRxProcessStatusUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionOutboundUid":
					return "UNIQUEIDENTIFIER";
				case "Successful":
					return "BIT";
				case "ProcessStatus":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "eRxProcessStatusUid":
					return typeof(System.Guid);
				case "TransmissionOutboundUid":
					return typeof(System.Guid);
				case "Successful":
					return typeof(bool);
				case "ProcessStatus":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the foreign key column yields relation info, built like the entry in
		/// GetRelationInfos as a new object on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "TransmissionOutboundUid")
			{
				return new RelationInfo(this.Factory, typeof(TransmissionOutbound), typeof(eRxProcessStatus), "TransmissionOutboundUid", "TransmissionOutboundUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
