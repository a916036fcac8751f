/*
 * Describes one entity to the Neo mapping layer: its column list, its Guid primary key, the SQL
 * type name, size and precision of each column, and the link from this table's key to the
 * PlanBririrenConditionUid column of VisitPlan. The framework reads the static arrays through the
 * overridden properties. It calls WriteBasicSchema to build the in-memory DataTable and
 * WriteRelations to tie that table to a VisitPlan table already loaded. Each per-property lookup
 * is a switch on the exact, case-sensitive property name, with a fallback value or an exception
 * for names it does not know.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{     
	/// <summary>
	/// Maps the ListPlanBririrenCondition entity to its table: column list, key, types, sizes and the
	/// one relation to VisitPlan.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPlanBririrenConditionMap : EntityMap
	{        
		/// <summary>
		/// Wraps any entity sequence in a typed list; a null argument yields an empty list rather
		/// than an error.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<ListPlanBririrenCondition> ret = new EntityObjectList<ListPlanBririrenCondition>();
		    if(list != null) ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType					{ get { return typeof(ListPlanBririrenCondition); } }
		public override Type ObjectTypeList             { get { return typeof(EntityObjectList<ListPlanBririrenCondition>); } }
		/// <summary>
		/// The table name is the entity type's name, "ListPlanBririrenCondition", which is also the
		/// literal WriteRelations uses to find the table, so renaming the type means changing both.
		/// </summary>
		public override string TableName				{ get { return this.ObjectType.Name; } }
		public override string[] PrimaryKeyColumns		{ get { return pkcolumns; } }
		public override string[] Columns				{ get { return columns; } }
		public override string[] Attributes				{ get { return attributes; } }
		public override string[] Relations				{ get { return relations; } }
		public override string[] LargeProperties		{ get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView						{ get { return false; } }
		public override bool IsUDFView				{ get { return false; } }
		public override bool CustomUpdateCommand		{ get { return false; } }
		public override bool CustomInsertCommand		{ get { return false; } }
		public override bool CustomDeleteCommand		{ get { return false; } }
		public override string DatabaseSuffix			{ get { return ""; } }
		/// <summary>
		/// No class-map column and a null ClassMaps: every row of this table maps to
		/// ListPlanBririrenCondition itself.
		/// </summary>
		public override string ClassMapColumn			{ get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name; UniqueIndexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
		    IDictionary ht = new Hashtable(1);
			// Deleting a condition sets VisitPlan.PlanBririrenConditionUid to null rather than deleting
			// the visit plans; changes to the key are not cascaded.
			ht.Add("VisitPlanPlanBririrenCondition", new RelationInfo(base.Factory, typeof(ListPlanBririrenCondition), typeof(VisitPlan), "PlanBririrenConditionUid", "PlanBririrenConditionUid", Rule.None, Rule.SetNull));
			return ht;
		}

        /// <summary>
        /// Hands the framework a new NewGuidPkInitializer on each call, to set up the key of new
        /// rows.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col;
            col = table.Columns.Add("PlanBririrenConditionUid", typeof(Guid));
            col.Unique = true;

			// A DataColumn accepts DBNull unless told otherwise, so these AllowDBNull = true lines
			// restate the default; which values must be present is reported through IsRequired
			// instead.
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Name", typeof(string));

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));

			col = table.Columns.Add("UserDefined", typeof(short));

			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Making PlanBririrenConditionUid the primary key also sets AllowDBNull to false on
            // it, so the DataTable rejects a row without a key.
            table.PrimaryKey = new DataColumn[] { table.Columns["PlanBririrenConditionUid"] };
		}

		protected override void WriteRelations( DataTable table )
		{
			// Adds the relation at most once. A second call finds it by name and does nothing, and
			// if VisitPlan is not yet in the DataSet nothing is added. The name follows the
			// pattern parent table, '*', child table, '.', column.
			if(table.DataSet.Relations["ListPlanBririrenCondition*VisitPlan.PlanBririrenConditionUid"] == null && table.DataSet.Tables.Contains("VisitPlan"))
			{
				DataRelation relationVisitPlanPlanBririrenCondition = table.DataSet.Relations.Add("ListPlanBririrenCondition*VisitPlan.PlanBririrenConditionUid", 
				table.DataSet.Tables["ListPlanBririrenCondition"].Columns["PlanBririrenConditionUid"], 
				table.DataSet.Tables["VisitPlan"].Columns["PlanBririrenConditionUid"]);
				// The same rules as the RelationInfo in GetRelationInfos, here set on the
				// foreign-key constraint of the in-memory DataSet.
				relationVisitPlanPlanBririrenCondition.ChildKeyConstraint.UpdateRule = Rule.None;
				relationVisitPlanPlanBririrenCondition.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

        public override bool HasColumn(string propName)
        {
            // A linear, ordinal, case-sensitive match against the eight column names: "name"
            // returns false while "Name" returns true.
            foreach(string c in columns) if(c==propName) return true;
            return false; 
        }

		/// <summary>
		/// True for the five columns that must hold a value: the key, Name, Inactive, UserDefined
		/// and LastModifiedDate.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				case "PlanBririrenConditionUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Maximum string lengths are 25 for ExternalID and 50 for Name; -1 is returned for every
		/// other name, including unknown ones.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// UserDefined is a short in memory but TINYINT in SQL Server, which holds 0 to 255, hence
		/// three digits of precision.
		/// </summary>
		public override int GetPropertyPrecision( string propName )		
		{
			switch(propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is kept in UTC; every other name, known or not, reports Local.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch(propName)
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.Local;
			}
		}

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
        /// map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PlanBririrenConditionUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "Inactive": return "BIT";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PlanBririrenConditionUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property of this entity resolves to a relation, so null comes back for any name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Has no cases, so it throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            switch (propName)
            {
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These arrays are static and the properties above hand them out as-is, so all instances
		/// share them and callers must not modify them; columns and attributes list the same eight
		/// names in the same order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PlanBririrenConditionUid"};
		private static readonly string[] columns = new string[]{"PlanBririrenConditionUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"PlanBririrenConditionUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{"VisitPlanPlanBririrenCondition"};
	    private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }

} // end namespace cyviRix.Prm.BusinessObject
