/*
 * Describes how MessageTC entities map onto a database table for the Neo entity framework: table
 * and column names, column types, the primary key and the link to Message. WriteBasicSchema and
 * WriteRelations build the matching DataTable columns and DataRelation. The per-property lookups
 * answer the framework's questions about each column by switching on its name. The static arrays
 * at the bottom are shared by every instance and returned directly by the property getters. The
 * key column, MessageUid, also joins to Message.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Map for MessageTC
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageTCMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Copies the given objects into a typed MessageTC list; a null input yields an empty list
        /// rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<MessageTC> objects = new Neo.Framework.EntityObjectList<MessageTC>();

            if (list != null)
                objects.AddRange(list);

            return objects;
        }

        /// <inheritdoc />
        public override System.Type ObjectType
        {
            get { return typeof(MessageTC); }
        }
            
        /// <inheritdoc />
        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<MessageTC>); }
        }

        /// <inheritdoc />
        public override string TableName
        {
            // Must equal the table name that WriteRelations looks up in the DataSet, or the
            // relation lookup there would find no MessageTC table.
            get { return "MessageTC"; }
        }

        #region Properties

    
        /// <inheritdoc />
        public override string[] PrimaryKeyColumns
        {
            // Keep in step with the PrimaryKey that WriteBasicSchema sets on the DataTable.
            get { return pkcolumns; }
        }

    
        /// <inheritdoc />
        public override string[] Columns
        {
            get { return columns; }
        }

    
        /// <inheritdoc />
        public override string[] Attributes
        {
            get { return attributes; }
        }

    
        /// <inheritdoc />
        public override string[] Relations
        {
            get { return relations; }
        }

    
        /// <inheritdoc />
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

    
        /// <inheritdoc />
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

    
        /// <inheritdoc />
        public override bool IsView
        {
            get { return false; }
        }
    
        /// <inheritdoc />
        public override bool IsUDFView
        {
            get { return false; }
        }

    
        /// <inheritdoc />
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

    
        /// <inheritdoc />
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

    
        /// <inheritdoc />
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

    
        /// <inheritdoc />
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

    
        /// <inheritdoc />
        public override string ClassMapColumn
        {
        get { return null; }
        }

        /// <inheritdoc />
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <inheritdoc />
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for every name, which is consistent with the empty uniqueindexes array.
            return null;
        }

        /// <inheritdoc />
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <inheritdoc />
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 1 is sized for the single Message relation added below.
            System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
    
        // Joins MessageUid on both sides with update rule None and delete rule Cascade, the same
        // rules WriteRelations puts on the DataRelation; keep the two in step.
        relations.Add("Message", new Neo.Core.Util.RelationInfo(Factory, typeof(MessageTC), typeof(Message), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.Cascade));

            return relations;
        }
        #endregion //Properties

        #region Methods


        /// <inheritdoc />
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Each new object gets a fresh Guid key, matching the Guid type of the MessageUid
            // column.
            return new Neo.Framework.NewGuidPkInitializer();
        }


        /// <summary>
        /// Write all columns to aTable.
        /// </summary>
        /// <param name="table">Table too have columns and a primary key</param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
        // Columns are added in the same order as the columns array. Phone is typed string here,
        // while GetPropertyType reports Phone and GetPropertyTypeName reports XML for it.
        System.Data.DataColumn col; 
        col = table.Columns.Add("MessageUid", typeof(System.Guid));
        // The key column is unique, which DataRelationCollection.Add requires of the parent column
        // in WriteRelations.
        col.Unique = true;
        col = table.Columns.Add("Phone", typeof(string));
        col.AllowDBNull = true;
        col = table.Columns.Add("Reason", typeof(string));
        col.AllowDBNull = true;
        col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        col.AllowDBNull = true;
        col = table.Columns.Add("Computed_Phone_PhoneNumber", typeof(string));
        col.AllowDBNull = true;
        col = table.Columns.Add("Computed_Phone_PhoneType", typeof(string));
        col.AllowDBNull = true;

            // Setting PrimaryKey after all columns exist also makes MessageUid non-nullable and
            // lets Rows.Find look rows up by it.
            table.PrimaryKey = new [] { 
            table.Columns["MessageUid"]
             };
        }

        /// <summary>
        /// Create all reltions if tables found.
        /// </summary>
        /// <param name="table">Source table with possible relation.</param>
        protected override void WriteRelations(System.Data.DataTable table)
        {
        // The name check stops a second Add with the same relation name, which would throw, so
        // repeat calls are harmless. If the Message table is not in the DataSet yet, nothing is
        // created.
        if (table.DataSet.Relations["MessageTC*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                System.Data.DataRelation relation;
                // MessageTC.MessageUid is the parent column and Message.MessageUid the child, so
                // the foreign-key constraint sits on the Message table.
                relation = table.DataSet.Relations.Add("MessageTC*Message.MessageUid", table.DataSet.Tables["MessageTC"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // With Cascade, deleting a MessageTC row deletes the Message rows in the DataSet
                // that share its MessageUid.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        /// <inheritdoc />
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive search over the seven column names; a null or unknown name
            // returns false.
            foreach(var column in columns)
                if (column == propName)
                    return true;
                return false;
        }

        /// <inheritdoc />
        public override bool IsRequired(string propName)
        {
            // Only MessageUid and LastModifiedDate count as required; every other name, including
            // unknown ones, returns false.
            switch (propName)
            {
            case "MessageUid": 
                return true;
            case "LastModifiedDate": 
                return true;
            default:
                return false;
            }
        }

        /// <inheritdoc />
        public override bool IsHidden(string propName)
        {
            // Only the two computed columns are hidden.
            switch (propName)
            {
            case "Computed_Phone_PhoneNumber": 
                return true;
            case "Computed_Phone_PhoneType": 
                return true;
            default:
                return false;
            }
        }

        /// <inheritdoc />
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            default:
                return false;
            }
        }

        /// <inheritdoc />
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes apply only to the two VARCHAR computed columns; every other name, including
            // the XML and TEXT columns, gets -1.
            switch (propName)
            {
            case "Computed_Phone_PhoneNumber": 
                return 80;
            case "Computed_Phone_PhoneType": 
                return 50;
            default:
                return -1;
            }
        }
        
        /// <inheritdoc />
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            default:
                return -1;
            }
        }

        /// <inheritdoc />
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            default:
                return -1;
            }
        }

        /// <inheritdoc />
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is flagged as UTC; all other names get None.
            switch (propName)
            {
            case "LastModifiedDate": 
                return Neo.Core.DateTimeBehavior.Utc;
            default:
            return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <inheritdoc />
        public override string GetPropertyTypeName(string propName)
        {
            // Gives the database type name of each column. An unknown name throws
            // ApplicationException, unlike GetPropertyType, which defers to the base class.
            switch (propName)
            {
            case "MessageUid": return "UNIQUEIDENTIFIER";
            case "Phone": return "XML";
            case "Reason": return "TEXT";
            case "LastModifiedDate": return "DATETIME";
            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            case "Computed_Phone_PhoneNumber": return "VARCHAR";
            case "Computed_Phone_PhoneType": return "VARCHAR";
            default:
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    
        /// <inheritdoc />
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
            case "MessageUid": return typeof(System.Guid);
            // Reports the Phone type, although the DataTable column created for Phone is typed
            // string.
            case "Phone": return typeof(Phone);
            case "Reason": return typeof(string);
            case "LastModifiedDate": return typeof(System.DateTime);
            case "LastModifiedByUid": return typeof(System.Guid);
            case "Computed_Phone_PhoneNumber": return typeof(string);
            case "Computed_Phone_PhoneType": return typeof(string);
            default:
                // Names outside the seven columns are resolved by the base EntityMap.
                return base.GetPropertyType(propName);
            }
        }

        /// <inheritdoc />
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Returns null for every name; the Message link is described through Relations and
            // GetRelationInfos.
            return null;
        }

        /// <inheritdoc />
        public override string GetXmlPropertyRootName(string propName)
        {
            // Only Phone, the XML-typed column, has a root name; any other name throws
            // ApplicationException.
            switch (propName)
            {
            case "Phone":
                return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
            default:
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion //Methods

        /// <summary>
        /// These static arrays are returned by reference from the properties above, so every caller
        /// shares them and none may modify them.
        /// </summary>
        private static readonly string [] pkcolumns = new string[] { "MessageUid" };
        /// <summary>
        /// Columns and attributes list the same seven names in the order WriteBasicSchema adds
        /// them; HasColumn searches this array.
        /// </summary>
        private static readonly string [] columns = new string[] { "MessageUid", "Phone", "Reason", "LastModifiedDate", "LastModifiedByUid", "Computed_Phone_PhoneNumber", "Computed_Phone_PhoneType" };
        private static readonly string [] attributes = new string[] { "MessageUid", "Phone", "Reason", "LastModifiedDate", "LastModifiedByUid", "Computed_Phone_PhoneNumber", "Computed_Phone_PhoneType" };
        /// <summary>
        /// The single entry matches the key used in GetRelationInfos.
        /// </summary>
        private static readonly string [] relations = new string[]{"Message"};
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// One empty dictionary shared by all instances through ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null, matching the null ClassMapColumn; ClassMaps hands this null to callers.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
}

#pragma warning restore 1591
#pragma warning disable 618, 108
