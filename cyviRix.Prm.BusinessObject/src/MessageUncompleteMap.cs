/*
 * Describes how the MessageUncomplete table maps to its entity: the table name, three columns
 * keyed by a Guid MessageUid, metadata lookups for each property, and two relations on that key.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links the
 * table to Message and ViewMessageFilter, but only when those tables are already in the same
 * DataSet. GetRelationInfos supplies the object-level counterparts, whose rules must stay in step
 * with those DataSet relations. The column name lists, the switch statements and WriteBasicSchema
 * all name the same three properties, so adding a column means editing each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Map for MessageUncomplete
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageUncompleteMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Copies entities from any sequence into a new typed MessageUncomplete list. A null
        /// sequence gives an empty list rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<MessageUncomplete> objects = new Neo.Framework.EntityObjectList<MessageUncomplete>();

            if (list != null)
                objects.AddRange(list);

            return objects;
        }

        /// <inheritdoc />
        public override System.Type ObjectType
        {
            get { return typeof(MessageUncomplete); }
        }
            
        /// <inheritdoc />
        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<MessageUncomplete>); }
        }

        /// <inheritdoc />
        public override string TableName
        {
            // This name is also used as a literal in WriteRelations, both as a table lookup and
            // inside the relation names, so renaming the table means changing those strings too.
            get { return "MessageUncomplete"; }
        }

        #region Properties

    
        /// <inheritdoc />
        public override string[] PrimaryKeyColumns
        {
            // The single key column is also the link to Message, so each Message can have at most
            // one MessageUncomplete row.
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
            // Returns null rather than an empty dictionary, so no type lookup by class-map value
            // is offered. ClassMapColumn below is null to match.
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
            // Returns null for any index name, which matches the empty uniqueindexes list.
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
            // The table has two relations, both keyed on MessageUid. The Message relation cascades
            // both update and delete. The ViewMessageFilter relation is a read-side link with no
            // propagation.
            System.Collections.IDictionary relations = new System.Collections.Hashtable(2);
    
        relations.Add("Message", new Neo.Core.Util.RelationInfo(Factory, typeof(MessageUncomplete), typeof(Message), "MessageUid", "MessageUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
        relations.Add("ViewMessageFilter", new Neo.Core.Util.RelationInfo(Factory, typeof(MessageUncomplete), typeof(ViewMessageFilter), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.None));

            return relations;
        }
        #endregion //Properties

        #region Methods


        /// <inheritdoc />
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Gives a new row a freshly generated Guid key. A row that belongs to an existing
            // Message must have its key overwritten with that Message's MessageUid, because the
            // key is shared.
            return new Neo.Framework.NewGuidPkInitializer();
        }


        /// <summary>
        /// Write all columns to aTable.
        /// </summary>
        /// <param name="table">Table too have columns and a primary key</param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
        System.Data.DataColumn col; 
        // MessageUid keeps the DataColumn default of disallowing nulls and is also marked unique
        // before it becomes the primary key.
        col = table.Columns.Add("MessageUid", typeof(System.Guid));
        col.Unique = true;
        // LastModifiedDate is non-nullable, and the entity constructor fills it in when a new
        // object is created.
        col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        // LastModifiedByUid is the only nullable column, which is why IsRequired leaves it out.
        col.AllowDBNull = true;

            // The primary key is set after the columns are added, because it refers to a column
            // that must already exist in the table.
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
        // Each relation is added at most once, and only if its parent table is already present in
        // the DataSet. The relation names must match across calls.
        if (table.DataSet.Relations["MessageUncomplete*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                System.Data.DataRelation relation;
                // This name must match the string tested in the guard above. Otherwise a second
                // call would try to add a relation with a duplicate name, which the DataSet
                // rejects.
                relation = table.DataSet.Relations.Add("MessageUncomplete*Message.MessageUid", table.DataSet.Tables["MessageUncomplete"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
                // Unlike MessageTC, a change to the Message key cascades into this table as well
                // as deletes. These rules must stay in step with GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

        // The view relation carries no rules, so changes to the view never alter or delete rows in
        // this table.
        if (table.DataSet.Relations["MessageUncomplete*ViewMessageFilter.MessageUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilter"))
            {
                System.Data.DataRelation relation;
                // This follows the same guarded pattern as the Message relation, using its own
                // relation name and a separate check on the ViewMessageFilter table.
                relation = table.DataSet.Relations.Add("MessageUncomplete*ViewMessageFilter.MessageUid", table.DataSet.Tables["MessageUncomplete"].Columns["MessageUid"], table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <inheritdoc />
        public override bool HasColumn(string propName)
        {
            // Scans the three column names using an ordinal, case-sensitive comparison. For
            // example, "messageuid" returns false, and so do the relation names "Message" and
            // "ViewMessageFilter".
            foreach(var column in columns)
                if (column == propName)
                    return true;
                return false;
        }

        /// <inheritdoc />
        public override bool IsRequired(string propName)
        {
            // These are exactly the two columns that WriteBasicSchema leaves non-nullable. Any
            // other name, known or not, is reported as optional.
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
            // No property of this table is hidden, and any name, including an unknown one, gives
            // false.
            switch (propName)
            {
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
            // A value of -1 for every name means no column declares a maximum length. The two
            // methods below use -1 the same way for scale and precision.
            switch (propName)
            {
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
            switch (propName)
            {
            // LastModifiedDate is stored in UTC. The entity getter converts it to local time, and
            // DateTime.MinValue is passed through unchanged.
            case "LastModifiedDate": 
                return Neo.Core.DateTimeBehavior.Utc;
            default:
            return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <inheritdoc />
        public override string GetPropertyTypeName(string propName)
        {
            // Maps each column to its database type name. Any other name throws, including the
            // relation names, whereas GetPropertyType hands unknown names to the base class.
            switch (propName)
            {
            case "MessageUid": return "UNIQUEIDENTIFIER";
            case "LastModifiedDate": return "DATETIME";
            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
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
            case "LastModifiedDate": return typeof(System.DateTime);
            case "LastModifiedByUid": return typeof(System.Guid);
            default:
                // Names outside the three columns, such as the relation properties, are resolved
                // by the base class instead of throwing.
                return base.GetPropertyType(propName);
            }
        }

        /// <inheritdoc />
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Returns null for every name, including "Message". Relation details come only from
            // GetRelationInfos.
            return null;
        }

        /// <inheritdoc />
        public override string GetXmlPropertyRootName(string propName)
        {
            // This table has no XML properties, so every name throws.
            switch (propName)
            {
            default:
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion //Methods

        private static readonly string [] pkcolumns = new string[] { "MessageUid" };
        /// <summary>
        /// Holds the same three names in the same order as attributes and as the columns built by
        /// WriteBasicSchema. HasColumn searches this array.
        /// </summary>
        private static readonly string [] columns = new string[] { "MessageUid", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string [] attributes = new string[] { "MessageUid", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// These names must equal the keys that GetRelationInfos adds, because the entity
        /// constructor looks each relation up by that name.
        /// </summary>
        private static readonly string [] relations = new string[]{"Message", "ViewMessageFilter"};
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// A single empty dictionary is shared by every map instance and returned as-is by
        /// ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
}

#pragma warning restore 1591
#pragma warning disable 618, 108
