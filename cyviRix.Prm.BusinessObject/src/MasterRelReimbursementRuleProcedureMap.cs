/*
 * Describes how the MasterRelReimbursementRuleProcedure table maps onto an entity type. It lists
 * its six columns, its single Guid key, its required and typed properties, and its one link to the
 * MasterReimbursementRuleTrigger table. The column, key and relation name arrays are static, so
 * every instance of the map shares them. WriteBasicSchema builds the DataTable's columns and
 * primary key. WriteRelations then links that table to a trigger table only when both sit in the
 * same DataSet. Per-property lookups switch on property names, which are spelled the same as the
 * column names here.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class MasterRelReimbursementRuleProcedureMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty list rather than null, so callers can enumerate the result
        /// without checking.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MasterRelReimbursementRuleProcedure> tmpInstance = new EntityObjectList<MasterRelReimbursementRuleProcedure>();
        
            if (list != null)
            {
                tmpInstance.AddRange(list);
            }
            
            return tmpInstance;
        }

        #region Type-specific members

		public override Type ObjectType
		{
			get{ return typeof(MasterRelReimbursementRuleProcedure); }
		}

		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<MasterRelReimbursementRuleProcedure>); }
		}

		public override string TableName
		{
			get{ return  "MasterRelReimbursementRuleProcedure"; }
		}

		/// <summary>
		/// The one key column here is also marked Unique in WriteBasicSchema and set as the
		/// DataTable's PrimaryKey there.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
                   "MasterRelReimbursementRuleProcedureUid"
		};
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Holds the same names in the same order as attributes, and HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{ 
                   "MasterRelReimbursementRuleProcedureUid",
                   "MasterReimbursementRuleTriggerUid",
                   "MasterProcedureUid",
                   "LastModifiedDate",
                   "LastModifiedByUid",
                   "UserDefined"
		};

		public override string[] Columns
		{
			get{ return columns; }
		}

		private static readonly string[] attributes = new string[]
		{ 
                   "MasterRelReimbursementRuleProcedureUid",
                   "MasterReimbursementRuleTriggerUid",
                   "MasterProcedureUid",
                   "LastModifiedDate",
                   "LastModifiedByUid",
                   "UserDefined"
		};

		public override string[] Attributes
		{
			get{ return attributes; }
		}

		/// <summary>
		/// This name must match the key that GetRelationInfos adds to its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			"MasterReimbursementRuleTrigger"
		};

		public override string[] Relations
		{
			get{ return relations; }
		}

		/// <summary>
		/// Empty, so UniqueIndexes returns a zero-length array.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{
		};

		private static readonly string[] largeProperties = new string[]
		{
		};

		public override string[] LargeProperties
		{
			get{ return largeProperties; }
		}

		/// <summary>
		/// Nothing here adds to this dictionary, and every instance of the map returns the same
		/// shared object from ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Left null rather than empty, and ClassMapColumn also returns null, so callers receive
		/// null from both.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get{ return classMaps; }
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
			get 
			{ 
				return null; 
			}
		}

		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		/// <summary>
		/// The switch has only a default branch, so every name, null included, gives null, matching
		/// the empty UniqueIndexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default: return null;
			}
		}

		public override StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		}

		/// <summary>
		/// Builds a new table on each call, sized for its one entry. The trigger type is the parent
		/// and this type is the child, joined on MasterReimbursementRuleTriggerUid on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary tmpRelations = new Hashtable(1);
				tmpRelations.Add("MasterReimbursementRuleTrigger", new RelationInfo (Factory, typeof(MasterReimbursementRuleTrigger), typeof(MasterRelReimbursementRuleProcedure), "MasterReimbursementRuleTriggerUid", "MasterReimbursementRuleTriggerUid"));
			return tmpRelations;
		}

		/// <summary>
		/// A new initializer is returned on each call; the key column it serves is typed Guid in
		/// WriteBasicSchema.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Table schema

		/// <summary>
		/// The column types match GetPropertyType one for one. Assigning PrimaryKey at the end also
		/// makes the key column non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn tmpColumn = table.Columns.Add("MasterRelReimbursementRuleProcedureUid", typeof (System.Guid));
						tmpColumn.Unique = true;
						tmpColumn = table.Columns.Add("MasterReimbursementRuleTriggerUid", typeof (System.Guid));
						tmpColumn = table.Columns.Add("MasterProcedureUid", typeof (System.Guid));
						tmpColumn = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
						tmpColumn = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
						// LastModifiedByUid is the one column marked nullable here, and the one
						// column that IsRequired leaves out.
						tmpColumn.AllowDBNull = true;
						tmpColumn = table.Columns.Add("UserDefined", typeof (short));

			table.PrimaryKey = new DataColumn[] { table.Columns["MasterRelReimbursementRuleProcedureUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Checking the name first avoids adding the same relation twice when schemas are
			// written again. The Contains check skips the link when the trigger table is absent
			// from the DataSet.
			if (table.DataSet.Relations["MasterReimbursementRuleTrigger*MasterRelReimbursementRuleProcedure.MasterReimbursementRuleTriggerUid"] == null &&
				table.DataSet.Tables.Contains("MasterReimbursementRuleTrigger"))
			{
				// The parent column comes first and the child column second. The child table is
				// looked up by name in the DataSet, not taken from the table argument, so that
				// table must be named MasterRelReimbursementRuleProcedure.
				DataRelation relation = table.DataSet.Relations.Add("MasterReimbursementRuleTrigger*MasterRelReimbursementRuleProcedure.MasterReimbursementRuleTriggerUid", 
					table.DataSet.Tables["MasterReimbursementRuleTrigger"].Columns["MasterReimbursementRuleTriggerUid"],
					table.DataSet.Tables["MasterRelReimbursementRuleProcedure"].Columns["MasterReimbursementRuleTriggerUid"]);
				// With Rule.None, edits and deletes on a trigger row do not cascade to these rows.
				// When constraints are enforced, a change that would orphan child rows is rejected
				// instead.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}		
		}


		#endregion

		/// <summary>
		/// A linear, case-sensitive scan of the six column names, so "userdefined" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName) return true;

			return false;
		}

		#region IsRequired, IsHidden, IsLargeProperty, GetPropertyMaxSize, GetPropertyScale, GetPropertyPrecision

		/// <summary>
		/// Lists every column except LastModifiedByUid, matching the nullable column in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "MasterRelReimbursementRuleProcedureUid": return true;
			case "MasterReimbursementRuleTriggerUid": return true;
			case "MasterProcedureUid": return true;
			case "LastModifiedDate": return true;
			case "UserDefined": return true;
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

		/// <summary>
		/// UserDefined is given precision 3 and every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "UserDefined": return 3;
			default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, including non-date
		/// properties, gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Gives database type names, so UserDefined appears as TINYINT even though its CLR type is
		/// short. An unknown name throws here, unlike GetPropertyType, which defers to the base
		/// map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MasterRelReimbursementRuleProcedureUid": return "UNIQUEIDENTIFIER";
				case "MasterReimbursementRuleTriggerUid": return "UNIQUEIDENTIFIER";
				case "MasterProcedureUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
			default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		#region GetPropertyType

		/// <summary>
		/// Names outside the six columns fall through to the base class rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MasterRelReimbursementRuleProcedureUid": return typeof(System.Guid);
				case "MasterReimbursementRuleTriggerUid": return typeof(System.Guid);
				case "MasterProcedureUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion

        #region GetPropertyRelationInfo

        /// <summary>
        /// Only the foreign key property yields relation info, built fresh with the same arguments
        /// as the entry in GetRelationInfos; every other name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "MasterReimbursementRuleTriggerUid": 
				return new RelationInfo(Factory, typeof(MasterReimbursementRuleTrigger), typeof(MasterRelReimbursementRuleProcedure),  "MasterReimbursementRuleTriggerUid", "MasterReimbursementRuleTriggerUid");
			default:
				return null;
			}
		}
        #endregion

        #region GetXmlPropertyRootName

        /// <summary>
        /// Throws for every name, including the six known columns, so no property here has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
             throw new System.ApplicationException("Unable to find property " + propName);
        }
		#endregion
	}
}
