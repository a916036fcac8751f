namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    
    
    // This class is used to provide basic schema and data mapping
    // services for the AR_RelLedgerDetailModifier table.  
    [ExcludeFromCodeCoverage()]
    public class AR_RelLedgerDetailModifierMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps an arbitrary sequence in a list typed to AR_RelLedgerDetailModifier; a null input
        /// yields an empty list rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // this method is used for performance improvement due to generics not allowing use to
            // pass System.Type as a generic arguement.
            
            Neo.Framework.EntityObjectList<AR_RelLedgerDetailModifier> eoList = new Neo.Framework.EntityObjectList<AR_RelLedgerDetailModifier>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }
        
        public override System.Type ObjectType
        {
            get
            {
                return typeof(AR_RelLedgerDetailModifier);
            }
        }
        
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<AR_RelLedgerDetailModifier>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "AR_RelLedgerDetailModifier";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return AR_RelLedgerDetailModifierMap.pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return AR_RelLedgerDetailModifierMap.columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return AR_RelLedgerDetailModifierMap.attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return AR_RelLedgerDetailModifierMap.relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return AR_RelLedgerDetailModifierMap.largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return AR_RelLedgerDetailModifierMap.classMaps;
            }
        }

        /// <summary>
        /// Whether this EntityMap is a DB view or not
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Whether this EntityMap is a simply a UDF caller or not
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether or not this EntityMap has Custom UpdateCommand
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether or not this EntityMap has Custom InsertCommand
        /// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether or not this EntityMap has Custom DeleteCommand
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns DB Connection Suffix
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the column used for class mapping, if any
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Extended Properties for the class
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Get Relation information for the class
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationsList = new System.Collections.Hashtable(1);
            // The relation runs from this table to AR_LedgerDetail on LedgerDetailUid, with no
            // update rule and a cascading delete, matching the constraint set in WriteRelations.
            relationsList.Add("LedgerDetail", new RelationInfo(this.Factory,
                                                         typeof(AR_RelLedgerDetailModifier), 
                                                         typeof(AR_LedgerDetail), "LedgerDetailUid", "LedgerDetailUid", Rule.None, Rule.Cascade));
            return relationsList;
        }
        
        /// <summary>
        /// Pk Initializer
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key, so callers need not supply LedgerDetailUid before the
            // row exists, though it must still match a ledger line to be meaningful.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Creates all schema columns.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn c;
            // LedgerDetailUid is both the key and the link to the ledger line, so each ledger line
            // can carry at most one row here; the Unique flag enforces that in the DataTable
            // before the primary key is set.
            c = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
            c.Unique = true;
            // The amount and value unit columns all allow DBNull, so a missing figure stays
            // distinct from zero.
            c = table.Columns.Add("OriginalAmountAllowed", typeof(decimal));
            c.AllowDBNull = true;
            c = table.Columns.Add("ActualAmountAllowed", typeof(decimal));
            c.AllowDBNull = true;
            c = table.Columns.Add("WorkRVU", typeof(decimal));
            c.AllowDBNull = true;
            c = table.Columns.Add("RVU", typeof(decimal));
            c.AllowDBNull = true;
            c = table.Columns.Add("TotalTax", typeof(decimal));
            c.AllowDBNull = true;
            // LastModifiedDate keeps the DataColumn default, which disallows nothing here, but
            // IsRequired still reports it as required.
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            
            // Create Primary Keys
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["LedgerDetailUid"]};
            
        }

        /// <summary>
        /// The relation name is checked first so that writing the schema twice into one DataSet
        /// does not add a duplicate relation, which DataRelationCollection.Add would reject.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // The relation is only created once AR_LedgerDetail is present in the DataSet; if that
            // table is loaded later the relation is not added by this call.
            if (table.DataSet.Relations["AR_RelLedgerDetailModifier*AR_LedgerDetail.LedgerDetailUid"] == null &&
                table.DataSet.Tables.Contains("AR_LedgerDetail"))
            {
                DataRelation tempDataRel1;
                tempDataRel1 = table.DataSet.Relations.Add("AR_RelLedgerDetailModifier*AR_LedgerDetail.LedgerDetailUid",
            table.DataSet.Tables["AR_RelLedgerDetailModifier"].Columns["LedgerDetailUid"],
            table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"]);
                    // The constraint's update rule is None and delete rule Cascade, so deleting a
                    // row on the parent side of this DataRelation removes the matching rows on the
                    // child side.
                    tempDataRel1.ChildKeyConstraint.UpdateRule = Rule.None;
                    tempDataRel1.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Returns true if property is a valid column.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // we use a loop instead of IndexOf because most
            // strings compares will be faster and we rarely
            // call this method
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if column is required
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Only the key and LastModifiedDate are required; every amount and the modifying user
            // may be left empty.
            switch (propName)
            {
                case "LedgerDetailUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
                }
        }

        /// <summary>
        /// Returns true if property is hidden
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns true if property is a large property
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        public override int GetPropertyMaxSize(string propName)
        {
                return -1;
        }

        /// <summary>
        /// Returns Scale for property if type is double
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            // WorkRVU and RVU carry two decimal places within five digits of precision, so the
            // largest storable value is 999.99.
            switch (propName)
            {
                case "WorkRVU":
                    return 2;
                case "RVU":
                    return 2;
                default:
                    return -1;
                }
        }
        
        /// <summary>
        /// Returns Precision for property if type is double
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            // The money columns report precision 19, the width of a MONEY value; the value unit
            // columns report 5, paired with the scale of 2 above.
            switch (propName)
            {
                case "OriginalAmountAllowed":
                    return 19;
                case "ActualAmountAllowed":
                    return 19;
                case "WorkRVU":
                    return 5;
                case "RVU":
                    return 5;
                case "TotalTax":
                    return 19;
                default:
                    return -1;
                }
        }

        /// <summary>
        /// Returns the DateTimeBehavior for a DateTime property
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
                return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Returns the type of the database column for the associated property
        /// as a string.   Used for schema validation.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // Names here must match the database column types for schema validation;
            // LastModifiedDate maps to DATE, so any time of day is not part of the column type.
            switch (propName)
            {
                case "LedgerDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "OriginalAmountAllowed":
                    return "MONEY";
                case "ActualAmountAllowed":
                    return "MONEY";
                case "WorkRVU":
                    return "DECIMAL";
                case "RVU":
                    return "DECIMAL";
                case "TotalTax":
                    return "MONEY";
                case "LastModifiedDate":
                    return "DATE";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                {
                    // An unknown property name throws instead of returning a default, so callers
                    // must pass one of the listed columns.
                    throw new ApplicationException("Unable to find property " + propName);
                }
            }
        }

        /// <summary>
        /// Returns the type of the proper for the specified property
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "LedgerDetailUid":
                    return typeof(System.Guid);
                case "OriginalAmountAllowed":
                    return typeof(System.Decimal);
                case "ActualAmountAllowed":
                    return typeof(System.Decimal);
                case "WorkRVU":
                    return typeof(System.Decimal);
                case "RVU":
                    return typeof(System.Decimal);
                case "TotalTax":
                    return typeof(System.Decimal);
                case "LastModifiedDate":
                    // LastModifiedDate is exposed as NeoDate rather than DateTime, unlike the
                    // other date columns in this area.
                    return typeof(Neo.Core.NeoDate);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    // Names outside the listed columns fall through to the base map.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns a RelationInfo structure with information about the given property if it is a relational property.  Otherwise returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // No column of this map is reported as a relational property, even though
            // LedgerDetailUid backs the LedgerDetail relation.
            switch (propName) {
                default:
                    return null;
            }
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName) {
                default:
                    // Every property name throws here, since none of the columns has an XML root
                    // name.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        // The columns for this table.
        static readonly string[] pkcolumns = new string[] {
                "LedgerDetailUid"};
        
        /// <summary>
        /// Column order here is the order used by HasColumn and reported through Columns;
        /// attributes lists the same names.
        /// </summary>
        static readonly string[] columns = new string[] {
                "LedgerDetailUid", 
                                "OriginalAmountAllowed", 
                                "ActualAmountAllowed", 
                                "WorkRVU", 
                                "RVU", 
                                "TotalTax", 
                                "LastModifiedDate", 
                                "LastModifiedByUid"};
        
        static readonly string[] attributes = new string[] {
                "LedgerDetailUid",
                                "OriginalAmountAllowed",
                                "ActualAmountAllowed",
                                "WorkRVU",
                                "RVU",
                                "TotalTax",
                                "LastModifiedDate",
                                "LastModifiedByUid"};
        
        // The relationship names (child node and foreign key column names).
        static readonly string[] relations = new string[] {
                "LedgerDetail"};
        
        static readonly string[] uniqueindexes = new string[] {
                };
        // Properties that are considered large and are ignored for views
        // and are not deep cloned unless specified in copy comment.
        static readonly string[] largeProperties = new string[] {};

        // ExtendedProperties for the AR_RelLedgerDetailModifier class
        static readonly StringDictionary extendedProperties = new StringDictionary();
        
        // We don't have class maps.
        static readonly IDictionary<object, Type> classMaps = null;
    }
}
