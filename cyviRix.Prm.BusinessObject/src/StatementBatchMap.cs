/*
 * Describes the StatementBatch table to the mapping layer: its column and key lists, metadata for
 * each property, relation infos, and the DataTable schema. The arrays are static and read-only,
 * and every instance returns those same arrays. WriteBasicSchema adds the five columns and the
 * primary key. WriteRelations adds foreign-key relations to the DataSet only when the other table
 * is present and the relation is not already there, so it can run before or after those tables
 * exist without adding duplicates. The metadata lookups switch on the property name and return
 * defaults for names they do not know, except GetPropertyTypeName and GetXmlPropertyRootName,
 * which throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class StatementBatchMap : EntityMap
	{
		
		/// <summary>
		/// The key is the single column StatementBatchUid, which is why the factory wraps exactly
		/// one Guid.
		/// </summary>
		private	static readonly string[] pkcolumns = {
			"StatementBatchUid"			,};
		
		/// <summary>
		/// This list drives HasColumn and has the same order as the columns WriteBasicSchema adds.
		/// </summary>
		private	static readonly string[] columns = {
			"StatementBatchUid"			,
			"FinancialCenterUid"			,
			"StatementActionUid"			,
			"LastModifiedDate"			,
			"LastModifiedByUid"			,
};
		
		private static readonly string[] attributes = {
			"StatementBatchUid"			,
			"FinancialCenterUid"			,
			"StatementActionUid"			,
			"LastModifiedDate"			,
			"LastModifiedByUid"			,};
		
		/// <summary>
		/// These names match the keys of GetRelationInfos and the names the entity constructor
		/// passes to AddRelation.
		/// </summary>
		private static readonly string[] relations = {
				"FinancialCenter"				,
				"StatementAction"				,
				"StatementBatchDetailStatementBatch"				,
};
		
		private static readonly string[] uniqueindexes = {};
		
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        
		/// <summary>
		/// This returns null, as does ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		

        /// <summary>
        /// A null input yields an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<StatementBatch> entityList = new EntityObjectList<StatementBatch>();
			if (list != null)
		    entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType { get { return typeof(StatementBatch); } }
		
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<StatementBatch >); } }

		public override String TableName { get { return "StatementBatch"; } }
		
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		public override String[] Columns { get { return columns; } }

		public override String[] Attributes { get { return attributes; } }

		public override String[] Relations { get { return relations; } }
		
		public override string[] LargeProperties { get { return largeProperties; } }

		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
    
    public override string ClassMapColumn { get { return null; } }

		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		public override String[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// There are three entries. In the first two, StatementBatch holds the foreign key. In
			// the third, StatementBatch is the parent of StatementBatchDetail, with update rule
			// None and delete rule Cascade.
			IDictionary dictionary = new Hashtable(3);
			dictionary.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(StatementBatch), "FinancialCenterUid", "FinancialCenterUid"));
			dictionary.Add("StatementAction", new RelationInfo(Factory, typeof(StatementAction), typeof(StatementBatch), "StatementActionUid", "StatementActionUid"));
			dictionary.Add("StatementBatchDetailStatementBatch", new RelationInfo(Factory, typeof(StatementBatch), typeof(StatementBatchDetail), "StatementBatchUid", "StatementBatchUid", Rule.None, Rule.Cascade));
			return dictionary;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key. The entity constructor also fills StatementBatchUid
			// if it is still DBNull.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// The Unique flag and the primary key allow one row per StatementBatchUid in the
		/// DataTable. Required columns are reported through IsRequired, not through AllowDBNull
		/// here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
#pragma warning disable 168
			DataColumn dc;
			dc = table.Columns.Add("StatementBatchUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("StatementActionUid", typeof(System.Guid));
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true; 
			table.PrimaryKey = new DataColumn[] {table.Columns["StatementBatchUid"]};			
#pragma warning restore 168
		}
		
		protected override void WriteRelations(DataTable table)
		{
#pragma warning disable 168
			DataRelation dr;
			// Relation names follow the form Parent*Child.Column. The existence check avoids
			// adding a duplicate name, and the Contains check skips the relation while the parent
			// table is absent from the DataSet.
			if (table.DataSet.Relations["FinancialCenter*StatementBatch.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				dr = table.DataSet.Relations.Add("FinancialCenter*StatementBatch.FinancialCenterUid",
				table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
				table.DataSet.Tables["StatementBatch"].Columns["FinancialCenterUid"]);
				// With Rule.None, changing or deleting a FinancialCenter key takes no action on
				// the batch rows that refer to it.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["StatementAction*StatementBatch.StatementActionUid"] == null && table.DataSet.Tables.Contains("StatementAction"))
			{
				dr = table.DataSet.Relations.Add("StatementAction*StatementBatch.StatementActionUid",
				table.DataSet.Tables["StatementAction"].Columns["StatementActionUid"],
				table.DataSet.Tables["StatementBatch"].Columns["StatementActionUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["StatementBatch*StatementBatchDetail.StatementBatchUid"] == null && table.DataSet.Tables.Contains("StatementBatchDetail"))
			{
				dr = table.DataSet.Relations.Add("StatementBatch*StatementBatchDetail.StatementBatchUid",
				table.DataSet.Tables["StatementBatch"].Columns["StatementBatchUid"],
				table.DataSet.Tables["StatementBatchDetail"].Columns["StatementBatchUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade means that deleting a StatementBatch row in the DataSet also deletes its
				// StatementBatchDetail rows, matching the rules in the relation info.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
#pragma warning restore 168
		}
		
		/// <summary>
		/// This is a linear, case-sensitive search over the column names, so relation names and
		/// Preferred properties return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// StatementBatchUid, StatementActionUid and LastModifiedDate are required. The two
		/// optional columns are the ones WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "StatementBatchUid" : 
			return true;
		case "StatementActionUid" : 
			return true;
		case "LastModifiedDate" : 
			return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// LastModifiedDate is UTC, which fits the entity's conversion to local time on read and to
		/// UTC on write.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : 
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "StatementBatchUid" : return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid" : return "UNIQUEIDENTIFIER";
				case "StatementActionUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				// Unlike GetPropertyType, an unknown name throws instead of deferring to the base
				// class.
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
	public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "StatementBatchUid" : return typeof(System.Guid);
				case "FinancialCenterUid" : return typeof(System.Guid);
				case "StatementActionUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default :
					return base.GetPropertyType(propName);
			}
		}
        
		/// <summary>
		/// Only the two foreign-key columns produce a relation, built fresh on each call with the
		/// same arguments as in GetRelationInfos. StatementBatchUid returns null even though it is
		/// the parent key of the detail relation.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "FinancialCenterUid")
				return new RelationInfo(Factory, typeof(FinancialCenter), typeof(StatementBatch), "FinancialCenterUid", "FinancialCenterUid");
			else if (propName == "StatementActionUid")
				return new RelationInfo(Factory, typeof(StatementAction), typeof(StatementBatch), "StatementActionUid", "StatementActionUid");
			
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
