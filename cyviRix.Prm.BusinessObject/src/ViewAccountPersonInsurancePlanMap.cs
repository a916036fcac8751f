/*
 * Describes to the Neo framework how ViewAccountPersonInsurancePlan objects map onto a view of the
 * same name: the column names, the primary key, three relations, and the type, size and precision
 * of each column. The static arrays below feed the override properties. HasColumn scans the
 * columns array, and the switch-based methods answer questions about single properties using the
 * same names. WriteBasicSchema builds the in-memory DataTable columns. WriteRelations then links
 * that table to PersonInsurancePlan, AccountPeriod and AccountInsurance when those tables are in
 * the same DataSet. Renaming a column means changing it in the arrays, the schema, the relation
 * code and every switch together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{		
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountPersonInsurancePlanMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed for this entity; a null input gives back an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewAccountPersonInsurancePlan> retList = new EntityObjectList<ViewAccountPersonInsurancePlan>();
			if (list != null) retList.AddRange(list);
			return retList;
		}
		public override Type ObjectType { get { return typeof(ViewAccountPersonInsurancePlan); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewAccountPersonInsurancePlan>); } }
		public override string TableName { get { return "ViewAccountPersonInsurancePlan"; } }		
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// IsView and IsUDFView both report true, which matches the IsUDFView entry in
		/// extendedProperties.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return true; } }		
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// No column selects a subclass for a row, and classMaps is also null, so every row maps to
		/// the single ObjectType.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which is consistent with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		
		/// <summary>
		/// The single key column is also marked Unique and set as DataTable.PrimaryKey in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PersonInsurancePlanUid"};	
		/// <summary>
		/// columns and attributes hold the same 23 names in the same order, and WriteBasicSchema
		/// adds its columns in that order too; HasColumn searches only this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"PersonInsurancePlanUid", "PatientUid", "AccountUid", "AccountPeriodUid", "EffectiveDate", "ExpirationDate", "AccountTypeUid", "PayorPlanSetUid", "DisplayOrder", "Insured", "AccountInsuranceUid", "InsuredUid", "CopayPrimary", "PlanMemberID", "PlanGroupID", "PayerName", "PlanName", "PayerPlanName", "PlanAddress1", "PlanAddress2", "PlanCity", "PlanState", "PlanZip"};
		private static readonly string[] attributes = new string[] {"PersonInsurancePlanUid", "PatientUid", "AccountUid", "AccountPeriodUid", "EffectiveDate", "ExpirationDate", "AccountTypeUid", "PayorPlanSetUid", "DisplayOrder", "Insured", "AccountInsuranceUid", "InsuredUid", "CopayPrimary", "PlanMemberID", "PlanGroupID", "PayerName", "PlanName", "PayerPlanName", "PlanAddress1", "PlanAddress2", "PlanCity", "PlanState", "PlanZip"};
		/// <summary>
		/// Each name here must match a key that GetRelationInfos adds to its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[] {"PersonInsurancePlan", "AccountPeriod", "AccountInsurance"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "true" } };

		private static readonly IDictionary<object, System.Type> classMaps = null;		

		
		/// <summary>
		/// Builds the relation table keyed by the names in relations. In PersonInsurancePlan, this
		/// view's type comes first and the rules are given explicitly as Rule.None. AccountPeriod
		/// and AccountInsurance put the other type first and this view second, and rely on
		/// RelationInfo's default rules. This direction matches the parent and child order in
		/// WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			//translate our arrays into a dictionary where key = relationName, value = RelationInfo object
			IDictionary dictRelations = new Hashtable(3);
			dictRelations.Add("PersonInsurancePlan", new RelationInfo(Factory, typeof(ViewAccountPersonInsurancePlan), typeof(PersonInsurancePlan), "PersonInsurancePlanUid", "PersonInsurancePlanUid", Rule.None, Rule.None));
			dictRelations.Add("AccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), typeof(ViewAccountPersonInsurancePlan), "AccountPeriodUid", "AccountPeriodUid"));
			dictRelations.Add("AccountInsurance", new RelationInfo(Factory, typeof(AccountInsurance), typeof(ViewAccountPersonInsurancePlan), "AccountInsuranceUid", "AccountInsuranceUid"));

			return dictRelations;
		}
		
		/// <summary>
		/// New objects get their key from a NewGuidPkInitializer, which fits the Guid type of
		/// PersonInsurancePlanUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}		
		
        /// <summary>
        /// Adds all 23 columns with their CLR types. The six columns without an AllowDBNull line
        /// are exactly the six that IsRequired reports as required. EffectiveDate and
        /// ExpirationDate are stored as DateTime here, even though GetPropertyType reports NeoDate
        /// for them.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn col;
			col = table.Columns.Add("PersonInsurancePlanUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("PatientUid", typeof(Guid));
			col = table.Columns.Add("AccountUid", typeof(Guid));
			col = table.Columns.Add("AccountPeriodUid", typeof(Guid));
			col = table.Columns.Add("EffectiveDate", typeof(DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("ExpirationDate", typeof(DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("AccountTypeUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("PayorPlanSetUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("Insured", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("AccountInsuranceUid", typeof(Guid));
			col = table.Columns.Add("InsuredUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("CopayPrimary", typeof(decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanMemberID", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanGroupID", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PayerName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PayerPlanName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanAddress1", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanAddress2", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanCity", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanState", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PlanZip", typeof(string));
				col.AllowDBNull = true;
			// The primary key is set only after every column exists, so the lookup by name finds
			// the column added first.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonInsurancePlanUid"] };
        }
        
        /// <summary>
        /// Adds each relation only if no relation with that name exists yet and the other table is
        /// already in the DataSet, because adding a duplicate relation name throws. Calling this
        /// again, or calling it for each table in any order, links the tables once both are
        /// present. The table must belong to a DataSet and be named ViewAccountPersonInsurancePlan,
        /// since the columns are looked up by that name rather than through table.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {			
			if (table.DataSet.Relations["ViewAccountPersonInsurancePlan*PersonInsurancePlan.PersonInsurancePlanUid"] == null && table.DataSet.Tables.Contains("PersonInsurancePlan")) { 
				DataRelation rel; 
				// In this relation, the view's key column is the parent and PersonInsurancePlan is
				// the child. Relations.Add creates constraints by default, so while constraints
				// are enforced, the parent column gets a unique constraint and child values must
				// match a parent row.
				rel = table.DataSet.Relations.Add("ViewAccountPersonInsurancePlan*PersonInsurancePlan.PersonInsurancePlanUid", table.DataSet.Tables["ViewAccountPersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"]);
					// Rule.None stops changes or deletes of parent rows from cascading into child
					// rows; the same rule is set on the two relations below.
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["AccountPeriod*ViewAccountPersonInsurancePlan.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("AccountPeriod")) { 
				DataRelation rel; 
				// Here AccountPeriod is the parent and this view is the child, so every
				// AccountPeriodUid in the view must exist in AccountPeriod while constraints are
				// enforced.
				rel = table.DataSet.Relations.Add("AccountPeriod*ViewAccountPersonInsurancePlan.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["ViewAccountPersonInsurancePlan"].Columns["AccountPeriodUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["AccountInsurance*ViewAccountPersonInsurancePlan.AccountInsuranceUid"] == null && table.DataSet.Tables.Contains("AccountInsurance")) { 
				DataRelation rel; 
				rel = table.DataSet.Relations.Add("AccountInsurance*ViewAccountPersonInsurancePlan.AccountInsuranceUid", table.DataSet.Tables["AccountInsurance"].Columns["AccountInsuranceUid"], table.DataSet.Tables["ViewAccountPersonInsurancePlan"].Columns["AccountInsuranceUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
        }

		/// <summary>
		/// This is a linear, case-sensitive search. For example, "PlanZip" returns true, while
		/// "planzip" and "AccountTypeUID" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string p in columns) {
				if (p == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The six required names are the key and the five columns that have no explicit
		/// AllowDBNull in WriteBasicSchema; any other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "PersonInsurancePlanUid":
					return true;
				case "PatientUid":
					return true;
				case "AccountUid":
					return true;
				case "AccountPeriodUid":
					return true;
				case "DisplayOrder":
					return true;
				case "AccountInsuranceUid":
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
		/// Sizes are given only for the eleven VARCHAR columns. Every other name, including Guid,
		/// date and numeric columns and unknown names, returns -1. For example, PayerPlanName
		/// returns 201 and PlanZip returns 100.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				case "Insured":
					return 102;
				case "PlanMemberID":
					return 50;
				case "PlanGroupID":
					return 50;
				case "PayerName":
					return 100;
				case "PlanName":
					return 100;
				case "PayerPlanName":
					return 201;
				case "PlanAddress1":
					return 100;
				case "PlanAddress2":
					return 100;
				case "PlanCity":
					return 100;
				case "PlanState":
					return 100;
				case "PlanZip":
					return 100;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Every name returns -1, because the switch holds only a default case.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only the two numeric columns have a precision: 10 for DisplayOrder (INTEGER) and 19 for
		/// CopayPrimary (MONEY); every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "DisplayOrder":
					return 10;
				case "CopayPrimary":
					return 19;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the database type name for each mapped column. An unknown name throws an
		/// ApplicationException here, whereas GetPropertyType passes unknown names to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "PersonInsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "AccountPeriodUid":
					return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "AccountTypeUid":
					return "UNIQUEIDENTIFIER";
				case "PayorPlanSetUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "Insured":
					return "VARCHAR";
				case "AccountInsuranceUid":
					return "UNIQUEIDENTIFIER";
				case "InsuredUid":
					return "UNIQUEIDENTIFIER";
				case "CopayPrimary":
					return "MONEY";
				case "PlanMemberID":
					return "VARCHAR";
				case "PlanGroupID":
					return "VARCHAR";
				case "PayerName":
					return "VARCHAR";
				case "PlanName":
					return "VARCHAR";
				case "PayerPlanName":
					return "VARCHAR";
				case "PlanAddress1":
					return "VARCHAR";
				case "PlanAddress2":
					return "VARCHAR";
				case "PlanCity":
					return "VARCHAR";
				case "PlanState":
					return "VARCHAR";
				case "PlanZip":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// The date columns report NeoDate rather than the DateTime used in WriteBasicSchema. Names
		/// that are not mapped fall through to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "PersonInsurancePlanUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "AccountUid":
					return typeof(Guid);
				case "AccountPeriodUid":
					return typeof(Guid);
				case "EffectiveDate":
					return typeof(NeoDate);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "AccountTypeUid":
					return typeof(Guid);
				case "PayorPlanSetUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(int);
				case "Insured":
					return typeof(string);
				case "AccountInsuranceUid":
					return typeof(Guid);
				case "InsuredUid":
					return typeof(Guid);
				case "CopayPrimary":
					return typeof(decimal);
				case "PlanMemberID":
					return typeof(string);
				case "PlanGroupID":
					return typeof(string);
				case "PayerName":
					return typeof(string);
				case "PlanName":
					return typeof(string);
				case "PayerPlanName":
					return typeof(string);
				case "PlanAddress1":
					return typeof(string);
				case "PlanAddress2":
					return typeof(string);
				case "PlanCity":
					return typeof(string);
				case "PlanState":
					return typeof(string);
				case "PlanZip":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the two columns for which this view is the child of a relation return a
		/// RelationInfo, built the same way as in GetRelationInfos. PersonInsurancePlanUid and
		/// every other name return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				case "AccountPeriodUid":
					return new RelationInfo(Factory, typeof(AccountPeriod), typeof(ViewAccountPersonInsurancePlan), "AccountPeriodUid", "AccountPeriodUid");
				case "AccountInsuranceUid":
					return new RelationInfo(Factory, typeof(AccountInsurance), typeof(ViewAccountPersonInsurancePlan), "AccountInsuranceUid", "AccountInsuranceUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}		
	}
}
