/*
 * Describes the ListDiagnosisPanel table to the framework and answers its per-property metadata
 * questions. The column, key and relation lists are static arrays that every map instance shares
 * and returns directly, so callers must not change them. WriteBasicSchema builds the DataTable's
 * columns and primary key. WriteRelations then links the table to whichever child tables the
 * DataSet already holds, using the same update and delete rules that GetRelationInfos reports and
 * the entity constructor passes to its relation objects. WriteRelations reads the
 * DiagnosisPanelUid column through the DataSet, so the table must already be in a DataSet with its
 * basic schema written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Schema map for the ListDiagnosisPanel table: columns, keys, relations, sizes and types used
	/// by the entity and factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDiagnosisPanelMap : Neo.Framework.EntityMap
	{
		#region Static definitions

        //Primary Key Columns
		private static readonly string[] pkcolumns = new string[] { 
            "DiagnosisPanelUid" 
        };

        //Columns
		private static readonly string[] columns = new string[] {
            "DiagnosisPanelUid", 
            "ExternalID", 
            "Name", 
            "Notes", 
            "Inactive", 
            "DisplayOrder", 
            "LastModifiedByUid", 
            "LastModifiedDate", 
            "UserDefined" 
        };

        //Attributes
		private static readonly string[] attributes = new string[] {
            "DiagnosisPanelUid", 
            "ExternalID", 
            "Name", 
            "Notes", 
            "Inactive", 
            "DisplayOrder", 
            "LastModifiedByUid", 
            "LastModifiedDate", 
            "UserDefined" 
        };

		/// <summary>
		/// Relation names must match the keys in GetRelationInfos and the names the entity passes
		/// to AddRelation.
		/// </summary>
		private static readonly string[] relations = new string[] {
            "RelChargeTicketDiagnosisDiagnosisPanel", 
            "RelDiagnosisPanelDiagnosisDiagnosisPanel", 
            "VisitDiagnosisDiagnosisPanel" 
        };

		/// <summary>
		/// Empty, so UniqueIndexes reports no unique index beyond the primary key; this matches
		/// GetUniqueIndexColumns, which answers null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
        };

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name; Notes, though
		/// typed TEXT, is not listed as large.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {
        };



        
		/// <summary>
		/// One dictionary is shared by all instances and handed out by ExtendedProperties; it
		/// starts empty and nothing here adds entries.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties =
			new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null because ClassMapColumn is null: every row maps to ListDiagnosisPanel.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps =
	        null;
		#endregion

		#region Creation overrides
		/// <summary>
		/// Wraps any sequence of entities in a typed list; a null sequence gives an empty list, not
		/// null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListDiagnosisPanel> newlist = new Neo.Framework.EntityObjectList<ListDiagnosisPanel>();
			if (list != null)
				newlist.AddRange(list);
			return newlist;
		}
		#endregion
		#region EntityMap overrides
		/// <summary>
		/// Must stay in step with CreateEntityList, which builds exactly the list type reported by
		/// ObjectTypeList.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ListDiagnosisPanel); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListDiagnosisPanel>); } }
		
		/// <summary>
		/// The entity uses this name for its read and write locks, but WriteRelations spells
		/// "ListDiagnosisPanel" out literally in its relation names and table lookups, so a rename
		/// has to change those strings too.
		/// </summary>
		public override string TableName { get { return @"ListDiagnosisPanel"; } }
		
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

	    /// <summary>
	    /// All five flags are false, so the map describes a plain table with no custom insert,
	    /// update or delete command.
	    /// </summary>
	    public override bool IsView { get { return false; } }
	    public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return @""; } }

		/// <summary>
		/// The column which determines the class to create from the row data.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		#endregion
	
		#region UniqueIndexes
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#region RelationInfos
		/// <summary>
		/// Every entry joins DiagnosisPanelUid to a child column of the same name. The two rules at
		/// the end must match the entity constructor and WriteRelations. Hashtable.Add throws on a
		/// repeated key, so each relation name may appear only once, and each must also be listed
		/// in the relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(3);
			relationInfos.Add("RelChargeTicketDiagnosisDiagnosisPanel", new RelationInfo(this.Factory, typeof(ListDiagnosisPanel), typeof(RelChargeTicketDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid", System.Data.Rule.None, System.Data.Rule.None));
			relationInfos.Add("RelDiagnosisPanelDiagnosisDiagnosisPanel", new RelationInfo(this.Factory, typeof(ListDiagnosisPanel), typeof(RelDiagnosisPanelDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relationInfos.Add("VisitDiagnosisDiagnosisPanel", new RelationInfo(this.Factory, typeof(ListDiagnosisPanel), typeof(VisitDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			return relationInfos;
		}
		#endregion

		#region EntityMap Override for PkInitialization
		/// <summary>
		/// New keys come from a new-Guid initializer, matching the constructor's default for the
		/// key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
		    // A fresh initializer is returned on every call; nothing is cached.
		    return new NewGuidPkInitializer();
		}
		#endregion

		#region Write Schema Methods
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
		    DataColumn column;

            // Unique plus the primary key set at the end of this method; a duplicate Guid is
            // rejected when the row is added.
            column = table.Columns.Add("DiagnosisPanelUid", typeof(System.Guid));
            // Setting the primary key below also makes this column non-nullable, so a row whose
            // key is still DBNull is rejected when added to the table.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            // Name leaves AllowDBNull at the DataColumn default, which permits null, so
            // requiredness comes from IsRequired and IsComplete, not the table.
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            // Inactive, DisplayOrder, LastModifiedDate and UserDefined keep the default
            // AllowDBNull, so the table itself accepts nulls in them. New rows avoid nulls only
            // because the entity constructor fills these columns.
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("DisplayOrder", typeof(System.Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("UserDefined", typeof(System.Int16));

            // The key is a single column; lookups by key on this table use just the Guid.
            table.PrimaryKey = new DataColumn[] { table.Columns["DiagnosisPanelUid"] };
        }

		protected override void WriteRelations(System.Data.DataTable table)
		{ 
            DataRelation relation;

            // Each relation is added only once per DataSet and only if the child table is already
            // loaded, so the order tables are added in decides which relations exist.
            if (table.DataSet.Relations["ListDiagnosisPanel*RelChargeTicketDiagnosis.DiagnosisPanelUid"] == null) 
            {
                if (table.DataSet.Tables.Contains("RelChargeTicketDiagnosis"))
                {
                    // Relation names follow "Parent*Child.Column"; the null check above uses the
                    // same string, so a second call does not add a duplicate. Adding the relation
                    // also creates the foreign-key constraint on the child table that
                    // ChildKeyConstraint returns.
                    relation = table.DataSet.Relations.Add("ListDiagnosisPanel*RelChargeTicketDiagnosis.DiagnosisPanelUid", table.DataSet.Tables["ListDiagnosisPanel"].Columns["DiagnosisPanelUid"], table.DataSet.Tables["RelChargeTicketDiagnosis"].Columns["DiagnosisPanelUid"]);
                    // With Rule.None, when the DataSet enforces constraints, the constraint
                    // refuses to change a panel's key or delete a panel while charge-ticket rows
                    // still point at it.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                } 
            } 
            if (table.DataSet.Relations["ListDiagnosisPanel*RelDiagnosisPanelDiagnosis.DiagnosisPanelUid"] == null) 
            {
                if (table.DataSet.Tables.Contains("RelDiagnosisPanelDiagnosis"))
                {
                    relation = table.DataSet.Relations.Add("ListDiagnosisPanel*RelDiagnosisPanelDiagnosis.DiagnosisPanelUid", table.DataSet.Tables["ListDiagnosisPanel"].Columns["DiagnosisPanelUid"], table.DataSet.Tables["RelDiagnosisPanelDiagnosis"].Columns["DiagnosisPanelUid"]);
                    // Key changes are refused here as well; only deletes differ, cascading to the
                    // panel's diagnosis entries.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    // Matches the cascade rule in GetRelationInfos; the two must change together.
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
                } 
            } 
            if (table.DataSet.Relations["ListDiagnosisPanel*VisitDiagnosis.DiagnosisPanelUid"] == null) 
            {
                if (table.DataSet.Tables.Contains("VisitDiagnosis"))
                {
                    relation = table.DataSet.Relations.Add("ListDiagnosisPanel*VisitDiagnosis.DiagnosisPanelUid", table.DataSet.Tables["ListDiagnosisPanel"].Columns["DiagnosisPanelUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["DiagnosisPanelUid"]);
                    // Changing the key is still refused while visit diagnoses reference the panel.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    // SetNull needs the child DiagnosisPanelUid column to allow nulls.
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
                } 
            } 
		}
		#endregion
	
		#region Property Methods
        /// <summary>
        /// Linear scan over nine names; matching is case-sensitive.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string column in columns)
                if(column == propName) return true;
                
            return false;
        }
		/// <summary>
		/// Six names are required, the five columns the entity constructor defaults plus Name.
		/// ExternalID, Notes and LastModifiedByUid are optional, matching their AllowDBNull true in
		/// WriteBasicSchema. Unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
                case "DiagnosisPanelUid" : return true;
                case "Name" : return true;
                case "Inactive" : return true;
                case "DisplayOrder" : return true;
                case "LastModifiedDate" : return true;
                case "UserDefined" : return true;
				default: return false;
			}
		}

		/// <summary>
		/// No property is hidden; any name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
                default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
                // Lengths in characters: ExternalID at most 25, Name at most 100; -1 means no
                // limit is recorded.
                case "ExternalID" : return 25;
                case "Name" : return 100;
                default: return -1;
			}
		}

		/// <summary>
		/// No property records a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
                // DisplayOrder has 5 digits, the precision of SMALLINT (up to 32767).
                case "DisplayOrder" : return 5;
                // Three digits cover TINYINT's 0 to 255, which the short property type holds; a
                // setter value outside that range would fit the short but not the column.
                case "UserDefined" : return 3;
				default: return -1;
			}
		}


		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			    // UniversalUpdate marks LastModifiedDate as a UTC timestamp, which is how the
			    // entity stores it.
			    case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.Utc;
			    // Every other name, including unknown ones, gets None, so only LastModifiedDate is
			    // treated as a UTC value.
			    default : return Neo.Core.DateTimeBehavior.None; 
			    
			}
		}
		/// <summary>
		/// Database type names must agree with GetPropertyType case by case. For example, SMALLINT
		/// and TINYINT both map to Int16, BIT to Boolean, and both Guid columns to
		/// UNIQUEIDENTIFIER.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
                case "DiagnosisPanelUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Name" : return "VARCHAR";
                case "Notes" : return "TEXT";
                case "Inactive" : return "BIT";
                case "DisplayOrder" : return "SMALLINT";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
                case "UserDefined" : return "TINYINT";
				// Unknown names throw here, whereas GetPropertyType falls back to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Unknown names go to the base class instead of throwing, unlike GetPropertyTypeName.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
                case "DiagnosisPanelUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(System.String);
                case "Name" : return typeof(System.String);
                case "Notes" : return typeof(System.String);
                case "Inactive" : return typeof(System.Boolean);
                case "DisplayOrder" : return typeof(System.Int16);
                case "LastModifiedByUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                case "UserDefined" : return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}	

		/// <summary>
		/// No property carries its own relation info; related rows are reached through the named
		/// relations in GetRelationInfos instead.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

        public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			    // No property has an XML root name, so every call throws.
			    default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
}
