/*
 * Describes the GarvivexFeeScheduleFee entity to the Neo EntityMap framework. It is a table of the
 * same name with four columns: a GUID key FeeScheduleFeeUid, a nullable RevenueGroupUid and
 * LastModifiedByUid, and LastModifiedDate. The class answers metadata queries from fixed static
 * arrays and switch statements. It builds two relations, the same two in both forms: RelationInfo
 * objects for the framework, and ADO.NET DataRelations for a DataSet. WriteBasicSchema must create
 * this table in the DataSet before WriteRelations runs, because WriteRelations looks up the table
 * by name.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
     /// <summary>
     /// All metadata arrays and the dictionary are static and returned as the same instances rather
     /// than copies. Any change a caller makes to a returned array or to ExtendedProperties is seen
     /// by every instance of this map.
     /// </summary>
     [ExcludeFromCodeCoverage]
    public class GarvivexFeeScheduleFeeMap : EntityMap
    {
        /// <summary>
        /// A null list gives an empty typed list, not null, so callers can always enumerate the
        /// result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<GarvivexFeeScheduleFee> bl = new EntityObjectList<GarvivexFeeScheduleFee>();
            if (list != null)
            {
                bl.AddRange(list);
            }
            return bl;
        }
    
        public override System.Type ObjectType
        {
            get
            {
                return typeof(GarvivexFeeScheduleFee);
            }
        }
    
        /// <summary>
        /// This is the same list type that CreateEntityList builds, so the two must change
        /// together.
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<GarvivexFeeScheduleFee>);
            }
        }
    
        public override string TableName
        {
            get
            {
                return "GarvivexFeeScheduleFee";
            }
        }
    
        /// <summary>
        /// This single key column matches the PrimaryKey that WriteBasicSchema sets on the
        /// DataTable.
        /// </summary>
        private static readonly String[] pkcolumns = new string[] {
            "FeeScheduleFeeUid"};
    
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
    
        /// <summary>
        /// HasColumn searches this array, so adding a column here also needs matching cases in
        /// GetPropertyType, GetPropertyTypeName and WriteBasicSchema.
        /// </summary>
        private static readonly String[] columns = new string[] {
            "FeeScheduleFeeUid", 
            "RevenueGroupUid", 
            "LastModifiedByUid", 
            "LastModifiedDate"};
    
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
    
        private static readonly String[] attributes = new string[] {
            "FeeScheduleFeeUid", 
            "RevenueGroupUid", 
            "LastModifiedByUid", 
            "LastModifiedDate"};
    
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
    
        /// <summary>
        /// These names are the keys GetRelationInfos uses in its hashtable.
        /// </summary>
        private static readonly String[] relations = new string[] {
            "RevenueGroup", 
            "FeeScheduleFee"};
    
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
    
        /// <summary>
        /// It is empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly String[] largeProperties = new string[] {
            };
    
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
    
        /// <summary>
        /// It starts empty and nothing in this class adds entries.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    
        /// <summary>
        /// Both this and ClassMapColumn are null, so callers get null rather than an empty
        /// dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
    
    
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
    
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
    
        public override Boolean CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        
        public override Boolean CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
    
        public override Boolean CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
    
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
    
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
    
        private static readonly String[] uniqueindexes = new string[] {
            };
    
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
    
        
        /// <summary>
        /// The switch has no cases, so every index name, known or not, yields null; this agrees
        /// with the empty UniqueIndexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex) 
            {
            }
            return null;
        }
    
            
            public override StringDictionary ExtendedProperties
            {
                get
                {
                    return extendedProperties;
                }
            }
    
        
        
        
        /// <summary>
        /// A new Hashtable is built on every call. Hashtable.Add throws on a duplicate key, so each
        /// relation name may appear only once.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            // Here GarvivexListRevenueGroup is the parent and this entity the child, joined on
            // RevenueGroupUid, with no update or delete rules passed.
            relationInfos.Add("RevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexFeeScheduleFee), "RevenueGroupUid", "RevenueGroupUid"));
            // GarvivexFeeScheduleFee is the parent here and FeeScheduleFee the child, both keyed on
            // FeeScheduleFeeUid. The trailing rules are no update propagation and a cascading
            // delete, so removing a mapping removes the matching FeeScheduleFee entry.
            relationInfos.Add("FeeScheduleFee", new RelationInfo(Factory, typeof(GarvivexFeeScheduleFee), typeof(FeeScheduleFee), "FeeScheduleFeeUid", "FeeScheduleFeeUid", Rule.None, Rule.Cascade));

            return relationInfos;
        }
    
        /// <summary>
        /// Every call returns a fresh initializer, which produces new GUIDs to match the Guid type
        /// of FeeScheduleFeeUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
    
        
        /// <summary>
        /// Only the two GUID foreign keys are marked nullable explicitly. LastModifiedDate keeps
        /// the DataColumn default, AllowDBNull true, so the DataTable itself does not enforce what
        /// IsRequired reports for it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
                dataColumn = table.Columns.Add("FeeScheduleFeeUid", typeof(System.Guid));
                dataColumn.Unique = true;
            dataColumn = table.Columns.Add("RevenueGroupUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            // Setting PrimaryKey also makes the column non-null, on top of the Unique flag set
            // earlier.
            table.PrimaryKey = new DataColumn[]{table.Columns["FeeScheduleFeeUid"]};
        }
    
        
        /// <summary>
        /// It reads table.DataSet directly, so the table must already belong to a DataSet. It also
        /// finds its own table by the literal name GarvivexFeeScheduleFee, not through the table
        /// argument.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
    
            // Constrain RevenueGroup to GarvivexFeeScheduleFee via RevenueGroupUid
            if (table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexFeeScheduleFee.RevenueGroupUid"] == null && table.DataSet.Tables.Contains("GarvivexListRevenueGroup"))
            {
                // This is added only when the relation name is absent and the GarvivexListRevenueGroup
                // table is already in the DataSet. That keeps repeated schema writes from adding
                // the relation twice, and skips it when the parent table isn't loaded.
                relation = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexFeeScheduleFee.RevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexFeeScheduleFee"].Columns["RevenueGroupUid"]);
                // With Rule.None on both rules and constraints enforced, changing or deleting a
                // revenue group row that still has child rows raises a constraint error instead of
                // propagating.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
    
                // Constrain FeeScheduleFee to GarvivexFeeScheduleFee via FeeScheduleFeeUid
                if (table.DataSet.Relations["GarvivexFeeScheduleFee*FeeScheduleFee.FeeScheduleFeeUid"] == null && table.DataSet.Tables.Contains("FeeScheduleFee"))
                {
                    // This is the DataSet form of the cascading FeeScheduleFee relation in
                    // GetRelationInfos.
                    relation = table.DataSet.Relations.Add("GarvivexFeeScheduleFee*FeeScheduleFee.FeeScheduleFeeUid", table.DataSet.Tables["GarvivexFeeScheduleFee"].Columns["FeeScheduleFeeUid"], table.DataSet.Tables["FeeScheduleFee"].Columns["FeeScheduleFeeUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    // Deleting a GarvivexFeeScheduleFee row in the DataSet also deletes its
                    // FeeScheduleFee rows, which matches the rules in GetRelationInfos.
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
    
        }
    
        
        /// <summary>
        /// The comparison is ordinal and case-sensitive: "feeScheduleFeeUid" returns false, while
        /// "FeeScheduleFeeUid" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
                if (column == propName)
                    return true;
    
            return false;
        }
    
    
        /// <summary>
        /// Only the key and LastModifiedDate are required. Unknown names fall through to false
        /// instead of raising an error.
        /// </summary>
        public override bool IsRequired(String propName)
        {
            switch (propName)
            {
                case "FeeScheduleFeeUid":
                    return true;
    
                case "LastModifiedDate":
                    return true;
    
            }
            return false;
        }
    
        
        public override bool IsHidden(String propName)
        {
            switch (propName)
            {
            }
            return false;
        }
    
            public override bool IsLargeProperty(string propName)
            {
                switch (propName) 
                {
                }
                return false;
            }
        
    
    
    
        /// <summary>
        /// The switch has no cases, so every name, known or not, gets -1. The same holds for scale
        /// and precision below.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
    
        public override int GetPropertyScale(String propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
    
        public override int GetPropertyPrecision(String propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
    
        /// <summary>
        /// LastModifiedDate returns DateTimeBehavior.None explicitly, and every other name gets the
        /// enum's zero value. The two results differ only if None is not that zero value.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
    
            return default(DateTimeBehavior);
        }
        
    
        /// <summary>
        /// An unknown name throws: "Foo" raises ApplicationException with "Unable to find property
        /// Foo". By contrast, GetPropertyType defers unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
                case "FeeScheduleFeeUid":
                    return "UNIQUEIDENTIFIER";
                case "RevenueGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    
    
        /// <summary>
        /// These CLR types match the column types that WriteBasicSchema creates.
        /// </summary>
        public override System.Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "FeeScheduleFeeUid":
                    return typeof(System.Guid);
                case "RevenueGroupUid":
                    return typeof(System.Guid);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }
    
    
        /// <summary>
        /// Only RevenueGroupUid has a relation here, built the same way as the RevenueGroup entry
        /// in GetRelationInfos but as a new object on each call. FeeScheduleFeeUid returns null
        /// even though it joins the FeeScheduleFee relation.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
                case "RevenueGroupUid":
                    return new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexFeeScheduleFee), "RevenueGroupUid", "RevenueGroupUid");
            }
            return null;
        }
    
        /// <summary>
        /// It throws for every name, including the four mapped properties.
        /// </summary>
        public override string GetXmlPropertyRootName(String propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    
        
    }
}
