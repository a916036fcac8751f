using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the financial-center aggregate view, keyed by FinancialCenterUid, with four money
    /// columns and no relations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewFinancialCenterAggregateMap :  EntityMap
    {

        private static readonly string[] pkcolumns = new string[] {
                                                                      "FinancialCenterUid"                                                                };
        /// <summary>
        /// Column order must match WriteBasicSchema and the attributes array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                                                                    "FinancialCenterUid",							
                                                                    "Liability",							
                                                                    "AssignedLiability",							
                                                                    "LiabilityBalance",							
                                                                    "AssignedLiabilityBalance"									
                                                                };
        private static readonly string[] attributes = new string[] {
                                                                       "FinancialCenterUid",							
                                                                       "Liability",							
                                                                       "AssignedLiability",							
                                                                       "LiabilityBalance",							
                                                                       "AssignedLiabilityBalance"									
                                                                   };
        private static readonly string[] relations = new string[] {
                                                                      

                                                                  };
        private static readonly string[] uniqueindexes = new string[] {
                                                                          

                                                                      };
        private static readonly string[] largeProperties = new string[] {
                                                                            };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null: one class per row, matching the null ClassMapColumn.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #region IEntityMap Members

        /// <summary>
        /// An empty list is returned for null input, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewFinancialCenterAggregate> eoList = new EntityObjectList<AR_ViewFinancialCenterAggregate>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }

        public override Type ObjectType
        {
            get { return typeof(AR_ViewFinancialCenterAggregate); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AR_ViewFinancialCenterAggregate>); }
        }

        public override string TableName
        {
            get { return "AR_ViewFinancialCenterAggregate"; }
        }
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        public override string[] Columns
        {
            get { return columns; }
        }
        public override string[] Attributes
        {
            get { return attributes; }
        }
        public override string[] Relations
        {
            get { return relations; }
        }
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }


        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Treated as a view for loading; these objects are only read.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }
        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return AR_ViewFinancialCenterAggregateMap.uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return AR_ViewFinancialCenterAggregateMap.extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// A new Guid is used for the key if an object is created, matching the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("Liability", typeof(System.Decimal));
            dc = table.Columns.Add("AssignedLiability", typeof(System.Decimal));
            // The assigned liability columns may be null, so the Base class offers nullable
            // readers for them.
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
            dc = table.Columns.Add("AssignedLiabilityBalance", typeof(System.Decimal));
            dc.AllowDBNull = true;
            // The key is set once the key column exists; a duplicate FinancialCenterUid is
            // rejected.
            table.PrimaryKey = new DataColumn[] { table.Columns["FinancialCenterUid"]};
        }

        public override bool HasColumn(string propName)
        {
            foreach (string column in AR_ViewFinancialCenterAggregateMap.columns)
            {
                if (column == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Only the key, Liability and LiabilityBalance are required; the assigned columns default
        /// to false here.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
            case "FinancialCenterUid": return true;
            case "Liability": return true;
            case "LiabilityBalance": return true;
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
        /// All four money columns use precision 19, as for MONEY.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            case "Liability": return 19;
            case "AssignedLiability": return 19;
            case "LiabilityBalance": return 19;
            case "AssignedLiabilityBalance": return 19;
            default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
            default: return default(DateTimeBehavior);
            }
        }

        /// <summary>
        /// Unknown property names throw here instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
            case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
            case "Liability": return "MONEY";
            case "AssignedLiability": return "MONEY";
            case "LiabilityBalance": return "MONEY";
            case "AssignedLiabilityBalance": return "MONEY";
            default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
            case "FinancialCenterUid": return typeof(System.Guid);
            case "Liability": return typeof(System.Decimal);
            case "AssignedLiability": return typeof(System.Decimal);
            case "LiabilityBalance": return typeof(System.Decimal);
            case "AssignedLiabilityBalance": return typeof(System.Decimal);
            default: return base.GetPropertyType(propName);
            }
        }
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            default: return null;
            }
        }

        /// <summary>
        /// Every name throws, since no property has its own XML root.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
    }

}
