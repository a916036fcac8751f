/*
 * Describes the ListPlanSymptomCondition entity to the Neo mapping layer, with the same shape as
 * the ListPlanBririrenCondition map: eight columns, a Guid key, and one relation from the key to
 * VisitPlan.PlanSymptomConditionUid. ListPlanSymptomConditionBase relies on this map for the table
 * name it uses as its lock key and for the relation info it registers in its constructor.
 * WriteBasicSchema builds the DataTable, and WriteRelations links it to VisitPlan once both tables
 * are in the DataSet. The per-property switches answer lookups by exact property name.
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
	[ExcludeFromCodeCoverage]
	public class ListPlanSymptomConditionMap : EntityMap
	{        
		/// <summary>
		/// A null sequence gives an empty typed list.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<ListPlanSymptomCondition> ret = new EntityObjectList<ListPlanSymptomCondition>();
		    if(list != null) ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType					{ get { return typeof(ListPlanSymptomCondition); } }
		public override Type ObjectTypeList             { get { return typeof(EntityObjectList<ListPlanSymptomCondition>); } }
		/// <summary>
		/// Resolves to "ListPlanSymptomCondition", which is the literal WriteRelations uses for the
		/// parent table and the key the entity class uses for its read and write locks.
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
		public override string ClassMapColumn			{ get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
		    IDictionary ht = new Hashtable(1);
			// When a condition is deleted, VisitPlan.PlanSymptomConditionUid is set to null, and
			// key updates cause no action. The key string must equal the relation name in the
			// relations array and the one used in ListPlanSymptomConditionBase.
			ht.Add("VisitPlanPlanSymptomCondition", new RelationInfo(base.Factory, typeof(ListPlanSymptomCondition), typeof(VisitPlan), "PlanSymptomConditionUid", "PlanSymptomConditionUid", Rule.None, Rule.SetNull));
			return ht;
		}

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col;
            // Column order here matches the columns array. Columns accept DBNull by default, so
            // only the primary key below becomes non-nullable in the DataTable; required values
            // are reported through IsRequired.
            col = table.Columns.Add("PlanSymptomConditionUid", typeof(Guid));
            col.Unique = true;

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

            // Assigning the primary key makes PlanSymptomConditionUid unique and non-nullable and
            // lets the table look rows up by key.
            table.PrimaryKey = new DataColumn[] { table.Columns["PlanSymptomConditionUid"] };
		}

		protected override void WriteRelations( DataTable table )
		{
			// Runs only when the relation is not yet present and VisitPlan is already loaded, so
			// repeated calls add the relation at most once and a call made before VisitPlan exists
			// adds nothing.
			if(table.DataSet.Relations["ListPlanSymptomCondition*VisitPlan.PlanSymptomConditionUid"] == null && table.DataSet.Tables.Contains("VisitPlan"))
			{
				DataRelation relationVisitPlanPlanSymptomCondition = table.DataSet.Relations.Add("ListPlanSymptomCondition*VisitPlan.PlanSymptomConditionUid", 
				table.DataSet.Tables["ListPlanSymptomCondition"].Columns["PlanSymptomConditionUid"], 
				table.DataSet.Tables["VisitPlan"].Columns["PlanSymptomConditionUid"]);
				// These rules on the DataSet's foreign-key constraint mirror the Rule.None and
				// Rule.SetNull in GetRelationInfos.
				relationVisitPlanPlanSymptomCondition.ChildKeyConstraint.UpdateRule = Rule.None;
				relationVisitPlanPlanSymptomCondition.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

        public override bool HasColumn(string propName)
        {
            // A case-sensitive scan of the eight column names.
            foreach(string c in columns) if(c==propName) return true;
            return false; 
        }

		/// <summary>
		/// These five names are the columns for which ListPlanSymptomConditionBase calls
		/// SetRowValue with true.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				case "PlanSymptomConditionUid": return true;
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
		/// String limits are 25 for ExternalID and 50 for Name; -1 is returned for any other name.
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
		/// Three digits fit the 0 to 255 range of TINYINT, the SQL type reported for UserDefined
		/// below.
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
		/// Matches the entity class, which stores LastModifiedDate in UTC and converts it to local
		/// time on read.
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
        /// Throws ApplicationException for a name not listed, whereas GetPropertyType falls back to
        /// the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PlanSymptomConditionUid": return "UNIQUEIDENTIFIER";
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
				case "PlanSymptomConditionUid": return typeof(Guid);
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

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Has no cases, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            switch (propName)
            {
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Shared static arrays that the properties above return without copying; callers must not
		/// change them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PlanSymptomConditionUid"};
		private static readonly string[] columns = new string[]{"PlanSymptomConditionUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"PlanSymptomConditionUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{"VisitPlanPlanSymptomCondition"};
	    private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }

} // end namespace cyviRix.Prm.BusinessObject
