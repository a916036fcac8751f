/*
 * Describes to the Neo persistence layer how the ERAClaimPaymentInfo entity maps to its database
 * table: table and column names, the Guid primary key, each property's CLR type, SQL type, size,
 * precision and whether it is required, and its links to parent and child entities. The
 * per-property lookups are switch statements keyed by column name, and the column name is also the
 * property name. WriteBasicSchema builds the DataTable columns and key, and WriteRelations then
 * links that table to related tables in the same DataSet. The static arrays are shared by every
 * instance of the map, so changing one affects all callers.
 */
#pragma warning disable
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Keeps this mapping class out of code coverage measurements.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAClaimPaymentInfoMap:EntityMap
	{
	    #region implementation
		/// <summary>
		/// Wraps any sequence of entities in a typed list; a null input gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ERAClaimPaymentInfo> col=new EntityObjectList<ERAClaimPaymentInfo>();
			// Skipping AddRange on null lets callers pass null and still get a usable empty
			// collection.
			if(list != null)
				col.AddRange(list);
			return col;	
		}
		/// <summary>
		/// Must stay consistent with ObjectTypeList and with the element type that CreateEntityList
		/// builds.
		/// </summary>
		public override Type ObjectType
        {
            get{return typeof(ERAClaimPaymentInfo);}
        }
        public override Type ObjectTypeList
        {
            get{return typeof(EntityObjectList<ERAClaimPaymentInfo>);}
        }
		/// <summary>
		/// WriteRelations finds this table in the DataSet by the literal "ERAClaimPaymentInfo", so
		/// renaming the table means changing those lookups too.
		/// </summary>
		public override string TableName
        {
            get{return "ERAClaimPaymentInfo";}
        }
        /// <summary>
        /// The single key column is a Guid; WriteBasicSchema sets the same column as the DataTable
        /// primary key, and GetPkInitializer supplies the key values.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ERAClaimPaymentInfoUid" };
        public override string[] PrimaryKeyColumns
        {
            get{return pkcolumns; }
        }
        /// <summary>
        /// There are 34 names here, in the same order as the columns added in WriteBasicSchema;
        /// HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "ERAClaimPaymentInfoUid","ERAHeaderUid","ClaimSubmitterID","ClaimStatusCode","TotalClaimChargeAmount","ClaimPaymentAmount","PatientResponsibleAmount","ClaimFilingIndicatorCode","PayerClaimControlNumber","FacilityTypeCode","ClaimFrequencyCode","DRGCode","DRGWeight","DischargeFraction","ServiceStartDate","ServiceEndDate","ReimbursementRate","HCPCSPayableAmount","MOARemarkCode1","MOARemarkCode2","MOARemarkCode3","MOARemarkCode4","MOARemarkCode5","ESRDPaymentAmount","NonpayableProfessionalComponentAmount","PatientUid","ProviderUid","SuperbillUidOldPM","RuleStatus","ErrorMessage","LastModifiedDate","TransactionUid","ERAOrder","ProcessStatus" };
        public override string[] Columns
        {
            get{return columns; }
        }
        /// <summary>
        /// Identical to columns, so every property name equals its column name, which is why the
        /// switch lookups below take one name for both.
        /// </summary>
        private static readonly string[] attributes = new string[] { "ERAClaimPaymentInfoUid","ERAHeaderUid","ClaimSubmitterID","ClaimStatusCode","TotalClaimChargeAmount","ClaimPaymentAmount","PatientResponsibleAmount","ClaimFilingIndicatorCode","PayerClaimControlNumber","FacilityTypeCode","ClaimFrequencyCode","DRGCode","DRGWeight","DischargeFraction","ServiceStartDate","ServiceEndDate","ReimbursementRate","HCPCSPayableAmount","MOARemarkCode1","MOARemarkCode2","MOARemarkCode3","MOARemarkCode4","MOARemarkCode5","ESRDPaymentAmount","NonpayableProfessionalComponentAmount","PatientUid","ProviderUid","SuperbillUidOldPM","RuleStatus","ErrorMessage","LastModifiedDate","TransactionUid","ERAOrder","ProcessStatus" };
        public override string[] Attributes
        {
            get{return attributes; }
        }
        /// <summary>
        /// There are ten relation names, and each one must match a key that GetRelationInfos adds.
        /// The first four point to parent rows and the other six to lists of child rows.
        /// </summary>
        private static readonly string[] relations = new string[] { "Transaction","ERAHeader","Patient","Provider","ERAClaimAdjustmentERAClaimPaymentInfo","ERAClaimAmountERAClaimPaymentInfo","ERAClaimEntityERAClaimPaymentInfo","ERAClaimIdentificationERAClaimPaymentInfo","ERAClaimPaymentInfoErrorERAClaimPaymentInfo","ERAServicePaymentInfoERAClaimPaymentInfo" };
        public override string[] Relations
        {
            get{return relations; }
        }
        public override string DatabaseSuffix
        {
            get{return ""; }
        }
        public override string ClassMapColumn
        {
            get{return null; }
        }
        /// <summary>
        /// No unique index is declared, and GetUniqueIndexColumns matches that by returning null
        /// for any name, not an empty array.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };
 		public override string[] UniqueIndexes
		{
			get{return uniqueindexes;}
		}
	    public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {  };
 		public override string[] LargeProperties
		{
			get{return largeProperties;}
		}
		/// <summary>
		/// One static dictionary shared by every instance of this map; anything added to it is
		/// visible to all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get{return extendedProperties;}
		}
		/// <summary>
		/// Builds a new Hashtable on each call, sized for the ten relations; Hashtable.Add throws
		/// if a key repeats. Each RelationInfo takes the parent type, then the child type, then the
		/// parent column, then the child column. For example, the Patient entry passes Patient,
		/// ERAClaimPaymentInfo, "PersonUid" and "PatientUid", which matches the Patient relation
		/// that WriteRelations builds. In the six child-list entries this entity is the parent, and
		/// Rule.None and Rule.Cascade match the update and delete rules that WriteRelations sets on
		/// those same relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(10);

			//ERAClaimPaymentInfo.TransactionUid ==> Transaction.TransactionUid
			//relation with entity and property name
			dict.Add("Transaction", new RelationInfo(Factory,
				typeof(AR_Transaction), typeof(ERAClaimPaymentInfo), "TransactionUid", "TransactionUid"));
			//ERAClaimPaymentInfo.ERAHeaderUid ==> ERAHeader.ERAHeaderUid
			//relation with entity and property name
			dict.Add("ERAHeader", new RelationInfo(Factory,
				typeof(ERAHeader), typeof(ERAClaimPaymentInfo), "ERAHeaderUid", "ERAHeaderUid"));
			//ERAClaimPaymentInfo.PatientUid ==> Patient.PersonUid
			//relation with entity and property name
			dict.Add("Patient", new RelationInfo(Factory,
				typeof(Patient), typeof(ERAClaimPaymentInfo), "PersonUid", "PatientUid"));
			//ERAClaimPaymentInfo.ProviderUid ==> Provider.PersonUid
			//relation with entity and property name
			dict.Add("Provider", new RelationInfo(Factory,
				typeof(Provider), typeof(ERAClaimPaymentInfo), "PersonUid", "ProviderUid"));
			//ERAClaimAdjustment.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			//relation with entity and entity list name
			dict.Add("ERAClaimAdjustmentERAClaimPaymentInfo", new RelationInfo(Factory,
				typeof(ERAClaimPaymentInfo), typeof(ERAClaimAdjustment), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid",Rule.None,Rule.Cascade));
			//ERAClaimAmount.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			//relation with entity and entity list name
			dict.Add("ERAClaimAmountERAClaimPaymentInfo", new RelationInfo(Factory,
				typeof(ERAClaimPaymentInfo), typeof(ERAClaimAmount), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid",Rule.None,Rule.Cascade));
			//ERAClaimEntity.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			//relation with entity and entity list name
			dict.Add("ERAClaimEntityERAClaimPaymentInfo", new RelationInfo(Factory,
				typeof(ERAClaimPaymentInfo), typeof(ERAClaimEntity), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid",Rule.None,Rule.Cascade));
			//ERAClaimIdentification.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			//relation with entity and entity list name
			dict.Add("ERAClaimIdentificationERAClaimPaymentInfo", new RelationInfo(Factory,
				typeof(ERAClaimPaymentInfo), typeof(ERAClaimIdentification), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid",Rule.None,Rule.Cascade));
			//ERAClaimPaymentInfoError.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			//relation with entity and entity list name
			dict.Add("ERAClaimPaymentInfoErrorERAClaimPaymentInfo", new RelationInfo(Factory,
				typeof(ERAClaimPaymentInfo), typeof(ERAClaimPaymentInfoError), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid",Rule.None,Rule.Cascade));
			//ERAServicePaymentInfo.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			//relation with entity and entity list name
			dict.Add("ERAServicePaymentInfoERAClaimPaymentInfo", new RelationInfo(Factory,
				typeof(ERAClaimPaymentInfo), typeof(ERAServicePaymentInfo), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid",Rule.None,Rule.Cascade));
			// Callers receive the table keyed by the names in the relations array.
			return dict;
		}
		/// <summary>
		/// Returns a new initializer on each call; the key it fills is the single Guid column in
		/// pkcolumns.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Neither a view nor a UDF view, so the entity maps straight to the table named in
		/// TableName.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		public override bool IsUDFView
		{
			get { return false; }
		}
		/// <summary>
		/// Adds the columns in the same order as the columns array, with the CLR type each one is
		/// stored as. DataColumn.AllowDBNull is true by default, so required properties are
		/// reported by IsRequired rather than enforced by this schema. The primary key that is set
		/// after the last column also makes the key column non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ERAClaimPaymentInfoUid",typeof(System.Guid));
			// Rejects duplicate keys even before the primary key is set at the end of this method.
			column.Unique = true;
			column = table.Columns.Add("ERAHeaderUid",typeof(System.Guid));
			column = table.Columns.Add("ClaimSubmitterID",typeof(string));
			column = table.Columns.Add("ClaimStatusCode",typeof(string));
			// The money amounts are held as decimal here, and GetPropertyTypeName reports their
			// SQL type as MONEY.
			column = table.Columns.Add("TotalClaimChargeAmount",typeof(decimal));
			column = table.Columns.Add("ClaimPaymentAmount",typeof(decimal));
			column = table.Columns.Add("PatientResponsibleAmount",typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimFilingIndicatorCode",typeof(string));
			column = table.Columns.Add("PayerClaimControlNumber",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FacilityTypeCode",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimFrequencyCode",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DRGCode",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DRGWeight",typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DischargeFraction",typeof(decimal));
			column.AllowDBNull = true;
			// The DataTable holds service dates as DateTime, while GetPropertyType reports them as
			// NeoDate; a change to either side has to account for both.
			column = table.Columns.Add("ServiceStartDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceEndDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReimbursementRate",typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("HCPCSPayableAmount",typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode1",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode2",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode3",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode4",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode5",typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ESRDPaymentAmount",typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("NonpayableProfessionalComponentAmount",typeof(decimal));
			column.AllowDBNull = true;
			// PatientUid and ProviderUid can be null, so claim rows can exist without a linked
			// patient or provider row.
			column = table.Columns.Add("PatientUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SuperbillUidOldPM",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RuleStatus",typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("ErrorMessage",typeof(string));
			column.AllowDBNull = true;
			// LastModifiedDate is required in IsRequired and has no explicit nullability setting
			// here.
			column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			column = table.Columns.Add("TransactionUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ERAOrder",typeof(int));
			column.AllowDBNull = true;
			// ProcessStatus is stored as a string in the DataTable even though GetPropertyTypeName
			// reports XML.
			column = table.Columns.Add("ProcessStatus",typeof(string));
			column.AllowDBNull = true;
			//create a primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["ERAClaimPaymentInfoUid"] };
		}
		/// <summary>
		/// Needs the table to belong to a DataSet, since table.DataSet is used without a null
		/// check. A relation is added only if no relation with that name exists yet and the other
		/// table is already in the DataSet. That way each relation is created once, by whichever of
		/// its two tables is written second, whatever the order. Names follow the pattern
		/// "Parent*Child.ChildColumn".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			//ERAClaimPaymentInfo.TransactionUid ==> Transaction.TransactionUid
			if(table.DataSet.Relations["AR_Transaction*ERAClaimPaymentInfo.TransactionUid"] == null && table.DataSet.Tables.Contains("AR_Transaction"))
			{
				// Adding a relation this way also creates a foreign-key constraint on the child
				// column, which is why ChildKeyConstraint can be set right after.
				relation = table.DataSet.Relations.Add("AR_Transaction*ERAClaimPaymentInfo.TransactionUid",
					table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"],
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["TransactionUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// When a transaction row is deleted, TransactionUid is set to DBNull in its claim
				// rows instead of removing them; this works because that column allows null.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			//ERAClaimPaymentInfo.ERAHeaderUid ==> ERAHeader.ERAHeaderUid
			if(table.DataSet.Relations["ERAHeader*ERAClaimPaymentInfo.ERAHeaderUid"] == null && table.DataSet.Tables.Contains("ERAHeader"))
			{
				relation = table.DataSet.Relations.Add("ERAHeader*ERAClaimPaymentInfo.ERAHeaderUid",
					table.DataSet.Tables["ERAHeader"].Columns["ERAHeaderUid"],
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAHeaderUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting an ERAHeader row deletes its claim payment rows, and through the
				// cascades below it also deletes those rows' children.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ERAClaimPaymentInfo.PatientUid ==> Patient.PersonUid
			if(table.DataSet.Relations["Patient*ERAClaimPaymentInfo.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*ERAClaimPaymentInfo.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["PatientUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.None, deleting a Patient row that still has claim rows is refused
				// while the DataSet enforces constraints; no value is changed for it.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//ERAClaimPaymentInfo.ProviderUid ==> Provider.PersonUid
			if(table.DataSet.Relations["Provider*ERAClaimPaymentInfo.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*ERAClaimPaymentInfo.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ProviderUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Same as Patient: deleting a Provider row with claim rows still pointing to it is
				// not carried over to those rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//ERAClaimAdjustment.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimAdjustment.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimAdjustment"))
			{
				// From here on this table is the parent; each of the six child tables is linked on
				// its own ERAClaimPaymentInfoUid column.
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimAdjustment.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAClaimAdjustment"].Columns["ERAClaimPaymentInfoUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a claim row also deletes its adjustments; the other four child tables
				// below use the same cascade.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ERAClaimAmount.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimAmount.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimAmount"))
			{
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimAmount.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAClaimAmount"].Columns["ERAClaimPaymentInfoUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ERAClaimEntity.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimEntity.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimEntity"))
			{
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimEntity.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAClaimEntity"].Columns["ERAClaimPaymentInfoUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ERAClaimIdentification.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimIdentification.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimIdentification"))
			{
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimIdentification.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAClaimIdentification"].Columns["ERAClaimPaymentInfoUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ERAClaimPaymentInfoError.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimPaymentInfoError.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfoError"))
			{
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimPaymentInfoError.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAClaimPaymentInfoError"].Columns["ERAClaimPaymentInfoUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			//ERAServicePaymentInfo.ERAClaimPaymentInfoUid ==> ERAClaimPaymentInfo.ERAClaimPaymentInfoUid
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAServicePaymentInfo.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfo"))
			{
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAServicePaymentInfo.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAClaimPaymentInfoUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// Linear, case-sensitive search of the column names; for example "claimstatuscode" returns
		/// false, and so does a null name.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{  
				if(col == propName) 
				{
					return true;
				}		
			}
			return false;
        }
		/// <summary>
		/// No custom SQL is declared for insert, update or delete.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
		/// <summary>
		/// Eight properties are required; every other name, including unknown ones, returns false.
		/// For example, "PatientUid" returns false, which matches its nullable column and its
		/// Rule.None relation.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ERAClaimPaymentInfoUid" : return true;
				case "ERAHeaderUid" : return true;
				case "ClaimSubmitterID" : return true;
				case "ClaimStatusCode" : return true;
				case "TotalClaimChargeAmount" : return true;
				case "ClaimPaymentAmount" : return true;
				case "ClaimFilingIndicatorCode" : return true;
				case "LastModifiedDate" : return true;
				default: return false;
			}
		}
		/// <summary>
		/// Has no cases, so every property, known or not, counts as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
                default: return false;				
			}
        }
        /// <summary>
        /// Always false, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;				
            }
        }
		/// <summary>
		/// Gives the maximum length of string properties only. Numbers, dates, Guids, ProcessStatus
		/// and unknown names return -1; for example, "DRGWeight" returns -1 while "DRGCode" returns
		/// 4.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ClaimSubmitterID" : return 38;
				case "ClaimStatusCode" : return 2;
				case "ClaimFilingIndicatorCode" : return 2;
				case "PayerClaimControlNumber" : return 50;
				case "FacilityTypeCode" : return 2;
				case "ClaimFrequencyCode" : return 1;
				case "DRGCode" : return 4;
				case "MOARemarkCode1" : return 30;
				case "MOARemarkCode2" : return 30;
				case "MOARemarkCode3" : return 30;
				case "MOARemarkCode4" : return 30;
				case "MOARemarkCode5" : return 30;
				case "ErrorMessage" : return 50;
				default: return -1;
			}
		}
		/// <summary>
		/// Only the three DECIMAL properties report a scale, 0, to go with precision 18 in
		/// GetPropertyPrecision. MONEY and every other property return -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "DRGWeight" : return 0;
				case "DischargeFraction" : return 0;
				case "ReimbursementRate" : return 0;
				default: return -1;
			}
		}
		/// <summary>
		/// Gives the precision of numeric properties: 19 for MONEY, 18 for DECIMAL and 10 for the
		/// two int columns. Other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "TotalClaimChargeAmount" : return 19;
				case "ClaimPaymentAmount" : return 19;
				case "PatientResponsibleAmount" : return 19;
				case "DRGWeight" : return 18;
				case "DischargeFraction" : return 18;
				case "ReimbursementRate" : return 18;
				case "HCPCSPayableAmount" : return 19;
				case "ESRDPaymentAmount" : return 19;
				case "NonpayableProfessionalComponentAmount" : return 19;
				case "RuleStatus" : return 10;
				case "ERAOrder" : return 10;
				default: return -1;
			}
		}
		/// <summary>
		/// Both branches return None, so every property, LastModifiedDate included, gets the same
		/// behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Gives the SQL type names. Unlike GetPropertyType, which hands unknown names to the base
		/// class, this throws ApplicationException for any name not listed, so a new column must be
		/// added here as well.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ERAClaimPaymentInfoUid" : return "UNIQUEIDENTIFIER";
				case "ERAHeaderUid" : return "UNIQUEIDENTIFIER";
				case "ClaimSubmitterID" : return "VARCHAR";
				case "ClaimStatusCode" : return "VARCHAR";
				case "TotalClaimChargeAmount" : return "MONEY";
				case "ClaimPaymentAmount" : return "MONEY";
				case "PatientResponsibleAmount" : return "MONEY";
				case "ClaimFilingIndicatorCode" : return "VARCHAR";
				case "PayerClaimControlNumber" : return "VARCHAR";
				case "FacilityTypeCode" : return "VARCHAR";
				case "ClaimFrequencyCode" : return "CHAR";
				case "DRGCode" : return "VARCHAR";
				case "DRGWeight" : return "DECIMAL";
				case "DischargeFraction" : return "DECIMAL";
				case "ServiceStartDate" : return "DATE";
				case "ServiceEndDate" : return "DATE";
				case "ReimbursementRate" : return "DECIMAL";
				case "HCPCSPayableAmount" : return "MONEY";
				case "MOARemarkCode1" : return "VARCHAR";
				case "MOARemarkCode2" : return "VARCHAR";
				case "MOARemarkCode3" : return "VARCHAR";
				case "MOARemarkCode4" : return "VARCHAR";
				case "MOARemarkCode5" : return "VARCHAR";
				case "ESRDPaymentAmount" : return "MONEY";
				case "NonpayableProfessionalComponentAmount" : return "MONEY";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "SuperbillUidOldPM" : return "UNIQUEIDENTIFIER";
				case "RuleStatus" : return "INTEGER";
				case "ErrorMessage" : return "VARCHAR";
				case "LastModifiedDate" : return "DATETIME";
				case "TransactionUid" : return "UNIQUEIDENTIFIER";
				case "ERAOrder" : return "INTEGER";
				case "ProcessStatus" : return "XML";
				default: throw new ApplicationException("Unable to find property "+propName);
			}
		}
		/// <summary>
		/// Returns the CLR type each property exposes; unknown names are passed to the base
		/// implementation. ServiceStartDate and ServiceEndDate give NeoDate, while LastModifiedDate
		/// gives DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ERAClaimPaymentInfoUid" : return typeof(System.Guid);
				case "ERAHeaderUid" : return typeof(System.Guid);
				case "ClaimSubmitterID" : return typeof(string);
				case "ClaimStatusCode" : return typeof(string);
				case "TotalClaimChargeAmount" : return typeof(decimal);
				case "ClaimPaymentAmount" : return typeof(decimal);
				case "PatientResponsibleAmount" : return typeof(decimal);
				case "ClaimFilingIndicatorCode" : return typeof(string);
				case "PayerClaimControlNumber" : return typeof(string);
				case "FacilityTypeCode" : return typeof(string);
				case "ClaimFrequencyCode" : return typeof(string);
				case "DRGCode" : return typeof(string);
				case "DRGWeight" : return typeof(decimal);
				case "DischargeFraction" : return typeof(decimal);
				case "ServiceStartDate" : return typeof(NeoDate);
				case "ServiceEndDate" : return typeof(NeoDate);
				case "ReimbursementRate" : return typeof(decimal);
				case "HCPCSPayableAmount" : return typeof(decimal);
				case "MOARemarkCode1" : return typeof(string);
				case "MOARemarkCode2" : return typeof(string);
				case "MOARemarkCode3" : return typeof(string);
				case "MOARemarkCode4" : return typeof(string);
				case "MOARemarkCode5" : return typeof(string);
				case "ESRDPaymentAmount" : return typeof(decimal);
				case "NonpayableProfessionalComponentAmount" : return typeof(decimal);
				case "PatientUid" : return typeof(System.Guid);
				case "ProviderUid" : return typeof(System.Guid);
				case "SuperbillUidOldPM" : return typeof(System.Guid);
				case "RuleStatus" : return typeof(int);
				case "ErrorMessage" : return typeof(string);
				case "LastModifiedDate" : return typeof(DateTime);
				case "TransactionUid" : return typeof(System.Guid);
				case "ERAOrder" : return typeof(int);
				case "ProcessStatus" : return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the four foreign-key properties return a relation, built fresh on each call with
		/// the same arguments as their GetRelationInfos entries; every other name returns null. The
		/// two places must be changed together.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "TransactionUid" : return new RelationInfo(Factory, typeof(AR_Transaction), typeof(ERAClaimPaymentInfo), "TransactionUid", "TransactionUid");
				case "ERAHeaderUid" : return new RelationInfo(Factory, typeof(ERAHeader), typeof(ERAClaimPaymentInfo), "ERAHeaderUid", "ERAHeaderUid");
				case "PatientUid" : return new RelationInfo(Factory, typeof(Patient), typeof(ERAClaimPaymentInfo), "PersonUid", "PatientUid");
				case "ProviderUid" : return new RelationInfo(Factory, typeof(Provider), typeof(ERAClaimPaymentInfo), "PersonUid", "ProviderUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for any property name it is given, ProcessStatus included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property "+propName);
		}
			
		/// <summary>
		/// Returns the static classMaps field, which is null and never assigned.
		/// </summary>
		public override IDictionary<object,System.Type> ClassMaps
		{
			get {return classMaps;}
		}
		private static readonly IDictionary<object,System.Type> classMaps=null;

		#endregion
	}
}
#pragma warning restore
