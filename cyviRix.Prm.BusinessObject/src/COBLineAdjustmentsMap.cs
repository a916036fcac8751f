/*
 * Describes how the COBLineAdjustments table maps to entity objects: its table name, primary key,
 * columns, relations and per-property database metadata. It also builds matching ADO.NET schema in
 * a DataTable. The columns, attributes and relations arrays are static and shared by every
 * instance. The per-property switch methods are keyed on the same fifteen names used in those
 * arrays, so adding or renaming a column means editing the arrays, WriteBasicSchema and each
 * switch together. WriteBasicSchema has to run before WriteRelations, because WriteRelations looks
 * up this table's columns by name inside the owning DataSet.
 */
using System;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The map holds no instance state of its own, so every instance hands out the same static
	/// arrays and dictionary.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class COBLineAdjustmentsMap : EntityMap
	{
		
		/// <summary>
		/// Wraps the given entity objects in a list typed for COBLineAdjustments.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<COBLineAdjustments> logMap = new EntityObjectList<COBLineAdjustments>();
			// A null input gives an empty list instead of an exception.
			if(list != null){
				logMap.AddRange(list );
			}

			return logMap;
		}

		public override Type ObjectType
		{
			get { return typeof(COBLineAdjustments); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<COBLineAdjustments>); }
		}

		public override string TableName
		{
			get { return "COBLineAdjustments"; }
		}

		/// <summary>
		/// The single key column here matches the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		static private readonly string[] pkcolumns = new string[] {
								"COBLineAdjustmentsUid",
									};
		/// <summary>
		/// Returns the shared static array itself, so a caller that writes into it changes it for
		/// every instance; treat it as read-only.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Fifteen database column names, in the same order that WriteBasicSchema adds them.
		/// HasColumn scans this array.
		/// </summary>
		static private readonly string[] columns = new string[] {
								"COBLineAdjustmentsUid",
								"COBClaimDetailUid",
								"SuperbillProcedureUid",
								"DepositUid",
								"CreditTypeUid",
								"TransactionUid",
								"GroupCodeERACodeUid",
								"ReasonCodeERACodeUid",
								"Amount",
								"Quantity",
								"Notes",
								"StatementNote",
								"LiabilityOwner",
								"LastModifiedDate",
								"LastModifiedByUid",
									};
		
		public override string[] Columns
		{
			get{ return columns; }
		}

		/// <summary>
		/// The same fifteen names as columns, so each property name equals its column name, and the
		/// switches below can be keyed on either.
		/// </summary>
		static private readonly string[] attributes = new string[] {
								"COBLineAdjustmentsUid",
								"COBClaimDetailUid",
								"SuperbillProcedureUid",
								"DepositUid",
								"CreditTypeUid",
								"TransactionUid",
								"GroupCodeERACodeUid",
								"ReasonCodeERACodeUid",
								"Amount",
								"Quantity",
								"Notes",
								"StatementNote",
								"LiabilityOwner",
								"LastModifiedDate",
								"LastModifiedByUid",
									};
		
		public override string[] Attributes
		{
			get{ return attributes; }
		}
		
		/// <summary>
		/// Each of these seven names is a key added in GetRelationInfos; a name here with no
		/// matching entry there would have no relation info.
		/// </summary>
		static private readonly string[] relations = new string[] {
								"Transaction",
								"COBClaimDetail",
								"CreditType",
								"Deposit",
								"GroupCodeERACode",
								"ReasonCodeERACode",
								"SuperbillProcedure",
									};		
		
		public override string[] Relations
		{
			get{ return relations; }
		}

		/// <summary>
		/// Empty, which agrees with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		static private readonly string[] uniqueindexes = new string[] {	
									};		

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		static private readonly string[] largeProperties = new string[] {
									};		

		/// <summary>
		/// Static, so any entries added through ExtendedProperties are seen by every instance;
		/// nothing in this class adds entries.
		/// </summary>
		static private readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		public override string[] LargeProperties
		{
			get{ return largeProperties; }
		}

		/// <summary>
		/// Null here, together with a null ClassMapColumn, means this map declares no column for
		/// choosing a subtype.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get {return classMaps;}
		}

		/// <summary>
		/// Builds one RelationInfo per name in relations, passing the parent type, the child type,
		/// the parent key column and then the child column. The two ERA code entries show the
		/// order: ListERACode's ERACodeUid is the parent side, and GroupCodeERACodeUid or
		/// ReasonCodeERACodeUid is the child side. Because both point at ListERACode, entries are
		/// keyed by relation name, not by parent type. Hashtable.Add throws on a duplicate key.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(7);
			
			dictionary.Add("Transaction", new RelationInfo(Factory, typeof(AR_Transaction), typeof(COBLineAdjustments), "TransactionUid", "TransactionUid"));
			dictionary.Add("COBClaimDetail", new RelationInfo(Factory, typeof(COBClaimDetail), typeof(COBLineAdjustments), "COBClaimDetailUid", "COBClaimDetailUid"));
			dictionary.Add("CreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(COBLineAdjustments), "CreditTypeUid", "CreditTypeUid"));
			dictionary.Add("Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(COBLineAdjustments), "DepositUid", "DepositUid"));
			dictionary.Add("GroupCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(COBLineAdjustments), "ERACodeUid", "GroupCodeERACodeUid"));
			dictionary.Add("ReasonCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(COBLineAdjustments), "ERACodeUid", "ReasonCodeERACodeUid"));
			dictionary.Add("SuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(COBLineAdjustments), "SuperbillProcedureUid", "SuperbillProcedureUid"));
			return dictionary;
		}

		public override bool IsView
		{
			get{ return false; }
		}
		
		public override bool IsUDFView
		{
			get{ return false; }
		}
		
		public override bool CustomUpdateCommand
		{
			get{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get{ return false; }
		}

		public override string DatabaseSuffix
		{
			get{ return ""; }
		}

		public override string ClassMapColumn
		{
			get{ return null; }
		}

		/// <summary>
		/// Supplies the initializer for the Guid-typed COBLineAdjustmentsUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds columns in the same order as the columns array. A DataColumn allows DBNull by
		/// default, so the AllowDBNull lines only state that default. The DataTable therefore does
		/// not enforce the seven required columns; IsRequired reports them. The columns without an
		/// AllowDBNull line are exactly the ones IsRequired returns true for.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn myColumn;
			
			myColumn = table.Columns.Add("COBLineAdjustmentsUid", typeof(System.Guid));
			// Unique makes the DataTable reject duplicate adjustment ids even before PrimaryKey is
			// set below.
			myColumn.Unique = true;

			myColumn = table.Columns.Add("COBClaimDetailUid", typeof(System.Guid));
			myColumn = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
			myColumn = table.Columns.Add("DepositUid", typeof(System.Guid));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("CreditTypeUid", typeof(System.Guid));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("TransactionUid", typeof(System.Guid));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("GroupCodeERACodeUid", typeof(System.Guid));
			myColumn = table.Columns.Add("ReasonCodeERACodeUid", typeof(System.Guid));
			// Amount is stored as a CLR decimal and reported as MONEY with precision 19 by the
			// metadata methods.
			myColumn = table.Columns.Add("Amount", typeof(decimal));
			myColumn = table.Columns.Add("Quantity", typeof(decimal));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("Notes", typeof(string));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("StatementNote", typeof(string));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("LiabilityOwner", typeof(int));
			myColumn.AllowDBNull = true;
			myColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			myColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			myColumn.AllowDBNull = true;

			// Set last, after the key column exists. This matches pkcolumns.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["COBLineAdjustmentsUid"] };
		}

		/// <summary>
		/// Each block adds one foreign-key relation from a parent table into this table. It adds
		/// the relation only if no relation with that name exists and the parent table is already
		/// in the DataSet, so repeated calls and DataSets without some parent tables both work. The
		/// table must belong to a DataSet, and its name in that DataSet must be COBLineAdjustments;
		/// if a parent or child column is missing, Relations.Add gets a null column and throws.
		/// Relation names follow the pattern Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			// The parent table is named AR_Transaction, although the relation key in
			// GetRelationInfos is just Transaction.
			if(table.DataSet.Relations["AR_Transaction*COBLineAdjustments.TransactionUid"] == null &&
			   table.DataSet.Tables.Contains("AR_Transaction")){
				
				relation = table.DataSet.Relations.Add("AR_Transaction*COBLineAdjustments.TransactionUid",
				                                       table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["TransactionUid"]);
				// Rule.None on both update and delete means that, while constraints are enforced,
				// changing a transaction key or deleting a transaction that has adjustment rows
				// throws instead of touching the children.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["COBClaimDetail*COBLineAdjustments.COBClaimDetailUid"] == null &&
			   table.DataSet.Tables.Contains("COBClaimDetail")){
				
				relation = table.DataSet.Relations.Add("COBClaimDetail*COBLineAdjustments.COBClaimDetailUid",
				                                       table.DataSet.Tables["COBClaimDetail"].Columns["COBClaimDetailUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["COBClaimDetailUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade on delete means deleting a COBClaimDetail row in the DataSet also
				// deletes its adjustment rows. Deposit and SuperbillProcedure behave the same way
				// below.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["ListCreditType*COBLineAdjustments.CreditTypeUid"] == null &&
			   table.DataSet.Tables.Contains("ListCreditType")){
				
				relation = table.DataSet.Relations.Add("ListCreditType*COBLineAdjustments.CreditTypeUid",
				                                       table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["CreditTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Deposit*COBLineAdjustments.DepositUid"] == null &&
			   table.DataSet.Tables.Contains("Deposit")){
				
				relation = table.DataSet.Relations.Add("Deposit*COBLineAdjustments.DepositUid",
				                                       table.DataSet.Tables["Deposit"].Columns["DepositUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["DepositUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// Both ERA code relations share the parent column ListERACode.ERACodeUid. They stay
			// distinct only because their names include different child columns.
			if(table.DataSet.Relations["ListERACode*COBLineAdjustments.GroupCodeERACodeUid"] == null &&
			   table.DataSet.Tables.Contains("ListERACode")){
				
				relation = table.DataSet.Relations.Add("ListERACode*COBLineAdjustments.GroupCodeERACodeUid",
				                                       table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["GroupCodeERACodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListERACode*COBLineAdjustments.ReasonCodeERACodeUid"] == null &&
			   table.DataSet.Tables.Contains("ListERACode")){
				
				relation = table.DataSet.Relations.Add("ListERACode*COBLineAdjustments.ReasonCodeERACodeUid",
				                                       table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["ReasonCodeERACodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["SuperbillProcedure*COBLineAdjustments.SuperbillProcedureUid"] == null &&
			   table.DataSet.Tables.Contains("SuperbillProcedure")){
				
				relation = table.DataSet.Relations.Add("SuperbillProcedure*COBLineAdjustments.SuperbillProcedureUid",
				                                       table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"],
				                                       table.DataSet.Tables["COBLineAdjustments"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		
		/// <summary>
		/// Uses a linear, case-sensitive ordinal comparison over the fifteen column names. A null
		/// or differently cased name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if(column == propName) return true;
			return false;
		}

		/// <summary>
		/// Only these seven names are required. Every other name, including unknown ones, returns
		/// false. For example, DepositUid is optional even though deleting its deposit cascades.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName){
				
				case "COBLineAdjustmentsUid": return true;
				case "COBClaimDetailUid": return true;
				case "SuperbillProcedureUid": return true;
				case "GroupCodeERACodeUid": return true;
				case "ReasonCodeERACodeUid": return true;
				case "Amount": return true;
				case "LastModifiedDate": return true;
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
		/// Only StatementNote (VARCHAR) has a size, 300. Notes is TEXT and, like every unknown
		/// name, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName){
				case "StatementNote": return 300;
			}
			return -1;
		}

		/// <summary>
		/// Quantity has scale 0, so together with precision 18 it is reported as DECIMAL(18,0), a
		/// whole number of up to 18 digits. Amount reports no scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName){
				case "Quantity": return 0;
			}
			return -1;
		}
		
		/// <summary>
		/// Precision is reported for the two numeric columns and for the integer LiabilityOwner;
		/// everything else gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName){
				case "Amount": return 19;
				case "Quantity": return 18;
				case "LiabilityOwner": return 10;
			}
			return -1;
		}
		
		/// <summary>
		/// Both paths return None, so the result is None for any name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName){
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns SQL type names for the known columns. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException here instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName){
				
				case "COBLineAdjustmentsUid": return "UNIQUEIDENTIFIER";
				case "COBClaimDetailUid": return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "CreditTypeUid": return "UNIQUEIDENTIFIER";
				case "TransactionUid": return "UNIQUEIDENTIFIER";
				case "GroupCodeERACodeUid": return "UNIQUEIDENTIFIER";
				case "ReasonCodeERACodeUid": return "UNIQUEIDENTIFIER";
				case "Amount": return "MONEY";
				case "Quantity": return "DECIMAL";
				case "Notes": return "TEXT";
				case "StatementNote": return "VARCHAR";
				case "LiabilityOwner": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			 }

			 throw new System.ApplicationException("Unable to find property " + propName);			
		}

		/// <summary>
		/// These CLR types match the ones WriteBasicSchema gives each DataColumn. Unknown names are
		/// passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName){
				
				case "COBLineAdjustmentsUid": return typeof(System.Guid);
				case "COBClaimDetailUid": return typeof(System.Guid);
				case "SuperbillProcedureUid": return typeof(System.Guid);
				case "DepositUid": return typeof(System.Guid);
				case "CreditTypeUid": return typeof(System.Guid);
				case "TransactionUid": return typeof(System.Guid);
				case "GroupCodeERACodeUid": return typeof(System.Guid);
				case "ReasonCodeERACodeUid": return typeof(System.Guid);
				case "Amount": return typeof(decimal);
				case "Quantity": return typeof(decimal);
				case "Notes": return typeof(string);
				case "StatementNote": return typeof(string);
				case "LiabilityOwner": return typeof(int);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			 }

			 return base.GetPropertyType(propName);			
		}

		/// <summary>
		/// Looks up a relation by child column name rather than by relation name, and builds a new
		/// RelationInfo each call with the same arguments as GetRelationInfos. LastModifiedByUid is
		/// a Guid, but it has no relation here and returns null, like any non-key name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "TransactionUid") return new RelationInfo(Factory, typeof(AR_Transaction), typeof(COBLineAdjustments), "TransactionUid", "TransactionUid");
			if(propName == "COBClaimDetailUid") return new RelationInfo(Factory, typeof(COBClaimDetail), typeof(COBLineAdjustments), "COBClaimDetailUid", "COBClaimDetailUid");
			if(propName == "CreditTypeUid") return new RelationInfo(Factory, typeof(ListCreditType), typeof(COBLineAdjustments), "CreditTypeUid", "CreditTypeUid");
			if(propName == "DepositUid") return new RelationInfo(Factory, typeof(Deposit), typeof(COBLineAdjustments), "DepositUid", "DepositUid");
			if(propName == "GroupCodeERACodeUid") return new RelationInfo(Factory, typeof(ListERACode), typeof(COBLineAdjustments), "ERACodeUid", "GroupCodeERACodeUid");
			if(propName == "ReasonCodeERACodeUid") return new RelationInfo(Factory, typeof(ListERACode), typeof(COBLineAdjustments), "ERACodeUid", "ReasonCodeERACodeUid");
			if(propName == "SuperbillProcedureUid") return new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(COBLineAdjustments), "SuperbillProcedureUid", "SuperbillProcedureUid");
			return null;
		}

		/// <summary>
		/// Returns null for any index name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		/// <summary>
		/// Throws for every name, including the fifteen real columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
			
		/// <summary>
		/// Returns the shared static dictionary itself, not a copy.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		}		
		
	}
}
