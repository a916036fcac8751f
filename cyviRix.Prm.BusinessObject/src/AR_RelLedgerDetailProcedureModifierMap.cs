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
    // services for the AR_RelLedgerDetailProcedureModifier table.  
    [ExcludeFromCodeCoverage()]
    public class AR_RelLedgerDetailProcedureModifierMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps an arbitrary sequence in a list typed to AR_RelLedgerDetailProcedureModifier; a
        /// null input yields an empty list.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // this method is used for performance improvement due to generics not allowing use to
            // pass System.Type as a generic arguement.
            
            Neo.Framework.EntityObjectList<AR_RelLedgerDetailProcedureModifier> eoList = new Neo.Framework.EntityObjectList<AR_RelLedgerDetailProcedureModifier>();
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
                return typeof(AR_RelLedgerDetailProcedureModifier);
            }
        }
        
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<AR_RelLedgerDetailProcedureModifier>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "AR_RelLedgerDetailProcedureModifier";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return AR_RelLedgerDetailProcedureModifierMap.pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return AR_RelLedgerDetailProcedureModifierMap.columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return AR_RelLedgerDetailProcedureModifierMap.attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return AR_RelLedgerDetailProcedureModifierMap.relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return AR_RelLedgerDetailProcedureModifierMap.largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return AR_RelLedgerDetailProcedureModifierMap.classMaps;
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
            // This relation names AR_LedgerDetail as the parent and this table as the child, the
            // reverse of the AR_RelLedgerDetailModifier map, and uses the default rules.
            relationsList.Add("LedgerDetail", new RelationInfo(this.Factory,
                                                         typeof(AR_LedgerDetail), 
                                                         typeof(AR_RelLedgerDetailProcedureModifier), "LedgerDetailUid", "LedgerDetailUid"));
            return relationsList;
        }
        
        /// <summary>
        /// Pk Initializer
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid as RelLedgerDetailProcedureModifierUid.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Creates all schema columns.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn c;
            // The row key is its own Guid, so one ledger line can carry many modifier rows, each
            // pointing back through LedgerDetailUid.
            c = table.Columns.Add("RelLedgerDetailProcedureModifierUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
            c = table.Columns.Add("ProcedureModifierUid", typeof(System.Guid));
            c = table.Columns.Add("DisplayOrder", typeof(System.Int16));
            c = table.Columns.Add("Inactive", typeof(bool));
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            
            // Create Primary Keys
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["RelLedgerDetailProcedureModifierUid"]};
            
        }

        protected override void WriteRelations(DataTable table)
        {
            // Checked by name so the relation is added once per DataSet, and only when
            // AR_LedgerDetail has been loaded into it.
            if (table.DataSet.Relations["AR_LedgerDetail*AR_RelLedgerDetailProcedureModifier.LedgerDetailUid"] == null &&
                table.DataSet.Tables.Contains("AR_LedgerDetail"))
            {
                DataRelation tempDataRel1;
                tempDataRel1 = table.DataSet.Relations.Add("AR_LedgerDetail*AR_RelLedgerDetailProcedureModifier.LedgerDetailUid",
            table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
            table.DataSet.Tables["AR_RelLedgerDetailProcedureModifier"].Columns["LedgerDetailUid"]);
                    // Deleting a ledger line in the DataSet cascades to its modifier rows; key
                    // changes on the ledger line are not propagated.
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
            // Every column except LastModifiedByUid is required.
            switch (propName)
            {
                case "RelLedgerDetailProcedureModifierUid":
                    return true;
                case "LedgerDetailUid":
                    return true;
                case "ProcedureModifierUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "Inactive":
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
                return -1;
        }
        
        /// <summary>
        /// Returns Precision for property if type is double
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // DisplayOrder is a SMALLINT, reported with precision 5, so values range from
                // -32768 to 32767.
                case "DisplayOrder":
                    return 5;
                default:
                    return -1;
                }
        }

        /// <summary>
        /// Returns the DateTimeBehavior for a DateTime property
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
                switch (propName) {
                case "LastModifiedDate":
                    // Only LastModifiedDate is marked Automatic, in line with the constructor
                    // filling it for new rows.
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
                }
        }
        
        /// <summary>
        /// Returns the type of the database column for the associated property
        /// as a string.   Used for schema validation.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelLedgerDetailProcedureModifierUid":
                    return "UNIQUEIDENTIFIER";
                case "LedgerDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "ProcedureModifierUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "SMALLINT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedDate":
                    // LastModifiedDate is a DATETIME here, keeping the time of day, unlike the
                    // DATE column in the modifier map.
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                {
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
                case "RelLedgerDetailProcedureModifierUid":
                    return typeof(System.Guid);
                case "LedgerDetailUid":
                    return typeof(System.Guid);
                case "ProcedureModifierUid":
                    return typeof(System.Guid);
                case "DisplayOrder":
                    return typeof(System.Int16);
                case "Inactive":
                    return typeof(System.Boolean);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns a RelationInfo structure with information about the given property if it is a relational property.  Otherwise returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName) {
                // LedgerDetailUid is the only relational property, pointing at the parent ledger
                // line.
                case "LedgerDetailUid":
                    return new RelationInfo(this.Factory,
                                typeof(AR_LedgerDetail),
                                typeof(AR_RelLedgerDetailProcedureModifier),
                                "LedgerDetailUid",
                                "LedgerDetailUid");
                default:
                    return null;
            }
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName) {
                default:
                    // Every property name throws, since no column has an XML root name.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        // The columns for this table.
        static readonly string[] pkcolumns = new string[] {
                "RelLedgerDetailProcedureModifierUid"};
        
        /// <summary>
        /// The order here is the order used by HasColumn and reported through Columns; attributes
        /// lists the same names.
        /// </summary>
        static readonly string[] columns = new string[] {
                "RelLedgerDetailProcedureModifierUid", 
                                "LedgerDetailUid", 
                                "ProcedureModifierUid", 
                                "DisplayOrder", 
                                "Inactive", 
                                "LastModifiedDate", 
                                "LastModifiedByUid"};
        
        static readonly string[] attributes = new string[] {
                "RelLedgerDetailProcedureModifierUid",
                                "LedgerDetailUid",
                                "ProcedureModifierUid",
                                "DisplayOrder",
                                "Inactive",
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

        // ExtendedProperties for the AR_RelLedgerDetailProcedureModifier class
        static readonly StringDictionary extendedProperties = new StringDictionary();
        
        // We don't have class maps.
        static readonly IDictionary<object, Type> classMaps = null;
    }
}
