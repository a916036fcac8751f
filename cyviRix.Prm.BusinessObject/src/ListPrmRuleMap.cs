/*
 * Describes the ListPrmRule table to the entity framework, taking table name, columns, key, column
 * types, sizes, required flags and relations from fixed static arrays and switch statements.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations links the table in
 * the shared DataSet to its group, level, action and condition tables, and adds each DataRelation
 * only when it is missing and the other table is already present. GetRelationInfos and
 * GetPropertyRelationInfo describe the same links for object navigation, and new rows get their
 * keys from a new-Guid initializer.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    
    

    [ExcludeFromCodeCoverage]
    public class ListPrmRuleMap : EntityMap
    {
		public ListPrmRuleMap() : base()
        {
        }
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source gives an empty typed list rather than an error.
			EntityObjectList<ListPrmRule> mylist = new EntityObjectList<ListPrmRule>();
			if (list != null)
			{
				mylist.AddRange(list);
			}
			return mylist;
		}

        public override Type ObjectType
        {
            get
            {
                return typeof(ListPrmRule);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListPrmRule>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ListPrmRule";
            }
        }

		public override string[] PrimaryKeyColumns
		{
			get 
			{
				// The static arrays are returned directly and not copied, so a change made by a
				// caller would affect every instance of this map.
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
		public override IDictionary<object,Type> ClassMaps
		{
			get 
			{
				return classMaps;
			}
		}

		public override bool IsView
		{get {return false;}}

		public override bool IsUDFView
		{get {return false;}}

		public override bool CustomUpdateCommand
		{get {return false;}}

		public override bool CustomInsertCommand
		{get {return false;}}

		public override bool CustomDeleteCommand
		{get {return false;}}

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for every name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Four relations keyed by name. The first two run from group and level parents to this
            // table through their Uid columns and set no rules; the last two run from this table
            // to the action and condition link tables with delete rule Cascade.
            IDictionary infos = new Hashtable(4);
            infos.Add("PrmRuleGroup", new RelationInfo(Factory, typeof(ListPrmRuleGroup),typeof(ListPrmRule), 
										"PrmRuleGroupUid", "PrmRuleGroupUid"));
            infos.Add("PrmRuleLevel", new RelationInfo(Factory, typeof(ListPrmRuleLevel),typeof(ListPrmRule), 
										"PrmRuleLevelUid", "PrmRuleLevelUid"));
            infos.Add("RelPrmRulePrmActionPrmRule", new RelationInfo(Factory, typeof(ListPrmRule),typeof(RelPrmRulePrmAction), 
										"PrmRuleUid", "PrmRuleUid", 
										System.Data.Rule.None, System.Data.Rule.Cascade));
            infos.Add("RelPrmRulePrmConditionPrmRule", new RelationInfo(Factory, typeof(ListPrmRule),typeof(RelPrmRulePrmCondition), 
										"PrmRuleUid", "PrmRuleUid", 
										System.Data.Rule.None, System.Data.Rule.Cascade));
            return infos;
        }

		public override IPkInitializer GetPkInitializer()
        {
            // Every new rule gets its PrmRuleUid from this new-Guid initializer.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the same order as the columns array; AllowDBNull is set
			// explicitly only on ExternalID, PrmRuleGroupUid, Name, Notes and LastModifiedByUid.
			DataColumn col;
			// PrmRuleUid
			col = table.Columns.Add("PrmRuleUid", typeof(System.Guid)); 
			col.Unique = true;
			// ExternalID
			col = table.Columns.Add("ExternalID", typeof(System.String)); 
			col.AllowDBNull = true;
			// PrmRuleGroupUid
			col = table.Columns.Add("PrmRuleGroupUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
			// Name
			col = table.Columns.Add("Name", typeof(System.String)); 
			col.AllowDBNull = true;
			// PrmRuleLevelUid
			col = table.Columns.Add("PrmRuleLevelUid", typeof(System.Guid)); 
			// Notes
			col = table.Columns.Add("Notes", typeof(System.String)); 
			col.AllowDBNull = true;
			// DisplayOrder
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32)); 
			// Inactive
			col = table.Columns.Add("Inactive", typeof(System.Boolean)); 
			// UserDefined
			col = table.Columns.Add("UserDefined", typeof(System.Int16)); 
			// LastModifiedDate
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 
			// LastModifiedByUid
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
            // Setting PrimaryKey also makes PrmRuleUid reject DBNull, on top of the Unique flag
            // set above.
            table.PrimaryKey = new DataColumn[] {
					table.Columns["PrmRuleUid"]};

		}
        protected override void WriteRelations(DataTable table)
        {
            // Each relation is added only if its name is not yet in the DataSet and the partner
            // table exists, so calling this more than once or in any table order adds no
            // duplicates. Names follow the pattern Parent*Child.Column.
            DataRelation relation;
			if (table.DataSet.Relations["ListPrmRuleGroup*ListPrmRule.PrmRuleGroupUid"] == null && 
			    table.DataSet.Tables.Contains("ListPrmRuleGroup"))
            {
				relation = table.DataSet.Relations.Add("ListPrmRuleGroup*ListPrmRule.PrmRuleGroupUid",
					table.DataSet.Tables["ListPrmRuleGroup"].Columns["PrmRuleGroupUid"],
					table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleGroupUid"]);
				// In the DataSet, deleting a group row deletes its rule rows; key updates take no
				// action on them.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
			if (table.DataSet.Relations["ListPrmRuleLevel*ListPrmRule.PrmRuleLevelUid"] == null && 
			    table.DataSet.Tables.Contains("ListPrmRuleLevel"))
            {
				relation = table.DataSet.Relations.Add("ListPrmRuleLevel*ListPrmRule.PrmRuleLevelUid",
					table.DataSet.Tables["ListPrmRuleLevel"].Columns["PrmRuleLevelUid"],
					table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleLevelUid"]);
				// Both rules are None, so deleting or rekeying a level row takes no action on its
				// rule rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
			if (table.DataSet.Relations["ListPrmRule*RelPrmRulePrmAction.PrmRuleUid"] == null && 
			    table.DataSet.Tables.Contains("RelPrmRulePrmAction"))
            {
				relation = table.DataSet.Relations.Add("ListPrmRule*RelPrmRulePrmAction.PrmRuleUid",
					table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleUid"],
					table.DataSet.Tables["RelPrmRulePrmAction"].Columns["PrmRuleUid"]);
				// Deleting a rule row deletes its action link rows; the condition link below is
				// set up the same way.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
			if (table.DataSet.Relations["ListPrmRule*RelPrmRulePrmCondition.PrmRuleUid"] == null && 
			    table.DataSet.Tables.Contains("RelPrmRulePrmCondition"))
            {
				relation = table.DataSet.Relations.Add("ListPrmRule*RelPrmRulePrmCondition.PrmRuleUid",
					table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleUid"],
					table.DataSet.Tables["RelPrmRulePrmCondition"].Columns["PrmRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan over the eleven column names.
			foreach (string colName in columns)
			{
				if (colName == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Six columns are required; any other name, unknown ones included, gives false.
			switch (propName) 
			{
				case "PrmRuleUid": // COLUMN
					return true;
				case "PrmRuleLevelUid": // COLUMN
					return true;
				case "DisplayOrder": // COLUMN
					return true;
				case "Inactive": // COLUMN
					return true;
				case "UserDefined": // COLUMN
					return true;
				case "LastModifiedDate": // COLUMN
					return true;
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR columns have a size, 25 and 50; every other name gives -1.
			switch (propName) 
			{
				case "ExternalID": // COLUMN
					return 25;
				case "Name": // COLUMN
					return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Precision 10 for DisplayOrder and 3 for UserDefined; -1 for any other name.
			switch (propName) 
			{
				case "DisplayOrder": // COLUMN
					return 10;
				case "UserDefined": // COLUMN
					return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is flagged Utc; every other name gets None.
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws ApplicationException here, whereas GetPropertyType hands it
			// to the base.
			switch (propName) 
			{
				case "PrmRuleUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "PrmRuleGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "PrmRuleLevelUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "PrmRuleUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "PrmRuleGroupUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "PrmRuleLevelUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is built on each call, with the same arguments as the
			// PrmRuleGroup and PrmRuleLevel entries in GetRelationInfos; any other name gives
			// null.
			if (propName == "PrmRuleGroupUid")
			{
				return new RelationInfo(Factory, typeof(ListPrmRuleGroup),typeof(ListPrmRule), 
							"PrmRuleGroupUid", "PrmRuleGroupUid");
			}
			if (propName == "PrmRuleLevelUid")
			{
				return new RelationInfo(Factory, typeof(ListPrmRuleLevel),typeof(ListPrmRule), 
							"PrmRuleLevelUid", "PrmRuleLevelUid");
			}
			return null;
		}

        public override string GetXmlPropertyRootName(string propName)
		{
			// There is no named case, so every name throws.
			switch (propName) 
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		private static readonly string[] pkcolumns = new string[] {"PrmRuleUid"};
		/// <summary>
		/// The order matches the column order in WriteBasicSchema, and attributes lists the same
		/// eleven names.
		/// </summary>
		private static readonly string[] columns = new string[] {"PrmRuleUid", "ExternalID", "PrmRuleGroupUid", "Name", "PrmRuleLevelUid", "Notes", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"PrmRuleUid", "ExternalID", "PrmRuleGroupUid", "Name", "PrmRuleLevelUid", "Notes", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] relations = new string[] {"PrmRuleGroup", "PrmRuleLevel", "RelPrmRulePrmActionPrmRule", "RelPrmRulePrmConditionPrmRule"};
        private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null unchanged.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
