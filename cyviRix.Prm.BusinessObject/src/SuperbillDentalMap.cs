/*
 * Gives Neo fixed metadata for the SuperbillDental table. WriteBasicSchema builds the nine
 * DataTable columns with SuperbillUid as primary key. WriteRelations links that key to a Superbill
 * table only when one is already in the same DataSet, and GetRelationInfos describes the same link
 * with the same rules as a RelationInfo. The validation methods answer from case-sensitive
 * switches over the column names. The static arrays at the end back Columns, Attributes,
 * PrimaryKeyColumns, Relations and the other list properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// Describes the SuperbillDental table to Neo: its columns, key, relation, schema and
	/// per-property metadata.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillDentalMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is always the EntityObjectList type that ObjectTypeList reports, so callers
			// may cast the result to it.
			EntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> objList = new EntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental>();
			// A null list gives an empty typed list.
			if (list != null) objList.AddRange(list);
			return objList;
		}

		#region EntityMap Members

		public override System.Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.SuperbillDental);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental>);
			}
		}

		public override string TableName
		{
			get
			{
				return "SuperbillDental";
			}
		}

		/// <summary>
		/// Returns the shared static array itself, so changing an element through this property
		/// changes the key list for every instance of the map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Returns null rather than an empty dictionary, so callers must check before using it.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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

		/// <summary>
		/// Returns null for every name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 because exactly one relation, Superbill, is registered.
			IDictionary relationInfos = new Hashtable(1);
			// This must match the AddRelation call in SuperbillDentalBase and the DataSet relation
			// built in WriteRelations.
			relationInfos.Add("Superbill", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillDental), typeof(cyviRix.Prm.BusinessObject.Superbill), "SuperbillUid", "SuperbillUid", Rule.None, Rule.Cascade));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh GUID key. A record that belongs to an existing superbill
			// needs that superbill's key instead.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// A DataColumn allows DBNull by default, so every column except the key accepts DBNull
		/// here. Setting SuperbillUid as the primary key makes it unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			col.Unique = true;
			// Stored as DateTime even though the property type is NeoDate.
			col = table.Columns.Add("DSeriesFirstDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DOrthodonticTreatment", typeof(System.Boolean));
			col = table.Columns.Add("DRadiographsEnclosed", typeof(System.Boolean));
			col = table.Columns.Add("DInitProsthesisPlacement", typeof(System.Boolean));
			col = table.Columns.Add("DProsthesisReplaceRsn", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DUnusualSrvRemarks", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["SuperbillUid"]};
		}

		/// <summary>
		/// Adds the DataSet relation only once; later calls see the relation name already present
		/// and do nothing.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// DataSet is read without a check, so the table must already belong to a DataSet
			// before this runs.
			DataSet ds = table.DataSet;
			//dataset has a table named Superbill
			if (ds.Relations["SuperbillDental*Superbill.SuperbillUid"] == null && ds.Tables.Contains("Superbill"))
			{
				// Reached only when no relation of this name exists and the DataSet already
				// contains a Superbill table. A DataSet without Superbill gets no relation.
				DataRelation r = ds.Relations.Add("SuperbillDental*Superbill.SuperbillUid", ds.Tables["SuperbillDental"].Columns["SuperbillUid"], ds.Tables["Superbill"].Columns["SuperbillUid"]);
				// These two rules are the same Rule.None and Rule.Cascade pair given in
				// GetRelationInfos and in the entity's AddRelation.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		#endregion
		#region Validation Methods

			public override bool HasColumn(string propName)
			{
			// Linear, case-sensitive scan of the column list.
			foreach (string s in columns)
				{
					if (s == propName) return true;
				}
				return false;
			}
			/// <summary>
			/// Required names are the key, the three BIT flags and LastModifiedDate. The entity
			/// constructor fills the flags and LastModifiedDate for new rows. IsComplete checks the
			/// key and flags but not LastModifiedDate.
			/// </summary>
			public override bool IsRequired(string propName)
			{
			switch (propName)
			{
				case "SuperbillUid":
					return true;
				case "DOrthodonticTreatment":
					return true;
				case "DRadiographsEnclosed":
					return true;
				case "DInitProsthesisPlacement":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
			}
			/// <summary>
			/// Returns false for every name, so no property is hidden.
			/// </summary>
			public override bool IsHidden(string propName)
			{
			switch (propName)
			{
				default:
					return false;
			}
			}
			/// <summary>
			/// Returns false for every name, which agrees with the empty largeProperties array,
			/// even for the TEXT remarks column.
			/// </summary>
			public override bool IsLargeProperty(string propName)
			{
			switch (propName)
			{
				default:
					return false;
			}
			}
			public override int GetPropertyMaxSize(string propName)
			{
			switch (propName)
			{
				// DProsthesisReplaceRsn is VARCHAR limited to 50. Every other property, including
				// the TEXT remarks, reports -1.
				case "DProsthesisReplaceRsn":
					return 50;
				default:
					return -1;
			}
			}
			/// <summary>
			/// Scale and precision are -1 for every property, since the table has no decimal
			/// columns.
			/// </summary>
			public override int GetPropertyScale(string propName)
			{
			switch (propName)
			{
				default:
					return -1;
			}
			}
			public override int GetPropertyPrecision(string propName)
			{
			switch (propName)
			{
				default:
					return -1;
			}
			}
			public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
			switch (propName)
			{
				// Matches the UTC storage in the LastModifiedDate getter and setter. All other
				// dates are treated as local.
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default :
					return Neo.Core.DateTimeBehavior.Local;
			}
			}
			public override string GetPropertyTypeName(string propName)
			{
			switch (propName)
			{
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				// The SQL type is DATE. The entity exposes the value as NeoDate, and the
				// DataColumn holds it as DateTime.
				case "DSeriesFirstDate":
					return "DATE";
				case "DOrthodonticTreatment":
					return "BIT";
				case "DRadiographsEnclosed":
					return "BIT";
				case "DInitProsthesisPlacement":
					return "BIT";
				case "DProsthesisReplaceRsn":
					return "VARCHAR";
				case "DUnusualSrvRemarks":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
				// Unknown names throw here, whereas GetPropertyType falls back to the base class.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
			}
			/// <summary>
			/// Reports the type of the entity property, not of the DataColumn. For example,
			/// DSeriesFirstDate gives NeoDate here although WriteBasicSchema creates it as
			/// DateTime.
			/// </summary>
			public override System.Type GetPropertyType(string propName)
			{
			switch (propName)
			{
				case "SuperbillUid":
					return typeof(System.Guid);
				case "DSeriesFirstDate":
					return typeof(Neo.Core.NeoDate);
				case "DOrthodonticTreatment":
					return typeof(System.Boolean);
				case "DRadiographsEnclosed":
					return typeof(System.Boolean);
				case "DInitProsthesisPlacement":
					return typeof(System.Boolean);
				case "DProsthesisReplaceRsn":
					return typeof(System.String);
				case "DUnusualSrvRemarks":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					// Names outside the nine columns, such as "Superbill", are answered by the
					// base class.
					return base.GetPropertyType(propName);
			}
			}
			/// <summary>
			/// Returns null for every name, including "Superbill". The RelationInfo for that link
			/// is the one built in GetRelationInfos.
			/// </summary>
			public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
			{
				return null;
			}
			public override string GetXmlPropertyRootName(string propName)
			{
				// Always throws, whatever name is given.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		#endregion

		    #region Table Constants

			/// <summary>
			/// A single key column. The entity's Superbill getters read the same column to find the
			/// related Superbill.
			/// </summary>
			private static readonly string[] pkcolumns = new string[]{"SuperbillUid"};
			/// <summary>
			/// Same names and order as WriteBasicSchema; columns and attributes are identical.
			/// </summary>
			private static readonly string[] columns = new string[]{"SuperbillUid", "DSeriesFirstDate", "DOrthodonticTreatment", "DRadiographsEnclosed", "DInitProsthesisPlacement", "DProsthesisReplaceRsn", "DUnusualSrvRemarks", "LastModifiedDate", "LastModifiedByUid"};
			/// <summary>
			/// Every column is also an attribute. Superbill appears only in relations.
			/// </summary>
			private static readonly string[] attributes = new string[]{"SuperbillUid", "DSeriesFirstDate", "DOrthodonticTreatment", "DRadiographsEnclosed", "DInitProsthesisPlacement", "DProsthesisReplaceRsn", "DUnusualSrvRemarks", "LastModifiedDate", "LastModifiedByUid"};
			/// <summary>
			/// This name must match the key added in GetRelationInfos and the name passed to
			/// AddRelation in the entity constructor.
			/// </summary>
			private static readonly string[] relations = new string[]{"Superbill"};
			private static readonly string[] uniqueindexes = new string[]{};
			private static readonly string[] largeProperties = new string[]{};
			/// <summary>
			/// One static dictionary is shared by all instances of the map. ExtendedProperties
			/// returns it directly, so entries added through it are visible everywhere.
			/// </summary>
			private static readonly StringDictionary extendedProperties = new StringDictionary();
			/// <summary>
			/// No class map is used; ClassMapColumn is also null.
			/// </summary>
			private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
}
