/*
 * Describes how the AR_ViewDepositAggregate view maps onto AR_ViewDepositAggregate entity objects:
 * three columns, a Guid key DepositUid and two decimal amounts, with no relations, unique indexes
 * or large properties. Static name arrays back the list getters, the per-property switches answer
 * type, precision and requirement questions by exact name, and WriteBasicSchema builds the
 * in-memory DataTable from the same names. Because these pieces repeat the names independently, a
 * column added to the view has to be added to the arrays, to WriteBasicSchema and to the matching
 * switches together. The map reports itself as a view with no custom insert, update or delete
 * commands.
 */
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
    /// Holds no instance state; every instance shares the static arrays and dictionary declared
    /// below.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewDepositAggregateMap :  EntityMap
    {

        /// <summary>
        /// Single-column key; the name must also appear in columns and matches the PrimaryKey set
        /// in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                                                                      "DepositUid"                                                                };
        /// <summary>
        /// HasColumn scans this array in order, so only these three exact spellings count as
        /// columns.
        /// </summary>
        private static readonly string[] columns = new string[] {
                                                                    "DepositUid",							
                                                                    "Receipt",							
                                                                    "ReceiptBalance"									
                                                                };
        /// <summary>
        /// Same three names as columns, since the view exposes no relation properties.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                                                                       "DepositUid",							
                                                                       "Receipt",							
                                                                       "ReceiptBalance"									
                                                                   };
        /// <summary>
        /// Empty, in line with GetRelationInfos returning an empty Hashtable and
        /// GetPropertyRelationInfo returning null for any name.
        /// </summary>
        private static readonly string[] relations = new string[] {
                                                                      

                                                                  };
        private static readonly string[] uniqueindexes = new string[] {
                                                                          

                                                                      };
        /// <summary>
        /// Empty, so LargeProperties is an empty array and IsLargeProperty answers false for every
        /// name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
                                                                            };
        /// <summary>
        /// Created empty and handed out by ExtendedProperties, so every map instance sees the same
        /// dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns this null reference, so callers get null rather than an empty
        /// dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #region IEntityMap Members

        /// <summary>
        /// A null input yields an empty typed list; otherwise the items are added in the order the
        /// enumerable yields them.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewDepositAggregate> eoList = new EntityObjectList<AR_ViewDepositAggregate>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }

        public override Type ObjectType
        {
            get { return typeof(AR_ViewDepositAggregate); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AR_ViewDepositAggregate>); }
        }

        public override string TableName
        {
            get { return "AR_ViewDepositAggregate"; }
        }
        /// <summary>
        /// Returns the static array itself, not a copy, so a caller writing into it would change it
        /// for every map instance.
        /// </summary>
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
        /// True marks this map as a view; the Custom*Command properties below all answer false.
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
            get { return AR_ViewDepositAggregateMap.uniqueindexes; }
        }
        /// <summary>
        /// Returns null for any index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return AR_ViewDepositAggregateMap.extendedProperties; }
        }

        /// <summary>
        /// Builds a new empty Hashtable on each call, so callers never share or fill a cached
        /// instance.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// Returns a fresh NewGuidPkInitializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the three columns with the same CLR types GetPropertyType reports; the two decimal
        /// columns keep DataColumn defaults for nullability.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("DepositUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("Receipt", typeof(System.Decimal));
            dc = table.Columns.Add("ReceiptBalance", typeof(System.Decimal));
            // Must run after the column is added, since table.Columns["DepositUid"] returns null
            // for a missing column; assigning PrimaryKey also makes the column unique and
            // non-nullable in the table.
            table.PrimaryKey = new DataColumn[] { table.Columns["DepositUid"]};
        }

        /// <summary>
        /// Linear, case-sensitive comparison against columns: "Receipt" returns true, while
        /// "receipt" or null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in AR_ViewDepositAggregateMap.columns)
            {
                if (column == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// All three view columns are required; any other name, including null, falls to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
            case "DepositUid": return true;
            case "Receipt": return true;
            case "ReceiptBalance": return true;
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

        /// <summary>
        /// No column has a size limit here, so every name, known or not, gets -1; GetPropertyScale
        /// below behaves the same way.
        /// </summary>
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
        /// The two money columns report precision 19, matching SQL Server MONEY; DepositUid and
        /// unknown names get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            case "Receipt": return 19;
            case "ReceiptBalance": return 19;
            default: return -1;
            }
        }

        /// <summary>
        /// No DateTime columns exist, so every name gets the enum's default value.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
            default: return default(DateTimeBehavior);
            }
        }

        /// <summary>
        /// Returns SQL Server type names; an unknown name throws, e.g. "Amount" gives
        /// ApplicationException "Unable to find property Amount".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
            case "DepositUid": return "UNIQUEIDENTIFIER";
            case "Receipt": return "MONEY";
            case "ReceiptBalance": return "MONEY";
            default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Maps each column to its CLR type; unlike GetPropertyTypeName, an unknown name is handed
        /// to the base class instead of throwing here.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
            case "DepositUid": return typeof(System.Guid);
            case "Receipt": return typeof(System.Decimal);
            case "ReceiptBalance": return typeof(System.Decimal);
            default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// The view has no relations, so every name gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            default: return null;
            }
        }

        /// <summary>
        /// Throws ApplicationException for any name, the three real columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
    }

}
