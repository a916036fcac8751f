/*
 * Describes the GarvivexSuperbill table to the Neo mapping layer. Static name arrays back the
 * column, attribute and relation properties, and the per-property switches give the required
 * flags, CLR types and SQL type names. WriteBasicSchema builds the in-memory DataTable columns and
 * key. WriteRelations then links that table to a Superbill table in the same DataSet once both are
 * present. GetRelationInfos and WriteRelations describe the same link, SuperbillUid to
 * SuperbillUid with update None and delete Cascade, so a change to one should be mirrored in the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps GarvivexSuperbill to its table: one Guid key, six data columns and a single link to
	/// Superbill on the same key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexSuperbillMap : EntityMap
	{
		/// <summary>
		/// Names are matched by exact, case-sensitive comparison in HasColumn and in the switches
		/// below, so spellings must agree across these arrays and every case label.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"SuperbillUid"};
		/// <summary>
		/// Columns and attributes hold the same seven names in the same order, and each name has a
		/// case in GetPropertyTypeName and GetPropertyType.
		/// </summary>
		private static readonly string[] columns = new string[] {"SuperbillUid", "PrintOnPaperClaims", "ClaimHeaderNotes", "VisitNotes", "ReceiptNotes", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"SuperbillUid", "PrintOnPaperClaims", "ClaimHeaderNotes", "VisitNotes", "ReceiptNotes", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// The single relation name, which is also the key under which GetRelationInfos registers
		/// its RelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {"Superbill"};
		private static readonly string[] uniqueindexes = new string [0];
		private static readonly string[] largeProperties = new string [0];
		/// <summary>
		/// Empty, and shared by every map instance, because the getter returns this same static
		/// dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null class maps together with a null ClassMapColumn mean no subclass is chosen per row;
		/// every row loads as GarvivexSuperbill.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexSuperbill> object_list = new EntityObjectList<GarvivexSuperbill>();
			if (list != null)
			{
				object_list.AddRange(list);
			}
			return object_list;
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(GarvivexSuperbill);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<GarvivexSuperbill>);
			}
		}
		public override string TableName
		{
			get
			{
				return "GarvivexSuperbill";
			}
		}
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
		public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps
		{
			get
			{
				return  classMaps;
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
		/// Returns null for any name, which fits UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 matches the one relation added below.
			System.Collections.IDictionary infos = new System.Collections.Hashtable(1);
			// Joins this table's SuperbillUid to Superbill's SuperbillUid, with update rule None
			// and delete rule Cascade, the same rules WriteRelations sets on the DataSet relation.
			infos.Add("Superbill", new RelationInfo(Factory, typeof(GarvivexSuperbill), typeof(Superbill), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return infos;
		}
		/// <summary>
		/// A new initializer is returned on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column = null;
			// Marked unique here. Assigning PrimaryKey at the end also makes it non-nullable under
			// ADO.NET rules.
			column = table.Columns.Add("SuperbillUid",typeof(System.Guid));
			column.Unique = true;
			// PrintOnPaperClaims and LastModifiedDate are not marked nullable here; IsRequired
			// reports them as required.
			column = table.Columns.Add("PrintOnPaperClaims",typeof(System.Boolean));
			column = table.Columns.Add("ClaimHeaderNotes",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitNotes",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReceiptNotes",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUid"] };
		}
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The name check stops a second call from throwing on a duplicate relation name. The
			// Contains check skips the link until a Superbill table is in the same DataSet.
			if ((table.DataSet.Relations["GarvivexSuperbill*Superbill.SuperbillUid"] == null) && (table.DataSet.Tables.Contains("Superbill")))
			{
				// GarvivexSuperbill is the parent side, so its SuperbillUid must be unique, which
				// WriteBasicSchema ensures. The Add also creates the foreign-key constraint whose
				// rules are set next.
				DataRelation relation = table.DataSet.Relations.Add("GarvivexSuperbill*Superbill.SuperbillUid", table.DataSet.Tables["GarvivexSuperbill"].Columns["SuperbillUid"], table.DataSet.Tables["Superbill"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With Cascade, deleting a GarvivexSuperbill row in the DataSet also deletes the
				// Superbill row with the same SuperbillUid. With None, a key change is not carried
				// to that row.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		/// <summary>
		/// Linear, case-sensitive scan. For example, HasColumn("VisitNotes") is true but
		/// HasColumn("visitnotes") is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// The three required names are the columns WriteBasicSchema does not mark nullable.
		/// Unknown names count as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid":
					return true;
				case "PrintOnPaperClaims":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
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
		/// The same value is returned for every property name, as are the scale and precision
		/// below.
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

		///<summary>
		///Gets the property date type behavior. 
		///</summary>
		///<param name="propName">Property name</param>
		///<returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return Utc, so every property name, known or not, gets Utc behaviour.
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Utc;
		}
		/// <summary>
		/// Unknown names throw ApplicationException here, unlike GetPropertyType, which passes them
		/// on to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "PrintOnPaperClaims":
					return "BIT";
				case "ClaimHeaderNotes":
					return "TEXT";
				case "VisitNotes":
					return "TEXT";
				case "ReceiptNotes":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// These CLR types match the DataTable column types set in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid":
					return typeof(System.Guid);
				case "PrintOnPaperClaims":
					return typeof(System.Boolean);
				case "ClaimHeaderNotes":
					return typeof(System.String);
				case "VisitNotes":
					return typeof(System.String);
				case "ReceiptNotes":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// The switch has only a default case, so every name gets null.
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
		/// Throws for every property name, including the seven known columns.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} //end of root class GarvivexSuperbillMap
}//end of namespace cyviRix.Prm.BusinessObject
