/*
 * Describes how StatementBatchDetail entities map onto the StatementBatchDetail table: its
 * columns, key, database types, sizes and date handling, and its links to batch, responsible
 * party, financial center, attachment and superbill rows. Static arrays hold the column, attribute
 * and relation names that the overriding properties hand back. The switch-based lookups answer
 * per-property questions by exact, case-sensitive name. WriteBasicSchema builds the in-memory
 * DataTable columns and key, and WriteRelations then wires DataSet relations to whichever related
 * tables the DataSet already holds. GetRelationInfos, GetPropertyRelationInfo and WriteRelations
 * describe the same foreign keys and have to stay in step with each other.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	#region Map
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class StatementBatchDetailMap : EntityMap
	{
        /// <summary>
        /// Single-column key: the same name is the column marked unique and set as primary key in
        /// WriteBasicSchema, and the first entry of columns.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "StatementBatchDetailUid" };

	    /// <summary>
	    /// Wraps any set of entity objects in a typed StatementBatchDetail list; a null input
	    /// yields an empty list rather than null.
	    /// </summary>
	    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	    {
	        var listm = new EntityObjectList<StatementBatchDetail>();
	        if (list != null)
	            listm.AddRange(list);
	        return listm;
	    }

        public override Type ObjectType { get { return typeof(StatementBatchDetail); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<StatementBatchDetail>); } }
        public override string TableName { get { return "StatementBatchDetail"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }


        /// <summary>
        /// Column names in schema order. HasColumn scans this array, so a column added to
        /// WriteBasicSchema but not here is reported as absent.
        /// </summary>
        static readonly string[] columns = new string[] {
			"StatementBatchDetailUid",
			"StatementBatchUid",
			"AccountResponsiblePartyUid",
			"DunningLevel",
			"AccessCode",
			"StatementXml",
			"LastModifiedDate",
			"LastModifiedByUid",
			"FinancialCenterUid",
			"AttachmentUid",
			"StatementDate",
			"CompletionStatus",
			"OnDemand",
			"FirstViewed",
			"LastViewed",
			"StatementXmlDate",
		}; 

		/// <summary>
		/// Identical to columns, in the same order, since each column is exposed as a property
		/// under the same name.
		/// </summary>
		static readonly string[] attributes = new string[] {
			"StatementBatchDetailUid",
			"StatementBatchUid",
			"AccountResponsiblePartyUid",
			"DunningLevel",
			"AccessCode",
			"StatementXml",
			"LastModifiedDate",
			"LastModifiedByUid",
			"FinancialCenterUid",
			"AttachmentUid",
			"StatementDate",
			"CompletionStatus",
			"OnDemand",
			"FirstViewed",
			"LastViewed",
			"StatementXmlDate",
		}; 

		/// <summary>
		/// Each name must match a key added in GetRelationInfos. The last one names the child
		/// superbill rows; the others name parent rows reached through this table's foreign keys.
		/// </summary>
		static readonly string[] relations = new string[] {
			"AccountResponsibleParty",
			"Attachment",
			"FinancialCenter",
			"StatementBatch",
			"StatementBatchDetailSuperbillStatementBatchDetail",
		}; 

		/// <summary>
		/// No unique indexes or large properties are declared, so UniqueIndexes and LargeProperties
		/// return empty arrays rather than null.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {}; 
		static readonly string[] largeProperties = new string[] {}; 
		
		/// <summary>
		/// Static and initially empty, so anything added to it is shared by every instance of this
		/// map.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();

		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } } 
		public override string[] Relations { get { return relations; } } 
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// Null, together with the null ClassMapColumn: this table declares no column for per-row
		/// type switching.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix	{ get { return ""; } }
	
		public override string ClassMapColumn { get { return null; } }
	
		public override string[] UniqueIndexes { get { return uniqueindexes;} }
		/// <summary>
		/// Returns null for any name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds the five named relations; the capacity of 5 matches the entries added. The four
		/// parent links join on an identically named foreign-key column. The superbill link
		/// reverses the roles, with this type as parent, Rule.None on update and Rule.Cascade on
		/// delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(5);
			rels.Add("AccountResponsibleParty", new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(StatementBatchDetail), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			rels.Add("Attachment", new RelationInfo(Factory, typeof(Attachment), typeof(StatementBatchDetail), "AttachmentUid", "AttachmentUid"));
			rels.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(StatementBatchDetail), "FinancialCenterUid", "FinancialCenterUid"));
			rels.Add("StatementBatch", new RelationInfo(Factory, typeof(StatementBatch), typeof(StatementBatchDetail), "StatementBatchUid", "StatementBatchUid"));
			rels.Add("StatementBatchDetailSuperbillStatementBatchDetail", new RelationInfo(Factory, typeof(StatementBatchDetail), typeof(StatementBatchDetailSuperbill), "StatementBatchDetailUid", "StatementBatchDetailUid", Rule.None, Rule.Cascade));
			return rels;
		}

		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Adds one column per entry of columns, with CLR types matching GetPropertyType, except
		/// that the two DATE columns are held as DateTime here while GetPropertyType reports
		/// NeoDate. The seven columns with no explicit AllowDBNull line are exactly those
		/// IsRequired reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("StatementBatchDetailUid", typeof(Guid));
			// Assigning PrimaryKey at the end also marks this column unique and non-nullable in
			// the DataTable.
			col.Unique = true;
			col = table.Columns.Add("StatementBatchUid", typeof(Guid));
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			col = table.Columns.Add("DunningLevel", typeof(Int16));
			col = table.Columns.Add("AccessCode", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatementXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttachmentUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatementDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("CompletionStatus", typeof(Int16));
			col = table.Columns.Add("OnDemand", typeof(Int16));
			col = table.Columns.Add("FirstViewed", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastViewed", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatementXmlDate", typeof(DateTime));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["StatementBatchDetailUid"] };
		}

		/// <summary>
		/// Creates each DataSet relation only if no relation of that name exists yet and the other
		/// table is already in the DataSet. Calling it again, or before the other table is loaded,
		/// therefore neither duplicates a relation nor fails on a missing table.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
				// Relation names follow Parent*Child.Column; this name check is what keeps a
				// second Add from throwing on a duplicate name.
				if (table.DataSet.Relations["AccountResponsibleParty*StatementBatchDetail.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
				{
					relation = table.DataSet.Relations.Add("AccountResponsibleParty*StatementBatchDetail.AccountResponsiblePartyUid", table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"], table.DataSet.Tables["StatementBatchDetail"].Columns["AccountResponsiblePartyUid"]);
					// Rule.None takes no action on StatementBatchDetail rows when a responsible
					// party row changes key or is deleted; the attachment and financial center
					// links below do the same.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				if (table.DataSet.Relations["Attachment*StatementBatchDetail.AttachmentUid"] == null && table.DataSet.Tables.Contains("Attachment"))
				{
					relation = table.DataSet.Relations.Add("Attachment*StatementBatchDetail.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["StatementBatchDetail"].Columns["AttachmentUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				if (table.DataSet.Relations["FinancialCenter*StatementBatchDetail.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
				{
					relation = table.DataSet.Relations.Add("FinancialCenter*StatementBatchDetail.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["StatementBatchDetail"].Columns["FinancialCenterUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				if (table.DataSet.Relations["StatementBatch*StatementBatchDetail.StatementBatchUid"] == null && table.DataSet.Tables.Contains("StatementBatch"))
				{
					relation = table.DataSet.Relations.Add("StatementBatch*StatementBatchDetail.StatementBatchUid", table.DataSet.Tables["StatementBatch"].Columns["StatementBatchUid"], table.DataSet.Tables["StatementBatchDetail"].Columns["StatementBatchUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// Deleting a StatementBatch row in the DataSet also deletes its detail rows,
					// while key changes are not propagated.
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}

				// Here this table is the parent: deleting a detail row cascades to its superbill
				// rows, matching the delete rule given in GetRelationInfos.
				if (table.DataSet.Relations["StatementBatchDetail*StatementBatchDetailSuperbill.StatementBatchDetailUid"] == null && table.DataSet.Tables.Contains("StatementBatchDetailSuperbill"))
				{
					relation = table.DataSet.Relations.Add("StatementBatchDetail*StatementBatchDetailSuperbill.StatementBatchDetailUid", table.DataSet.Tables["StatementBatchDetail"].Columns["StatementBatchDetailUid"], table.DataSet.Tables["StatementBatchDetailSuperbill"].Columns["StatementBatchDetailUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}

		}

		/// <summary>
		/// Linear, case-sensitive scan of columns; a relation name such as StatementBatch returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True for the seven columns with no explicit AllowDBNull in WriteBasicSchema; every other
		/// name, including unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "StatementBatchDetailUid":
					return true;
				case "StatementBatchUid":
					return true;
				case "AccountResponsiblePartyUid":
					return true;
				case "DunningLevel":
					return true;
				case "LastModifiedDate":
					return true;
				case "CompletionStatus":
					return true;
				case "OnDemand":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name returns false, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name returns false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Only AccessCode has a size, 25, for its VARCHAR column; every other name, including
		/// unknown ones, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "AccessCode":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision 5 is given for the three SMALLINT columns, the digit count of the Int16
		/// maximum 32767; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DunningLevel":
					return 5;
				case "CompletionStatus":
					return 5;
				case "OnDemand":
					return 5;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate, FirstViewed and LastViewed are flagged as UTC. StatementDate and
		/// StatementXmlDate are DATE columns and fall through to None with the rest.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
				case "FirstViewed":
				case "LastViewed":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names per column; unlike most lookups here, an unknown name throws
		/// ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "StatementBatchDetailUid":
					return "UNIQUEIDENTIFIER";
				case "StatementBatchUid":
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "DunningLevel":
					return "SMALLINT";
				case "AccessCode":
					return "VARCHAR";
				case "StatementXml":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "StatementDate":
					return "DATE";
				case "CompletionStatus":
					return "SMALLINT";
				case "OnDemand":
					return "SMALLINT";
				case "FirstViewed":
					return "DATETIME";
				case "LastViewed":
					return "DATETIME";
				case "StatementXmlDate":
					return "DATE";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types per property; the DATE columns map to NeoDate rather than DateTime, and
		/// unknown names go to the base map instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "StatementBatchDetailUid":
					return typeof(System.Guid);
				case "StatementBatchUid":
					return typeof(System.Guid);
				case "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				case "DunningLevel":
					return typeof(System.Int16);
				case "AccessCode":
					return typeof(System.String);
				case "StatementXml":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "AttachmentUid":
					return typeof(System.Guid);
				case "StatementDate":
					return typeof(NeoDate);
				case "CompletionStatus":
					return typeof(System.Int16);
				case "OnDemand":
					return typeof(System.Int16);
				case "FirstViewed":
					return typeof(System.DateTime);
				case "LastViewed":
					return typeof(System.DateTime);
				case "StatementXmlDate":
					return typeof(NeoDate);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Covers the four foreign-key columns, built with the same arguments as the matching
		/// GetRelationInfos entries. Any other name, including StatementBatchDetailUid, the parent
		/// side of the superbill link, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AccountResponsiblePartyUid":
					return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(StatementBatchDetail), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case "AttachmentUid":
					return new RelationInfo(Factory, typeof(Attachment), typeof(StatementBatchDetail), "AttachmentUid", "AttachmentUid");
				case "FinancialCenterUid":
					return new RelationInfo(Factory, typeof(FinancialCenter), typeof(StatementBatchDetail), "FinancialCenterUid", "FinancialCenterUid");
				case "StatementBatchUid":
					return new RelationInfo(Factory, typeof(StatementBatch), typeof(StatementBatchDetail), "StatementBatchUid", "StatementBatchUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so this throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
}
