/*
 * Describes the ListERACode entity to a persistence framework in two classes. ListERACodeFactory
 * passes typed lookup, creation and stored-procedure calls through to its generic base and casts
 * the results to ListERACode lists. ListERACodeMap holds the table metadata: eleven columns keyed
 * by the Guid column ERACodeUid, per-property rules answered by switch statements, and nineteen
 * one-to-many links from ERACodeUid to foreign-key columns in other tables. The map builds an
 * ADO.NET DataTable schema and adds DataRelations to the table's DataSet, but only for child
 * tables already in that DataSet when WriteRelations runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Typed front for ObjectFactoryTable&lt;ListERACode&gt;; every method forwards to the base
	/// class or to Context and adds no logic except building a Qualifier or casting the result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListERACodeFactory : ObjectFactoryTable<ListERACode>
	{
		/// <summary>
		/// The context given here is what the Context property later hands to ReplaceEntityList.
		/// </summary>
		public ListERACodeFactory(ObjectContext context) : base(context)
		{ }

		/// <summary>
		/// Passes the caller's key straight through, so the caller supplies the Guid instead of
		/// letting the map's NewGuidPkInitializer generate one.
		/// </summary>
		public ListERACode CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this forwards to base.ReloadObject and returns whatever that returns
		/// for the key.
		/// </summary>
		public ListERACode ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ListERACode FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ListERACode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from a format string and its arguments with Qualifier.Format, then
		/// runs the same query path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListERACode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier tmpQual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(tmpQual);
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the base call returns a list that is
		/// not an IEntityObjectList&lt;ListERACode&gt;.
		/// </summary>
		public IEntityObjectList<ListERACode> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ListERACode>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListERACode> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other list methods, this goes through the shared ObjectContext rather than
		/// the base factory, and the result is cast the same way.
		/// </summary>
		public IEntityObjectList<ListERACode> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ListERACode>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed unchanged to base.FindWithLimit together with the formatted
		/// qualifier.
		/// </summary>
		public IEntityObjectList<ListERACode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier tmpQual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListERACode>) base.FindWithLimit(limit, tmpQual);
		}
	}	
		
	/// <summary>
	/// Static metadata for the ListERACode table, kept in shared read-only arrays and switch
	/// statements keyed by exact, case-sensitive property names.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListERACodeMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the DataTable primary key to the same column.
		/// </summary>
		private static readonly String[] pkcolumns = new String[]{
																	"ERACodeUid"
																};

		/// <summary>
		/// Order matches the attributes array and the columns added in WriteBasicSchema; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly String[] columns = new String[]{
															   "ERACodeUid"
															   ,"ExternalID"
															   ,"Code"
															   ,"Type"
															   ,"StatementNote"
															   ,"InternalNote"
															   ,"Description"
															   ,"Notes"
															   ,"Inactive"
															   ,"UserDefined"
															   ,"LastModifiedDate"
														   };

		/// <summary>
		/// Entry for entry the same as columns, so each property maps to a column of the same name.
		/// </summary>
		private static readonly String[] attributes = new String[]{
																	  "ERACodeUid"
																	  ,"ExternalID"
																	  ,"Code"
																	  ,"Type"
																	  ,"StatementNote"
																	  ,"InternalNote"
																	  ,"Description"
																	  ,"Notes"
																	  ,"Inactive"
																	  ,"UserDefined"
																	  ,"LastModifiedDate"
																  };


		/// <summary>
		/// Nineteen names, each of which must equal a key added in GetRelationInfos; WriteRelations
		/// uses different names in the form "ListERACode*Child.Column".
		/// </summary>
		private static readonly String[] relations = new String[]{
																	 "AR_LedgerReasonERACode"
																	 ,"AR_LedgerGroupERACode"
																	 ,"COBClaimAdjustmentsGroupCodeERACode"
																	 ,"COBClaimAdjustmentsReasonCodeERACode"
																	 ,"COBClaimDetailMOARemarkCode1"
																	 ,"COBClaimDetailMOARemarkCode2"
																	 ,"COBClaimDetailMOARemarkCode3"
																	 ,"COBClaimDetailMOARemarkCode4"
																	 ,"COBClaimDetailMOARemarkCode5"
																	 ,"COBLineAdjustmentsGroupCodeERACode"
																	 ,"COBLineAdjustmentsReasonCodeERACode"
																	 ,"ERAClaimAdjustmentGroupCodeERACode"
																	 ,"ERAClaimAdjustmentReasonCodeERACode"
																	 ,"ERAHealthCareRemarkCodeIndustryCodeERACode"
																	 ,"ERAServiceAdjustmentGroupCodeERACode"
																	 ,"ERAServiceAdjustmentReasonCodeERACode"
																	 ,"ERAServiceAmountQualiferCodeERACode"
																	 ,"AR_ViewTransactionDetailGroupERACode"
																	 ,"AR_ViewTransactionDetailReasonERACode"
																 };

		/// <summary>
		/// Empty, which fits GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[]{
																	 };

		private static readonly String[] largeProperties = new String[]{
																	   };

		/// <summary>
		/// Shared by all instances and never filled here, so ExtendedProperties always returns this
		/// one empty dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();







		/// <summary>
		/// Null together with ClassMapColumn, so this map defines no column that selects a
		/// subclass.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// A null input yields an empty list rather than null; otherwise the items are added in
		/// enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListERACode> eo = new EntityObjectList<ListERACode>();
			if (list != null)
				eo.AddRange(list);

			return eo;
		}

		public override System.Type ObjectType { get { return typeof(ListERACode); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListERACode>); } }

		public override String TableName { get { return "ListERACode"; } }

		/// <summary>
		/// These properties return the static arrays themselves, so a caller that writes into an
		/// element changes the metadata for every user of this map; readonly only stops the field
		/// from being reassigned.
		/// </summary>
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override String[] Columns { get { return columns; } }

		public override String[] Attributes { get { return attributes; } }

		public override String[] Relations { get { return relations; } }

		public override String[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// All false: the map describes a plain table and relies on the framework's default insert,
		/// update and delete commands.
		/// </summary>
		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override String ClassMapColumn {	get { return null; } }
		
		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for every name, including any that might be passed despite uniqueindexes
		/// being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		


		/// <summary>
		/// Builds a new dictionary on each call; capacity 19 matches the number of entries.
		/// Hashtable.Add throws ArgumentException on a duplicate key, so each relation name must
		/// appear once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary d = new Hashtable(19);
			

			// Each RelationInfo links ListERACode.ERACodeUid (parent) to a child type's
			// foreign-key column, with Rule.None for update and delete; for example, an AR_Ledger
			// row whose ReasonERACodeUid equals a code's ERACodeUid is that code's child under
			// this name.
			d.Add("AR_LedgerReasonERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(AR_Ledger), "ERACodeUid", "ReasonERACodeUid", Rule.None, Rule.None));
            d.Add("AR_LedgerGroupERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(AR_Ledger), "ERACodeUid", "GroupERACodeUid", Rule.None, Rule.None));
            d.Add("COBClaimAdjustmentsGroupCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimAdjustments), "ERACodeUid", "GroupCodeERACodeUid", Rule.None, Rule.None));
            d.Add("COBClaimAdjustmentsReasonCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimAdjustments), "ERACodeUid", "ReasonCodeERACodeUid", Rule.None, Rule.None));
            // Five separate relations point at the same child table, one for each of the columns
            // MOARemarkCode1Uid through MOARemarkCode5Uid.
            d.Add("COBClaimDetailMOARemarkCode1", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode1Uid", Rule.None, Rule.None));
            d.Add("COBClaimDetailMOARemarkCode2", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode2Uid", Rule.None, Rule.None));
            d.Add("COBClaimDetailMOARemarkCode3", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode3Uid", Rule.None, Rule.None));
            d.Add("COBClaimDetailMOARemarkCode4", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode4Uid", Rule.None, Rule.None));
            d.Add("COBClaimDetailMOARemarkCode5", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode5Uid", Rule.None, Rule.None));
            d.Add("COBLineAdjustmentsGroupCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(COBLineAdjustments), "ERACodeUid", "GroupCodeERACodeUid", Rule.None, Rule.None));
            d.Add("COBLineAdjustmentsReasonCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(COBLineAdjustments), "ERACodeUid", "ReasonCodeERACodeUid", Rule.None, Rule.None));
            d.Add("ERAClaimAdjustmentGroupCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAClaimAdjustment), "ERACodeUid", "GroupCodeERACodeUid", Rule.None, Rule.None));
            d.Add("ERAClaimAdjustmentReasonCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAClaimAdjustment), "ERACodeUid", "ReasonCodeERACodeUid", Rule.None, Rule.None));
            d.Add("ERAHealthCareRemarkCodeIndustryCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAHealthCareRemarkCode), "ERACodeUid", "IndustryCodeERACodeUid", Rule.None, Rule.None));
            d.Add("ERAServiceAdjustmentGroupCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAdjustment), "ERACodeUid", "GroupCodeERACodeUid", Rule.None, Rule.None));
            d.Add("ERAServiceAdjustmentReasonCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAdjustment), "ERACodeUid", "ReasonCodeERACodeUid", Rule.None, Rule.None));
            d.Add("ERAServiceAmountQualiferCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAmount), "ERACodeUid", "QualiferCodeERACodeUid", Rule.None, Rule.None));
            d.Add("AR_ViewTransactionDetailGroupERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(AR_ViewTransactionDetail), "ERACodeUid", "GroupERACodeUid", Rule.None, Rule.None));
            d.Add("AR_ViewTransactionDetailReasonERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(AR_ViewTransactionDetail), "ERACodeUid", "ReasonERACodeUid", Rule.None, Rule.None));
            return d;
		}

		/// <summary>
		/// Creates a new initializer object on each call instead of sharing one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column names and CLR types here must agree with columns and GetPropertyType; the primary
		/// key is set last because it refers to a column by name after all columns exist.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
					// Marking the key unique also lets it serve as the parent column of the
					// DataRelations added in WriteRelations.
					c = table.Columns.Add("ERACodeUid", typeof(Guid));
						c.Unique = true;
					// The columns marked AllowDBNull are exactly the ones IsRequired reports as
					// optional: ExternalID, StatementNote, InternalNote, Description and Notes.
					c = table.Columns.Add("ExternalID", typeof(String));
						c.AllowDBNull = true;
					c = table.Columns.Add("Code", typeof(String));
					c = table.Columns.Add("Type", typeof(String));
					c = table.Columns.Add("StatementNote", typeof(String));
						c.AllowDBNull = true;
					c = table.Columns.Add("InternalNote", typeof(String));
						c.AllowDBNull = true;
					c = table.Columns.Add("Description", typeof(String));
						c.AllowDBNull = true;
					c = table.Columns.Add("Notes", typeof(String));
						c.AllowDBNull = true;
					c = table.Columns.Add("Inactive", typeof(Boolean));
					// Held as Int16 in the DataTable while GetPropertyTypeName reports TINYINT;
					// the TINYINT range of 0 to 255 fits in Int16.
					c = table.Columns.Add("UserDefined", typeof(Int16));
					c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
	
			// In ADO.NET, setting PrimaryKey also makes ERACodeUid non-nullable and unique.
			table.PrimaryKey = new DataColumn[]{table.Columns["ERACodeUid"]};
    		
		}

		/// <summary>
		/// Needs table.DataSet to be set and this table registered there under the name
		/// "ListERACode", because the parent column is looked up by that name rather than through
		/// table. Each block adds one relation only if it is not already present and its child
		/// table exists, so calling again later adds relations for child tables added since.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			
			// The string indexer on DataRelationCollection returns null when no relation has that
			// name, which makes repeated calls skip relations already added.
			if (table.DataSet.Relations["ListERACode*AR_Ledger.ReasonERACodeUid"] == null && table.DataSet.Tables.Contains("AR_Ledger"))
			{
				r = table.DataSet.Relations.Add("ListERACode*AR_Ledger.ReasonERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_Ledger"].Columns["ReasonERACodeUid"]);
				// Relations.Add creates a foreign-key constraint whose ADO.NET default rule is
				// Cascade; setting both rules to None stops key changes and deletes on a
				// ListERACode row from being applied to child rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*AR_Ledger.GroupERACodeUid"] == null && table.DataSet.Tables.Contains("AR_Ledger"))
			{
				r = table.DataSet.Relations.Add("ListERACode*AR_Ledger.GroupERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_Ledger"].Columns["GroupERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBClaimAdjustments.GroupCodeERACodeUid"] == null && table.DataSet.Tables.Contains("COBClaimAdjustments"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimAdjustments.GroupCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimAdjustments"].Columns["GroupCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBClaimAdjustments.ReasonCodeERACodeUid"] == null && table.DataSet.Tables.Contains("COBClaimAdjustments"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimAdjustments.ReasonCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimAdjustments"].Columns["ReasonCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			// Same five-column pattern as in GetRelationInfos: one relation per MOARemarkCode
			// column, each guarded by its own name check.
			if (table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode1Uid"] == null && table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode1Uid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode1Uid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode2Uid"] == null && table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode2Uid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode2Uid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode3Uid"] == null && table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode3Uid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode3Uid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode4Uid"] == null && table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode4Uid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode4Uid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode5Uid"] == null && table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode5Uid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode5Uid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBLineAdjustments.GroupCodeERACodeUid"] == null && table.DataSet.Tables.Contains("COBLineAdjustments"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBLineAdjustments.GroupCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBLineAdjustments"].Columns["GroupCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*COBLineAdjustments.ReasonCodeERACodeUid"] == null && table.DataSet.Tables.Contains("COBLineAdjustments"))
			{
				r = table.DataSet.Relations.Add("ListERACode*COBLineAdjustments.ReasonCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["COBLineAdjustments"].Columns["ReasonCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*ERAClaimAdjustment.GroupCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ERAClaimAdjustment"))
			{
				r = table.DataSet.Relations.Add("ListERACode*ERAClaimAdjustment.GroupCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAClaimAdjustment"].Columns["GroupCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*ERAClaimAdjustment.ReasonCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ERAClaimAdjustment"))
			{
				r = table.DataSet.Relations.Add("ListERACode*ERAClaimAdjustment.ReasonCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAClaimAdjustment"].Columns["ReasonCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*ERAHealthCareRemarkCode.IndustryCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ERAHealthCareRemarkCode"))
			{
				r = table.DataSet.Relations.Add("ListERACode*ERAHealthCareRemarkCode.IndustryCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAHealthCareRemarkCode"].Columns["IndustryCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*ERAServiceAdjustment.GroupCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ERAServiceAdjustment"))
			{
				r = table.DataSet.Relations.Add("ListERACode*ERAServiceAdjustment.GroupCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["GroupCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*ERAServiceAdjustment.ReasonCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ERAServiceAdjustment"))
			{
				r = table.DataSet.Relations.Add("ListERACode*ERAServiceAdjustment.ReasonCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["ReasonCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*ERAServiceAmount.QualiferCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ERAServiceAmount"))
			{
				r = table.DataSet.Relations.Add("ListERACode*ERAServiceAmount.QualiferCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAServiceAmount"].Columns["QualiferCodeERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*AR_ViewTransactionDetail.GroupERACodeUid"] == null && table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*AR_ViewTransactionDetail.GroupERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["GroupERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["ListERACode*AR_ViewTransactionDetail.ReasonERACodeUid"] == null && table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				r = table.DataSet.Relations.Add("ListERACode*AR_ViewTransactionDetail.ReasonERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["ReasonERACodeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns; for example, "Code" returns true and "code"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Six properties are required; every other name, including an unknown one, returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch(propName)
			{
				case "ERACodeUid":
				case "Code":
				case "Type":
				case "Inactive":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
								
				default:
					return false;
			}
		}

		/// <summary>
		/// Both return false for any name, which fits the empty largeProperties array.
		/// </summary>
		public override bool IsHidden(String propName)
		{
			return false;
		}

		public override bool IsLargeProperty(String propName)
		{
			return false;
		}

		/// <summary>
		/// Only the three VARCHAR properties have a size (25, 30, 25); the TEXT columns, the other
		/// types and unknown names all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Code":
					return 30;
				case "Type":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// -1 for every property, since none of the columns has a decimal type.
		/// </summary>
		public override int GetPropertyScale(String propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined reports a precision, 3, enough digits for any TINYINT value up to 255.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every name, known or not, gets the same behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names for the eleven columns; unlike most lookups here, an unknown name
		/// throws ApplicationException instead of returning a default.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch(propName)
			{
				case "ERACodeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Code":
					return "VARCHAR";
				case "Type":
					return "VARCHAR";
				case "StatementNote":
					return "TEXT";
				case "InternalNote":
					return "TEXT";
				case "Description":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types match the DataTable columns created in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch(propName)
			{
				case "ERACodeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "Code":
					return typeof(String);
				case "Type":
					return typeof(String);
				case "StatementNote":
					return typeof(String);
				case "InternalNote":
					return typeof(String);
				case "Description":
					return typeof(String);
				case "Notes":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(DateTime);

				// Unknown names go to the base implementation instead of throwing, unlike
				// GetPropertyTypeName.
				default:
					return base.GetPropertyType(propName);
			}
		}

 		/// <summary>
 		/// The switch has only a default branch, so no property maps to a relation and every call
 		/// returns null.
 		/// </summary>
 		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Has no cases, so every call throws ApplicationException naming the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{

				default:
					throw new ApplicationException("Unable to find property " + propName);	
			}
		}
	}
}
