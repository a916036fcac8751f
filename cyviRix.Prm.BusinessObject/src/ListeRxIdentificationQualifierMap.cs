/*
 * Describes the ListeRxIdentificationQualifier table to the Neo framework: its table name, twelve
 * column names, Guid primary key and the DataTable schema that rows are built on, plus
 * per-property metadata such as required flags, maximum sizes, precision, SQL type names and CLR
 * types. The table has no relations and no unique indexes, so relation and index lookups return
 * empty or null results. The static arrays at the bottom are shared by every map instance and
 * handed out directly by the properties. Property names used in the switches must match the column
 * names, or lookups fall through to the default branch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListeRxIdentificationQualifierMap
		: EntityMap
	{
		#region Constructor
		public ListeRxIdentificationQualifierMap() { }
		#endregion

		#region Public Properties
		/// <summary>
		/// Wraps any set of entity objects in a typed list; a null input gives an empty list, not
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListeRxIdentificationQualifier> retlist = new EntityObjectList<ListeRxIdentificationQualifier>();
			if (list != null)
				retlist.AddRange(list);
			return retlist;
		}

		public override System.Type ObjectType					{ get { return typeof(ListeRxIdentificationQualifier); } }
		public override System.Type ObjectTypeList				{ get { return typeof(EntityObjectList<ListeRxIdentificationQualifier>); } }
		public override string   TableName						{ get { return "ListeRxIdentificationQualifier"; } }
		/// <summary>
		/// Returns the shared static array itself, so a caller that writes into it changes it for
		/// every map.
		/// </summary>
		public override string[] PrimaryKeyColumns				{ get { return pkcolumns; } }
		public override string[] Columns						{ get { return columns; } }
		public override string[] Attributes						{ get { return attributes; } }
		public override string[] Relations						{ get { return relations; } }
		public override string[] LargeProperties				{ get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView								{ get { return false; } }
		public override bool IsUDFView							{ get { return false; } }
		public override bool CustomUpdateCommand				{ get { return false; } }
		public override bool CustomInsertCommand				{ get { return false; } }
		public override bool CustomDeleteCommand				{ get { return false; } }
		public override string DatabaseSuffix					{ get { return ""; } }
		public override string ClassMapColumn					{ get { return null; } }
		public override string[] UniqueIndexes					{ get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties		{ get { return extendedProperties; } }
		#endregion


		#region Public Methods
		/// <summary>
		/// Empty, consistent with the empty relations array and with GetPropertyRelationInfo
		/// returning null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary relmap = new System.Collections.Hashtable(0);
			return relmap;
		}

		/// <summary>
		/// New keys are Guids; the ListeRxIdentificationQualifierBase constructor also fills
		/// eRxIdentificationQualifierUid with Guid.NewGuid when a created row still holds DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Columns are added in the same order as the columns array. ExternalID, Name,
		/// QualifierType and LastModifiedByUid are marked nullable here. Assigning PrimaryKey makes
		/// the key column unique and non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("eRxIdentificationQualifierUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code", typeof(System.String));
			col = table.Columns.Add("XMLTag", typeof(System.String));
			col = table.Columns.Add("CodeName", typeof(System.String));
			col = table.Columns.Add("Name", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("ePrescribe", typeof(System.Boolean));
			col = table.Columns.Add("QualifierType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxIdentificationQualifierUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the twelve column names, so "code" does not match "Code".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
				if (str == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Eight properties are required. For new rows, the Base constructor defaults Inactive,
		/// ePrescribe, UserDefined and LastModifiedDate, so only Code, XMLTag and CodeName still
		/// need values from the caller.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "eRxIdentificationQualifierUid" : return true;
				case "Code" : return true;
				case "XMLTag" : return true;
				case "CodeName" : return true;
				case "Inactive" : return true;
				case "ePrescribe" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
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
		/// Only the six string columns have a size. Any other name, including an unknown one, gets
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" : return 50;
				case "Code" : return 50;
				case "XMLTag" : return 50;
				case "CodeName" : return 50;
				case "Name" : return 512;
				case "QualifierType" : return 64;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		/// <summary>
		/// UserDefined is a TINYINT in SQL but an Int16 in .NET. Precision 3 covers its three-digit
		/// range; for example, 255 is three digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined" : return 3;
				default : return -1;
			}
		}

		/// <summary>
		/// Every property reports Utc. This matches the Base LastModifiedDate setter, which
		/// converts to universal time before storing, while the getter converts back to local time.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default : return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "eRxIdentificationQualifierUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Code" : return "VARCHAR";
				case "XMLTag" : return "VARCHAR";
				case "CodeName" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "ePrescribe" : return "BIT";
				case "QualifierType" : return "VARCHAR";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "eRxIdentificationQualifierUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Code" : return typeof(System.String);
				case "XMLTag" : return typeof(System.String);
				case "CodeName" : return typeof(System.String);
				case "Name" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "ePrescribe" : return typeof(System.Boolean);
				case "QualifierType" : return typeof(System.String);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default : return base.GetPropertyType(propName);
			}
		}

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
				return null;
		}

		/// <summary>
		/// Throws for every name, including known properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#region Static Data
        /// <summary>
        /// Holds a single key column, which matches the PrimaryKey that WriteBasicSchema sets.
        /// </summary>
        private static readonly string[] pkcolumns  = new string[] { "eRxIdentificationQualifierUid" };
        private static readonly string[] columns     = new string[] { "eRxIdentificationQualifierUid", "ExternalID", "Code", "XMLTag", "CodeName", "Name", "Inactive", "ePrescribe", "QualifierType", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Same names in the same order as columns; with no relations, every column is also an
        /// attribute.
        /// </summary>
        private static readonly string[] attributes  = new string[] { "eRxIdentificationQualifierUid", "ExternalID", "Code", "XMLTag", "CodeName", "Name", "Inactive", "ePrescribe", "QualifierType", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] relations   = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, so the ClassMaps property returns null, and ClassMapColumn is also null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
}
