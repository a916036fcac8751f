/*
 * Describes how ListPrmRuleLevel rows are stored and checked: the table and column names, the Guid
 * key, DataTable column types and nullability, per-property size, precision, SQL type name and CLR
 * type, and three relations to ListPrmAction, ListPrmCondition and ListPrmRule. Each of these
 * joins on PrmRuleLevelUid. All metadata lives in static readonly arrays and string switches, so
 * every instance shares it. WriteBasicSchema builds the parent table. WriteRelations then links it
 * to whichever child tables are already in the same DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {

  [ExcludeFromCodeCoverage]
  public class ListPrmRuleLevelMap : EntityMap {
        /// <summary>
        /// Always returns a new typed list. A null input gives an empty list rather than null, so
        /// callers need no null check.
        /// </summary>
        public override IEntityObjectList   CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ListPrmRuleLevel> newList = new EntityObjectList<ListPrmRuleLevel>();

            if (list != null)
                newList.AddRange( list );

            return newList;

        }

        public override Type ObjectType
        {
            get { return typeof(ListPrmRuleLevel); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListPrmRuleLevel>); }
        }

        /// <summary>
        /// WriteRelations looks this table up by the same literal, so a rename must change both
        /// places.
        /// </summary>
        public override string TableName {
            get { return "ListPrmRuleLevel"; }
        }
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        public override string[] Columns {
            get { return columns; }
        }
        /// <summary>
        /// Holds the same names as Columns but in a separate array. Editing one without the other
        /// makes the two disagree.
        /// </summary>
        public override string[] Attributes {
            get { return  attributes; }
        }
        public override string[] Relations {
            get { return  relations; }
		}
        public override string[] LargeProperties {
            get { return  largeProperties; }
		}
        /// <summary>
        /// Backed by a null field, so callers get null here, not an empty dictionary.
        /// </summary>
        public override IDictionary< object, Type > ClassMaps {
            get { return classMaps; }
        }
        
        public override bool IsView {
            get { return false; }
        }

        public override bool IsUDFView {
            get { return false; }
        }

        public override bool CustomUpdateCommand {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand {
            get { return false; }
        }
        public override string DatabaseSuffix {
            get { return ""; }
        }
        public override string ClassMapColumn {
            get { return null; }
        }
        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
		}
        /// <summary>
        /// Returns null for every index name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
		}
        /// <summary>
        /// Builds the three relations named in the relations array, each keyed by that same name.
        /// Each one joins this entity's PrmRuleLevelUid to the child's PrmRuleLevelUid with
        /// Rule.None for both update and delete. The Hashtable capacity of 3 matches the number of
        /// entries.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationDict= new Hashtable(3);
              relationDict.Add("ListPrmActionPrmRuleLevel", new RelationInfo( Factory , typeof(ListPrmRuleLevel), typeof(ListPrmAction), "PrmRuleLevelUid", "PrmRuleLevelUid", Rule.None, Rule.None ));
              relationDict.Add("ListPrmConditionPrmRuleLevel", new RelationInfo( Factory , typeof(ListPrmRuleLevel), typeof(ListPrmCondition), "PrmRuleLevelUid", "PrmRuleLevelUid", Rule.None, Rule.None ));
              relationDict.Add("ListPrmRulePrmRuleLevel", new RelationInfo( Factory , typeof(ListPrmRuleLevel), typeof(ListPrmRule), "PrmRuleLevelUid", "PrmRuleLevelUid", Rule.None, Rule.None ));

            return relationDict;
        }
        /// <summary>
        /// A new initializer object is returned on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The single key column. WriteBasicSchema also sets it as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"PrmRuleLevelUid"};
        /// <summary>
        /// The order matches the order in which WriteBasicSchema adds the columns.
        /// </summary>
        private static readonly string[] columns = new string[]{"PrmRuleLevelUid","ExternalID","Name","BusinessObject1AQN","BusinessObject2AQN","Notes","Inactive","UserDefined","DisplayOrder","LastModifiedDate","LastModifiedByUid"};
        private static readonly string[] attributes = new string[]{"PrmRuleLevelUid","ExternalID","Name","BusinessObject1AQN","BusinessObject2AQN","Notes","Inactive","UserDefined","DisplayOrder","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{"ListPrmActionPrmRuleLevel","ListPrmConditionPrmRuleLevel","ListPrmRulePrmRuleLevel"};
        private static readonly string[] uniqueindexes = new string[]{};
        /// <summary>
        /// Adds the 11 columns in the same order as the columns array. The key column is marked
        /// Unique here and becomes the primary key at the end. The four string columns, Notes and
        /// LastModifiedByUid are explicitly marked nullable. Inactive, UserDefined, DisplayOrder
        /// and LastModifiedDate, the required ones per IsRequired, are left at their defaults.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
																											col = table.Columns.Add("PrmRuleLevelUid", typeof(System.Guid));
        col.Unique = true;
																											col = table.Columns.Add("ExternalID", typeof(string));
        col.AllowDBNull = true;
																											col = table.Columns.Add("Name", typeof(string));
        col.AllowDBNull = true;
																											col = table.Columns.Add("BusinessObject1AQN", typeof(string));
        col.AllowDBNull = true;
																											col = table.Columns.Add("BusinessObject2AQN", typeof(string));
        col.AllowDBNull = true;
																											col = table.Columns.Add("Notes", typeof(string));
        col.AllowDBNull = true;
																											col = table.Columns.Add("Inactive", typeof(bool));
																											// UserDefined is an Int16 here and in
																											// GetPropertyType, but its SQL type name is TINYINT.
																											col = table.Columns.Add("UserDefined", typeof(System.Int16));
																											col = table.Columns.Add("DisplayOrder", typeof(int));
																											col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
																											col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        col.AllowDBNull = true;
									            // Runs after every column exists. Setting a
									            // DataTable primary key also makes ADO.NET enforce
									            // uniqueness and non-null on PrmRuleLevelUid.
									            table.PrimaryKey = new DataColumn[]{table.Columns["PrmRuleLevelUid"]};

        }

		/// <summary>
		/// Each relation is added only if no relation of that name exists and the child table is
		/// already in the DataSet. A call made before ListPrmAction is loaded adds nothing for it,
		/// and repeated calls add no duplicates. Relation names follow the pattern
		/// "parent*child.column". Relations.Add creates a foreign-key constraint on the child. That
		/// constraint's rules are set to None, so changing or deleting a parent key does not
		/// cascade to child rows. This assumes table.DataSet is set and that each child table has a
		/// PrmRuleLevelUid column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            DataRelation rel;
			if(table.DataSet.Relations["ListPrmRuleLevel*ListPrmAction.PrmRuleLevelUid"] == null && table.DataSet.Tables.Contains("ListPrmAction")) {
				rel = table.DataSet.Relations.Add("ListPrmRuleLevel*ListPrmAction.PrmRuleLevelUid", table.DataSet.Tables["ListPrmRuleLevel"].Columns["PrmRuleLevelUid"], table.DataSet.Tables["ListPrmAction"].Columns["PrmRuleLevelUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPrmRuleLevel*ListPrmCondition.PrmRuleLevelUid"] == null && table.DataSet.Tables.Contains("ListPrmCondition")) {
				rel = table.DataSet.Relations.Add("ListPrmRuleLevel*ListPrmCondition.PrmRuleLevelUid", table.DataSet.Tables["ListPrmRuleLevel"].Columns["PrmRuleLevelUid"], table.DataSet.Tables["ListPrmCondition"].Columns["PrmRuleLevelUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPrmRuleLevel*ListPrmRule.PrmRuleLevelUid"] == null && table.DataSet.Tables.Contains("ListPrmRule")) {
				rel = table.DataSet.Relations.Add("ListPrmRuleLevel*ListPrmRule.PrmRuleLevelUid", table.DataSet.Tables["ListPrmRuleLevel"].Columns["PrmRuleLevelUid"], table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleLevelUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }
        private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A linear, case-sensitive scan of the columns array. "name" or null returns false, and
        /// only "Name" matches.
        /// </summary>
        public override bool HasColumn( String propName )
        {
            foreach( String col in columns )
				if( col == propName )
					return true;

			return false;
		}

		/// <summary>
		/// Five properties are required. Every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired( String propName )
		{
			return propName switch {
				"PrmRuleLevelUid" => true,
				"Inactive" => true,
				"UserDefined" => true,
				"DisplayOrder" => true,
				"LastModifiedDate" => true,
				_ => false,
			};
        }

		/// <summary>
		/// Returns false for every property.
		/// </summary>
		public override bool IsHidden( String propName )
		{

				return false;

		}
        
		/// <summary>
		/// Returns false for every name, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty( String propName )
		{
			return false;
		}




		/// <summary>
		/// Only the four VARCHAR columns have a limit: for example, Name allows 50 and ExternalID
		/// 25. Notes (TEXT), non-string columns and unknown names all give -1.
		/// </summary>
		public override int GetPropertyMaxSize( String propName )
		{
			return propName switch {
				"ExternalID" => 25,
				"Name" => 50,
				"BusinessObject1AQN" => 255,
				"BusinessObject2AQN" => 255,
				_ => -1,
			};
		}

		public override int GetPropertyScale( String propName )
		{
			return -1;
		}

		/// <summary>
		/// UserDefined reports 3 and DisplayOrder 10. Every other name gives -1, as does every name
		/// in GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision( String propName )
		{
			return propName switch {
				"UserDefined" => 3,
				"DisplayOrder" => 10,
				_ => -1,
			};
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC. Every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( String propName )
		{
			if( propName == "LastModifiedDate" )
				return DateTimeBehavior.Utc;
			
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException rather than
		/// deferring to the base class.
		/// </summary>
		public override String GetPropertyTypeName( String propName )
		{
			return propName switch {
				"PrmRuleLevelUid" => "UNIQUEIDENTIFIER",
				"ExternalID" => "VARCHAR",
				"Name" => "VARCHAR",
				"BusinessObject1AQN" => "VARCHAR",
				"BusinessObject2AQN" => "VARCHAR",
				"Notes" => "TEXT",
				"Inactive" => "BIT",
				"UserDefined" => "TINYINT",
				"DisplayOrder" => "INTEGER",
				"LastModifiedDate" => "DATETIME",
				"LastModifiedByUid" => "UNIQUEIDENTIFIER",
				_ => throw new ApplicationException("Unable to find property " + propName),
			};
		}

  		/// <summary>
  		/// Unknown names fall through to the base implementation instead of throwing.
  		/// </summary>
  		public override Type GetPropertyType( String propName )
  		{
		switch( propName )
		{
			case "PrmRuleLevelUid":
				return typeof(Guid);
			case "ExternalID":
				return typeof(String);
			case "Name":
				return typeof(String);
			case "BusinessObject1AQN":
				return typeof(String);
			case "BusinessObject2AQN":
				return typeof(String);
			case "Notes":
				return typeof(String);
			case "Inactive":
				return typeof(Boolean);
			case "UserDefined":
				return typeof(Int16);
			case "DisplayOrder":
				return typeof(Int32);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "LastModifiedByUid":
				return typeof(Guid);
			default:
				return base.GetPropertyType( propName );
		}
		}

        /// <summary>
        /// Returns null for every name, so no property of this entity is reported as
        /// relation-backed.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( String propName )
        {
            return null;
        }
		
        /// <summary>
        /// Throws for every name, even ones listed in columns.
        /// </summary>
        public override String GetXmlPropertyRootName( String propName )
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
