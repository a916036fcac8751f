/*
 * Describes how the FeeSchedulePeriod entity maps onto its database table for the Neo persistence
 * base class EntityMap. The static arrays near the end back the column, key and relation getters,
 * and per-property switch methods answer metadata queries by column name. WriteBasicSchema builds
 * the in-memory DataTable columns and primary key. WriteRelations then links that table to related
 * tables already present in the same DataSet. GetRelationInfos describes the same five relations
 * by name, using the same key columns and rules.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject {
		[ExcludeFromCodeCoverage]
	    public class FeeSchedulePeriodMap : EntityMap {
		/// <summary>
		/// A null input yields an empty typed list; otherwise every item of the input is added to a
		/// new EntityObjectList&lt;FeeSchedulePeriod&gt;.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		  {
		      EntityObjectList<FeeSchedulePeriod> newList = new EntityObjectList<FeeSchedulePeriod>();
		      if (list != null)
		         newList.AddRange(list);
	          return newList;
		  }
		public override System.Type ObjectType{ get { return typeof(FeeSchedulePeriod); }}
		public override System.Type ObjectTypeList{ get { return typeof(EntityObjectList<FeeSchedulePeriod>); }}
		public override string TableName{ get {return @"FeeSchedulePeriod";} }
		public override string[] PrimaryKeyColumns{ get { return pkcolumns; } }
		public override string[] Columns{ get { return columns; } }
		public override string[] Attributes{ get { return attributes; } }
		public override string[] Relations{ get { return relations; } }
		public override string[] LargeProperties{ get{ return largeProperties; } }
		/// <summary>
		/// classMaps is null, so this cast returns null; together with the null ClassMapColumn, no
		/// class-map data is supplied for this table.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return (System.Collections.Generic.IDictionary<object, System.Type>)classMaps; } }
		public override bool IsView{ get { return false; } }
		public override bool IsUDFView{ get { return false; } }
		public override bool CustomUpdateCommand{ get { return false; } }
		public override bool CustomInsertCommand{ get { return false; } }
		public override bool CustomDeleteCommand{ get { return false; } }
		public override string  DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn {
			 get { return null; }
		}
		public override string[] UniqueIndexes{ get { return uniqueindexes; } 
	    }
	    /// <summary>
	    /// Returns null for any index name; uniqueindexes is empty, so there is no index to
	    /// describe.
	    /// </summary>
	    public override string[] GetUniqueIndexColumns(string uniqueIndex)
	    {
	        return null;
	    }

	    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
	    protected override System.Collections.IDictionary GetRelationInfos()
		{
	      
	      // Capacity 5 matches the five entries added, whose keys equal the names in the relations
	      // array. In the first two entries FeeSchedulePeriod is the child and no rules are
	      // passed. In the other three it is the parent: FeeScheduleFee rows cascade, and the two
	      // Superbill entries use Rule.None on different Superbill columns.
	      System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(5);
	        relationInfos.Add(@"FeeSchedule",new RelationInfo(Factory, typeof(FeeSchedule), typeof(FeeSchedulePeriod), @"FeeScheduleUid", @"FeeScheduleUid"));relationInfos.Add(@"RVUSchedule",new RelationInfo(Factory, typeof(RVUSchedule), typeof(FeeSchedulePeriod), @"RVUScheduleUid", @"RVUScheduleUid"));relationInfos.Add(@"FeeScheduleFeeFeeSchedulePeriod",new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(FeeScheduleFee), @"FeeSchedulePeriodUid", @"FeeSchedulePeriodUid", Rule.Cascade, Rule.Cascade));relationInfos.Add(@"SuperbillAmountAllowedSchedulePeriod",new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(Superbill), @"FeeSchedulePeriodUid", @"AmountAllowedSchedulePeriodUid", Rule.None, Rule.None));relationInfos.Add(@"SuperbillFeeSchedulePeriod",new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(Superbill), @"FeeSchedulePeriodUid", @"FeeSchedulePeriodUid", Rule.None, Rule.None));
	        return relationInfos;
		}
        public override IPkInitializer GetPkInitializer()
        {
            // Keys come from NewGuidPkInitializer, consistent with the Guid-typed
            // FeeSchedulePeriodUid column.
            return new NewGuidPkInitializer();   
        }
		protected override void WriteBasicSchema( DataTable table )
		{
		 DataColumn col;
		    col = table.Columns.Add(@"FeeSchedulePeriodUid", typeof( System.Guid));col.Unique = true;
		col = table.Columns.Add(@"FeeScheduleUid", typeof( System.Guid));
		col = table.Columns.Add(@"RVUScheduleUid", typeof( System.Guid));col.AllowDBNull=true;
		col = table.Columns.Add(@"EffectiveDate", typeof( System.DateTime));col.AllowDBNull=true;
		col = table.Columns.Add(@"ExpirationDate", typeof( System.DateTime));col.AllowDBNull=true;
		// Int16 also backs UserDefined below, because Int16 holds the full TINYINT range 0 to 255.
		col = table.Columns.Add(@"InsurancePercent", typeof( System.Int16));col.AllowDBNull=true;
		col = table.Columns.Add(@"IsAutoPopulated", typeof( System.Boolean));
		col = table.Columns.Add(@"IsAutoUpdated", typeof( System.Boolean));
		col = table.Columns.Add(@"AutoWriteoffOvercharge", typeof( System.Boolean));
		col = table.Columns.Add(@"UserDefined", typeof( System.Int16));
		col = table.Columns.Add(@"LastModifiedDate", typeof( System.DateTime));
		col = table.Columns.Add(@"LastModifiedByUid", typeof( System.Guid));col.AllowDBNull=true;
		
		#region Create Primary Key Info
        // Setting PrimaryKey also makes FeeSchedulePeriodUid non-null and unique in the DataTable.
        table.PrimaryKey = new DataColumn[]{table.Columns["FeeSchedulePeriodUid"]};
		#endregion
		}
		protected override void WriteRelations( DataTable table )
		{
		DataRelation rel;
		   
		  // The table must already belong to a DataSet that holds it under the name
		  // FeeSchedulePeriod. Checking the relation name avoids adding a duplicate name, which
		  // DataRelationCollection.Add rejects. Checking Contains avoids indexing a missing parent
		  // table. If FeeSchedule is added to the DataSet later, this call does not create the
		  // relation.
		  if (table.DataSet.Relations[@"FeeSchedule*FeeSchedulePeriod.FeeScheduleUid"] == null && table.DataSet.Tables.Contains("FeeSchedule"))
		  { rel = table.DataSet.Relations.Add(@"FeeSchedule*FeeSchedulePeriod.FeeScheduleUid", table.DataSet.Tables[@"FeeSchedule"].Columns[@"FeeScheduleUid"],table.DataSet.Tables[@"FeeSchedulePeriod"].Columns[@"FeeScheduleUid"]);
		      // Relations.Add creates a foreign key constraint by default. Cascade means that
		      // changing or deleting a FeeSchedule row's key in the DataSet updates or deletes its
		      // period rows.
		      rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
		      rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		    };
		  if (table.DataSet.Relations[@"RVUSchedule*FeeSchedulePeriod.RVUScheduleUid"] == null && table.DataSet.Tables.Contains("RVUSchedule"))
		  { rel = table.DataSet.Relations.Add(@"RVUSchedule*FeeSchedulePeriod.RVUScheduleUid", table.DataSet.Tables[@"RVUSchedule"].Columns[@"RVUScheduleUid"],table.DataSet.Tables[@"FeeSchedulePeriod"].Columns[@"RVUScheduleUid"]);
		      // Rule.None makes no change to child rows when an RVUSchedule key changes or its row
		      // is deleted.
		      rel.ChildKeyConstraint.UpdateRule = Rule.None;
		      rel.ChildKeyConstraint.DeleteRule = Rule.None;
		    };
		  if (table.DataSet.Relations[@"FeeSchedulePeriod*FeeScheduleFee.FeeSchedulePeriodUid"] == null && table.DataSet.Tables.Contains("FeeScheduleFee"))
		  { rel = table.DataSet.Relations.Add(@"FeeSchedulePeriod*FeeScheduleFee.FeeSchedulePeriodUid", table.DataSet.Tables[@"FeeSchedulePeriod"].Columns[@"FeeSchedulePeriodUid"],table.DataSet.Tables[@"FeeScheduleFee"].Columns[@"FeeSchedulePeriodUid"]);
		      rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
		      rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		    };
		  // Superbill references periods through two separate columns, so the relation name
		  // carries the child column to keep the two names distinct.
		  if (table.DataSet.Relations[@"FeeSchedulePeriod*Superbill.AmountAllowedSchedulePeriodUid"] == null && table.DataSet.Tables.Contains("Superbill"))
		  { rel = table.DataSet.Relations.Add(@"FeeSchedulePeriod*Superbill.AmountAllowedSchedulePeriodUid", table.DataSet.Tables[@"FeeSchedulePeriod"].Columns[@"FeeSchedulePeriodUid"],table.DataSet.Tables[@"Superbill"].Columns[@"AmountAllowedSchedulePeriodUid"]);
		      rel.ChildKeyConstraint.UpdateRule = Rule.None;
		      rel.ChildKeyConstraint.DeleteRule = Rule.None;
		    };
		  if (table.DataSet.Relations[@"FeeSchedulePeriod*Superbill.FeeSchedulePeriodUid"] == null && table.DataSet.Tables.Contains("Superbill"))
		  { rel = table.DataSet.Relations.Add(@"FeeSchedulePeriod*Superbill.FeeSchedulePeriodUid", table.DataSet.Tables[@"FeeSchedulePeriod"].Columns[@"FeeSchedulePeriodUid"],table.DataSet.Tables[@"Superbill"].Columns[@"FeeSchedulePeriodUid"]);
		      rel.ChildKeyConstraint.UpdateRule = Rule.None;
		      rel.ChildKeyConstraint.DeleteRule = Rule.None;
		    };
		}
	    
	    /// <summary>
	    /// Performs a linear, case-sensitive scan of the twelve column names. A null or unknown
	    /// name returns false.
	    /// </summary>
	    public override bool HasColumn(string propName)
	    {
	      for (int i = 0; i < columns.Length; i++)
	      {
	         if (columns[i] == propName) return true;
          }
          return false;
	    }
		
        static readonly string[] pkcolumns = new string[]{@"FeeSchedulePeriodUid"};
	    static readonly string[] columns = new string[]{@"FeeSchedulePeriodUid", @"FeeScheduleUid", @"RVUScheduleUid", @"EffectiveDate", @"ExpirationDate", @"InsurancePercent", @"IsAutoPopulated", @"IsAutoUpdated", @"AutoWriteoffOvercharge", @"UserDefined", @"LastModifiedDate", @"LastModifiedByUid"};
		/// <summary>
		/// Holds the same names in the same order as columns. Both must stay in step with
		/// WriteBasicSchema and the switch methods below.
		/// </summary>
		static readonly string[] attributes = new string[]{ @"FeeSchedulePeriodUid", @"FeeScheduleUid", @"RVUScheduleUid", @"EffectiveDate", @"ExpirationDate", @"InsurancePercent", @"IsAutoPopulated", @"IsAutoUpdated", @"AutoWriteoffOvercharge", @"UserDefined", @"LastModifiedDate", @"LastModifiedByUid"};
		static readonly string[] relations = new string[]{@"FeeSchedule", @"RVUSchedule", @"FeeScheduleFeeFeeSchedulePeriod", @"SuperbillAmountAllowedSchedulePeriod", @"SuperbillFeeSchedulePeriod"};
		static readonly string[] uniqueindexes = new string[]{};

	    static readonly string[] largeProperties = new string[]{};
        static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#region Sql
		#endregion
		#region IsRequired
		/// <summary>
		/// Returns true for exactly seven names. Any other name, including an unknown one or null,
		/// reaches default and returns false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
             switch (propName)
             { default:return false;
case @"FeeSchedulePeriodUid":return true;
case @"FeeScheduleUid":return true;
case @"IsAutoPopulated":return true;
case @"IsAutoUpdated":return true;
case @"AutoWriteoffOvercharge":return true;
case @"UserDefined":return true;
case @"LastModifiedDate":return true;
}
		}
		#endregion
		#region IsHidden
		public override bool IsHidden( string propName )
		{
            switch (propName)
            { default:return false;
}
		}
		#endregion
		#region IsLargeProperty
		public override bool IsLargeProperty( string propName )
		{
            switch (propName)
            { default:return false;
}
		}
		#endregion
		#region GetPropertyMaxSize
		/// <summary>
		/// Every property reports -1, so no size limit is declared for any column.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
            switch (propName)
            { default:return -1;
}
		}
		#endregion
		#region GetPropertyScale
		public override int GetPropertyScale( string propName )
		{
            switch (propName)
            { default:return -1;
}
		}
		#endregion
		#region GetPropertyPrecision
		/// <summary>
		/// The values match the digit counts of the SQL types: SMALLINT at most 32767 is five
		/// digits, and TINYINT at most 255 is three.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
            switch (propName)
            { default:return -1;
case @"InsurancePercent":return 5;
case @"UserDefined":return 3;
}
		}
		#endregion
		#region GetPropertyTypeName
		/// <summary>
		/// Only LastModifiedDate is marked Utc. EffectiveDate and ExpirationDate fall to None along
		/// with every other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
           switch (propName)
			{
           default:return DateTimeBehavior.None;
			case @"LastModifiedDate":return DateTimeBehavior.Utc ;
			}
        }
		/// <summary>
		/// Unlike IsRequired, an unknown name here throws ApplicationException instead of returning
		/// a default. A null name throws with a message ending after "property ".
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch (propName)
			{
			default: throw new System.ApplicationException("Unable to find property "+propName);
			case @"FeeSchedulePeriodUid":return @"UNIQUEIDENTIFIER";
			case @"FeeScheduleUid":return @"UNIQUEIDENTIFIER";
			case @"RVUScheduleUid":return @"UNIQUEIDENTIFIER";
			case @"EffectiveDate":return @"DATE";
			case @"ExpirationDate":return @"DATE";
			case @"InsurancePercent":return @"SMALLINT";
			case @"IsAutoPopulated":return @"BIT";
			case @"IsAutoUpdated":return @"BIT";
			case @"AutoWriteoffOvercharge":return @"BIT";
			case @"UserDefined":return @"TINYINT";
			case @"LastModifiedDate":return @"DATETIME";
			case @"LastModifiedByUid":return @"UNIQUEIDENTIFIER";
			}
		}
		/// <summary>
		/// EffectiveDate and ExpirationDate report NeoDate here, while WriteBasicSchema gives those
		/// columns System.DateTime and their SQL type is DATE. Unknown names are passed to the base
		/// implementation.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch (propName)
			{
			default: return base.GetPropertyType( propName );
			case @"FeeSchedulePeriodUid":return typeof(System.Guid);
			case @"FeeScheduleUid":return typeof(System.Guid);
			case @"RVUScheduleUid":return typeof(System.Guid);
			case @"EffectiveDate":return typeof(NeoDate);
			case @"ExpirationDate":return typeof(NeoDate);
			case @"InsurancePercent":return typeof(System.Int16);
			case @"IsAutoPopulated":return typeof(System.Boolean);
			case @"IsAutoUpdated":return typeof(System.Boolean);
			case @"AutoWriteoffOvercharge":return typeof(System.Boolean);
			case @"UserDefined":return typeof(System.Int16);
			case @"LastModifiedDate":return typeof(System.DateTime);
			case @"LastModifiedByUid":return typeof(System.Guid);
			}
		}
		/// <summary>
		/// Only the two foreign-key columns resolve to a relation, and each call builds a new
		/// RelationInfo with the same arguments as the matching GetRelationInfos entry. Every other
		/// name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case @"FeeScheduleUid": return new RelationInfo(Factory, typeof( FeeSchedule), typeof(FeeSchedulePeriod), @"FeeScheduleUid", @"FeeScheduleUid");
				case @"RVUScheduleUid": return new RelationInfo(Factory, typeof( RVUSchedule), typeof(FeeSchedulePeriod), @"RVUScheduleUid", @"RVUScheduleUid");
			}
				return null;
		}
		#endregion
		#region GetXmlPropertyRootName
		/// <summary>
		/// Throws for every property name, so no XML root name is defined for any column.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
		    throw new System.ApplicationException("Unable to find property "+ propName);
		}
		#endregion
	}//end class FeeSchedulePeriodMap
} // end namespace cyviRix.Prm.BusinessObject
