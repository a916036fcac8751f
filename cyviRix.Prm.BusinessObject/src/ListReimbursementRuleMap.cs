/*
 * Describes the ListReimbursementRule table to the entity framework: its nine columns with their
 * .NET and SQL types, primary key, required flags, size limits and five relations. Per-property
 * queries are answered by switching on the property name, while the static arrays at the end
 * supply the key, column, attribute and relation name lists. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations then links that table to related tables already present in
 * the same DataSet, so the table must belong to a DataSet. GetRelationInfos and WriteRelations
 * list the same five links with matching delete rules, so a change to one should be mirrored in
 * the other.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Neo;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region ListReimbursementRuleView
	// This is a public class that will be used by the application
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListReimbursementRuleMap : EntityMap
	{
        /// <summary>
        /// Wraps the given entities in a typed ListReimbursementRule list; a null input gives an
        /// empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListReimbursementRule> rl = new EntityObjectList<ListReimbursementRule>();
            if (list != null)
            {
                rl.AddRange(list);
            }
            return rl;
        } 

		#region EntityMap's Overridden Methods and Properties
        /// <summary>
        /// The entity type, its list type and the table name must agree with the names used in
        /// WriteBasicSchema and WriteRelations, which look the table up as "ListReimbursementRule".
        /// </summary>
        public override Type ObjectType { get { return typeof(ListReimbursementRule); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListReimbursementRule>); } }
        public override string TableName { get { return "ListReimbursementRule"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand 
        { 
            get { return false; }
		}
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        /// <summary>
        /// Both ClassMapColumn and ClassMaps return null, since classMaps is never assigned another
        /// value.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// The switch has no cases, so every index name returns null; UniqueIndexes is also empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
            }    
            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion
        protected override IDictionary GetRelationInfos()
        {
            // Builds the five relations keyed by the same names as the relations array, so the
            // Hashtable capacity of 5 matches the count. LetterModel puts ListLetterModel first
            // and this entity second, while the other four put this entity first and join on
            // ReimbursementRuleUid on both sides. Only the trigger relation passes Rule.Cascade as
            // its last rule, the same cascade set on its DataRelation in WriteRelations.
            IDictionary rels = new Hashtable(5);
			// Unlike the other four entries, this one passes no update or delete rule arguments.
			rels.Add("LetterModel", new RelationInfo(Factory, typeof(ListLetterModel), typeof(ListReimbursementRule), "LetterModelUid", "LetterModelUid"));
			rels.Add("InsuranceCarrierReimbursementRule", new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(InsuranceCarrier), "ReimbursementRuleUid", "ReimbursementRuleUid", Rule.None, Rule.None));
			rels.Add("InsurancePlanReimbursementRule", new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(InsurancePlan), "ReimbursementRuleUid", "ReimbursementRuleUid", Rule.None, Rule.None));
			rels.Add("ReimbursementRuleTriggerReimbursementRule", new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(ReimbursementRuleTrigger), "ReimbursementRuleUid", "ReimbursementRuleUid", Rule.None, Rule.Cascade));
			rels.Add("ViewPrimaryInsuranceReimbursementRule", new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(ViewPrimaryInsurance), "ReimbursementRuleUid", "ReimbursementRuleUid", Rule.None, Rule.None));
            return rels;
        }
       	public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys come from a GUID initializer, matching the Guid type of
			// ReimbursementRuleUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn dc;
            // The key column is marked Unique and later becomes the PrimaryKey, so two rows with
            // the same Guid are rejected by the DataTable.
            dc = table.Columns.Add("ReimbursementRuleUid", typeof(System.Guid));
            dc.Unique = true;
			dc = table.Columns.Add("Name", typeof(System.String));
            dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			// Stored as Int16, while GetPropertyTypeName reports TINYINT and GetPropertyPrecision
			// reports 3 for the same column.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("ExternalID", typeof(System.String));
            dc.AllowDBNull = true;
			dc = table.Columns.Add("LetterModelUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            // The key is set after all columns exist, because it refers to the column through the
            // table's Columns collection.
            table.PrimaryKey = new DataColumn[] { 
                table.Columns[ "ReimbursementRuleUid" ] };
		}
        protected override void WriteRelations(System.Data.DataTable table)
        {
            DataRelation rel;
			// Each link is added only when no relation of that name exists yet and the other table
			// is loaded. The name check keeps Relations.Add from throwing on a duplicate name when
			// this runs again for the same DataSet. The Contains check skips links whose table is
			// absent.
			if ((table.DataSet.Relations[ "ListLetterModel*ListReimbursementRule.LetterModelUid" ] == null) && 
			    table.DataSet.Tables.Contains("ListLetterModel"))
			{
				// Here the letter model table is the parent and this table's LetterModelUid is the
				// child; in the four links below this table is the parent.
				rel = table.DataSet.Relations.Add("ListLetterModel*ListReimbursementRule.LetterModelUid", table.DataSet.Tables["ListLetterModel"].Columns["LetterModelUid"], table.DataSet.Tables["ListReimbursementRule"].Columns["LetterModelUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = Rule.None; 
				}
			if ((table.DataSet.Relations[ "ListReimbursementRule*InsuranceCarrier.ReimbursementRuleUid"] == null) && 
			    table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				rel = table.DataSet.Relations.Add("ListReimbursementRule*InsuranceCarrier.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ReimbursementRuleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = Rule.None; 
				}
			if ((table.DataSet.Relations[ "ListReimbursementRule*InsurancePlan.ReimbursementRuleUid"] == null) && 
			    table.DataSet.Tables.Contains("InsurancePlan"))
			{
				rel = table.DataSet.Relations.Add("ListReimbursementRule*InsurancePlan.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["InsurancePlan"].Columns["ReimbursementRuleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = Rule.None; 
				}
			if ((table.DataSet.Relations[ "ListReimbursementRule*ReimbursementRuleTrigger.ReimbursementRuleUid"] == null) && 
			    table.DataSet.Tables.Contains("ReimbursementRuleTrigger"))
			{
				rel = table.DataSet.Relations.Add("ListReimbursementRule*ReimbursementRuleTrigger.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None; 
				// With Cascade, deleting a rule row in the DataSet also deletes its trigger rows
				// there; the other child tables use Rule.None.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade; 
				}
			if ((table.DataSet.Relations[ "ListReimbursementRule*ViewPrimaryInsurance.ReimbursementRuleUid"] == null) && 
			    table.DataSet.Tables.Contains("ViewPrimaryInsurance"))
			{
				rel = table.DataSet.Relations.Add("ListReimbursementRule*ViewPrimaryInsurance.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["ReimbursementRuleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = Rule.None; 
				}
        }

        /// <summary>
        /// Linear search over the nine column names using ordinal, case-sensitive string equality,
        /// so "name" returns false while "Name" returns true.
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
        /// Four properties are required: the key, Inactive, UserDefined and LastModifiedDate; every
        /// other name, including unknown ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
		{
			switch(propName)
            {
				case "ReimbursementRuleUid" : return true;
				case "Inactive" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}

        /// <summary>
        /// The switch has only a default, so every property reports false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
			switch(propName)
            {

				default : return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
            {

				default : return false;
			}
		}

		/// <summary>
		/// Only Name (100) and ExternalID (25) have a size; every other name, Notes included, gets
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
        {
			switch(propName)
            {
				case "Name" : return 100;
				case "ExternalID" : return 25;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
            {

				default : return -1;
			}
		}
		/// <summary>
		/// Only UserDefined has a precision, 3; all others get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
            {
				case "UserDefined" : return 3;
				default : return -1;
			}
		}
		/// <summary>
		/// Both branches return None, so every property, LastModifiedDate included, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
            {
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
			}
		}

        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
        /// names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch(propName)
            {
				case "ReimbursementRuleUid" : return "UNIQUEIDENTIFIER";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "Inactive" : return "BIT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "ExternalID" : return "VARCHAR";
				case "LetterModelUid" : return "UNIQUEIDENTIFIER";
                default : throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
			switch(propName)
            {

                case "ReimbursementRuleUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                case "Notes": return typeof(System.String);
                case "Inactive": return typeof(System.Boolean);
                case "UserDefined": return typeof(System.Int16);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "ExternalID": return typeof(System.String);
                case "LetterModelUid": return typeof(System.Guid);
            	default : return base.GetPropertyType(propName);
            }
        }

		/// <summary>
		/// Only LetterModelUid maps to a relation, built anew on each call with the same arguments
		/// as the "LetterModel" entry; any other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
            {
			case "LetterModelUid": return new RelationInfo(Factory, typeof(ListLetterModel), typeof(ListReimbursementRule), "LetterModelUid", "LetterModelUid");
        	}
            return null;
		}

        /// <summary>
        /// Throws for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        #region Attribute Default
		private static readonly string[] pkcolumns = new string[]{ "ReimbursementRuleUid"};
		/// <summary>
		/// Columns and attributes hold the same nine names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[]{ "ReimbursementRuleUid", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "ExternalID", "LetterModelUid"};
		private static readonly string[] attributes = new string[]{ "ReimbursementRuleUid", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "ExternalID", "LetterModelUid"};
		private static readonly string[] relations = new string[]{ "LetterModel", "InsuranceCarrierReimbursementRule", "InsurancePlanReimbursementRule", "ReimbursementRuleTriggerReimbursementRule", "ViewPrimaryInsuranceReimbursementRule"};
		private static readonly string[] uniqueindexes = new string[]{ };
		private static readonly string[] largeProperties = new string[]{ };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
