/*
 * Describes the IcRelTransacted table to the Neo EntityMap base class. It has four required
 * columns: a Guid key, the IcTransactedUid reference, ForeignObjectUid and ForeignObjectName. It
 * also has one relation, named IcTransacted. GetRelationInfos and GetPropertyRelationInfo both
 * build a RelationInfo that joins IcTransactedUid on each side. WriteRelations adds the matching
 * DataRelation to the DataSet once the IcTransacted table is present. WriteBasicSchema builds the
 * DataTable columns, and the switch methods answer per-column lookups by exact name.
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
	public class IcRelTransactedMap : EntityMap
	{
		#region Public overrides

		/// <summary>
		/// A null input gives an empty IcRelTransacted list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var rv = new EntityObjectList<IcRelTransacted>();
			if (list != null)
			{
				rv.AddRange(list);
			}
			return rv;
		}

		public override Type ObjectType { get { return typeof(IcRelTransacted); } }
		public override Type ObjectTypeList {  get { return typeof(EntityObjectList<IcRelTransacted>); } }
        public override string TableName { get{ return "IcRelTransacted";  } }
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

        static readonly String[] pkcolumns = new String[] { "IcRelTransactedUid" };
		/// <summary>
		/// HasColumn scans this array; its order matches the columns WriteBasicSchema adds.
		/// </summary>
		static readonly String[] columns = new String[] { "IcRelTransactedUid", "IcTransactedUid", "ForeignObjectUid", "ForeignObjectName" };
		static readonly String[] attributes = new String[] { "IcRelTransactedUid", "IcTransactedUid", "ForeignObjectUid", "ForeignObjectName" };
		/// <summary>
		/// The single relation name, which is also the key under which GetRelationInfos stores its
		/// RelationInfo.
		/// </summary>
		static readonly String[] relations = new String[] { "IcTransacted" };
		static readonly String[] uniqueindexes = new String[] { };	
		static readonly String[] largeProperties = new String[] {  };
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relinfos = new Hashtable(1);
			// One entry, keyed by the relation name "IcTransacted", joins the IcTransactedUid
			// column of IcTransacted to the IcTransactedUid column of IcRelTransacted.
			// GetPropertyRelationInfo builds the same RelationInfo but looks it up by column name.
			relinfos.Add("IcTransacted", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.IcTransacted), typeof(cyviRix.Prm.BusinessObject.IcRelTransacted), "IcTransactedUid", "IcTransactedUid"));
			return relinfos;
		}

		#endregion

		#region generated source block - IPkInitializer for IcRelTransacted

		/// <summary>
		/// This method comes from IPkInitializerGenerator.InitMethod
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Supplies a new-Guid initializer for the single Guid key column IcRelTransactedUid.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region generated source block - IEntityMapGenerator for IcRelTransacted
		
		/// <summary>
		/// This method comes from IEntityMapGenerator.WriteBasicSchemaMethod
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// None of the four columns sets AllowDBNull. Assigning PrimaryKey below makes the key
			// non-nullable, while the other three are marked as required only through IsRequired.
			dc = table.Columns.Add("IcRelTransactedUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("IcTransactedUid", typeof(System.Guid));
			dc = table.Columns.Add("ForeignObjectUid", typeof(System.Guid));
			dc = table.Columns.Add("ForeignObjectName", typeof(System.String));
			table.PrimaryKey = new DataColumn[] { table.Columns["IcRelTransactedUid"] };

		}

		/// <summary>
		/// This method comes from IEntityMapGenerator.WriteRelationsMethod
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Adds the relation only once per DataSet, and only when the IcTransacted table is
			// already in it. For a DataSet holding just IcRelTransacted the call does nothing, and
			// a later call made after IcTransacted is added creates the relation. The table must
			// belong to a DataSet, because table.DataSet is dereferenced first.
			if (table.DataSet.Relations["IcTransacted*IcRelTransacted.IcTransactedUid"] == null && table.DataSet.Tables.Contains("IcTransacted"))
			{
				// Adding a relation by parent and child column also creates a foreign key
				// constraint on the child table; ChildKeyConstraint below returns that constraint.
				var relation = table.DataSet.Relations.Add(
							"IcTransacted*IcRelTransacted.IcTransactedUid",
							table.DataSet.Tables["IcTransacted"].Columns["IcTransactedUid"],
							table.DataSet.Tables["IcRelTransacted"].Columns["IcTransactedUid"]);

				// The strings parse to Rule.None and Rule.Cascade. With UpdateRule None, changing
				// IcTransactedUid in a parent row leaves child rows unchanged; with DeleteRule
				// Cascade, deleting an IcTransacted row in the DataSet also deletes its
				// IcRelTransacted rows.
				relation.ChildKeyConstraint.UpdateRule = (Rule)Enum.Parse(typeof(Rule), "None");
				relation.ChildKeyConstraint.DeleteRule = (Rule)Enum.Parse(typeof(Rule), "Cascade");
			}
		}
		#endregion

		#region generated source block - IEntityObjectBase for IcRelTransacted
		/// <summary>
		/// This method comes from EntityMap.HasColumn
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear scan over the four column names.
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
			// All four columns are required, matching the four non-null checks in IsComplete; any
			// other name gives false.
			switch (propName)
			{
				case "IcRelTransactedUid":
					return true;
				case "IcTransactedUid":
					return true;
				case "ForeignObjectUid":
					return true;
				case "ForeignObjectName":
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
			switch (propName)
			{
				// ForeignObjectName is the only column with a size limit, 128; the Guid columns
				// and unknown names get -1.
				case "ForeignObjectName":
					return 128;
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
			// There are no numeric columns, so every name gets -1.
			return -1;
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyDateTimeBehavior
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// There are no date columns, so the switch has only its default case.
			switch (propName)
			{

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
				case "IcRelTransactedUid":
					return "UNIQUEIDENTIFIER";
				case "IcTransactedUid":
					return "UNIQUEIDENTIFIER";
				case "ForeignObjectUid":
					return "UNIQUEIDENTIFIER";
				case "ForeignObjectName":
					return "VARCHAR";
				default:
					// Unknown names throw here, whereas GetPropertyType defers to the base class.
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
				case "IcRelTransactedUid":
					return typeof(System.Guid);
				case "IcTransactedUid":
					return typeof(System.Guid);
				case "ForeignObjectUid":
					return typeof(System.Guid);
				case "ForeignObjectName":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// This method comes from EntityMap.GetPropertyRelationInfo
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Matches on the column name IcTransactedUid, not on the relation name used in
			// GetRelationInfos. A new RelationInfo is built on each call, and every other name,
			// including "IcTransacted", gets null.
			if (propName == "IcTransactedUid")
			{
				return new RelationInfo(this.Factory,
					typeof(cyviRix.Prm.BusinessObject.IcTransacted),
					typeof(cyviRix.Prm.BusinessObject.IcRelTransacted),
					"IcTransactedUid",
					"IcTransactedUid");
			}

			return null;
		}
		/// <summary>
		/// This method comes from EntityMap.GetXmlPropertyRootName
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

	}
}
