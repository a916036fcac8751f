/*
 * Provides typed access to RawAttachment rows through three pieces. A relation wrapper returns
 * lists typed as RawAttachment. A factory creates, reloads and queries objects by Guid key or by
 * Qualifier. A map describes the RawAttachment table, its column types and its link to Attachment.
 * The list-returning members either take an empty typed list from the shared entity-map factory
 * and let the base class fill it, or cast a base result to the typed interface. The map puts the
 * table under the database suffix Attachment and uses AttachmentUid as the key it shares with
 * Attachment.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed view over a relation whose members are RawAttachment objects. Each method hides a base
    /// member of the same name with the new modifier, so the typed version runs only when the
    /// caller holds a RawAttachmentRelation reference.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RawAttachmentRelation : Neo.Framework.ObjectRelationBase<RawAttachment>
    {

        /// <summary>
        /// Passes the owning entity and the relation name straight to the base; this overload
        /// leaves the update and delete rules to the base defaults.
        /// </summary>
        public RawAttachmentRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Passes explicit update and delete rules through to the base along with the owner and the
        /// relation name.
        /// </summary>
        public RawAttachmentRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <returns>A list of objects that are sorted and read-only.</returns>
        public new Neo.Core.IEntityObjectList<RawAttachment> GetReadOnlyList()
        {
            // Each call takes a new list from the entity-map factory, and the base helper fills it
            // and makes it read-only.
            Neo.Core.IEntityObjectList<RawAttachment> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RawAttachment>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        /// <param name="propName">Sorting the list by a name of a Property.</param>
        /// <param name="dir">Set the Sorting Direction.</param>
        /// <returns>A new collection of custom objects. These objects are read-only and sorted by the chosen property</returns>
        /// <summary>This is preferred over using the Property accessor to retrieve the EntityObjectCollection because this version handles the rollback case.</summary>
        public new Neo.Core.IEntityObjectList<RawAttachment> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            // Builds a new list and hands it to the base sort helper with the property name and
            // direction unchanged.
            Neo.Core.IEntityObjectList<RawAttachment> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RawAttachment>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <returns>A new collection of custom objects. These objects are read-only and sorted by the chosen property</returns>
        /// <summary>This is preferred over using the Property accessor to retrieve the EntityObjectCollection because this version handles the rollback case.</summary>
        public new Neo.Core.IEntityObjectList<RawAttachment> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            // Works like the single-name overload, but passes all the names together to the base
            // helper, which orders the list by several properties.
            Neo.Core.IEntityObjectList<RawAttachment> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RawAttachment>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <returns>A new collection of multiple objects with the same type. Sorted by the custom comparer property.</returns>
        /// <summary>This is preferred over using the Property accessor to retrieve the EntityObjectCollection because this version handles the rollback case.</summary>
        public new Neo.Core.IEntityObjectList<RawAttachment> GetSortedList(System.Collections.IComparer comparer)
        {
            // The order is decided entirely by the supplied comparer, which is handed to the base
            // helper unchanged.
            Neo.Core.IEntityObjectList<RawAttachment> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RawAttachment>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

        /// <param name="qualifierFormat">The whereclause format that provides the search criteria. See Qualifier object help for syntax.</param>
        /// <param name="parameters">Format string variables.</param>
        /// <returns>
        /// This method will search within a relation list based the given qualifier values.
        /// </returns>
        public new Neo.Core.IEntityObjectList<RawAttachment> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast depends on the base Find returning a list that implements the typed
            // RawAttachment list interface.
            return (Neo.Core.IEntityObjectList<RawAttachment>) base.Find(qualifierFormat, parameters);
        }

    }

    /// <summary>
    /// Entry point for creating, reloading and querying RawAttachment objects within one
    /// ObjectContext. The Guid overloads wrap the key in a one-element array because the table's
    /// key has a single column, AttachmentUid.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RawAttachmentFactory : Neo.Framework.ObjectFactoryTable<RawAttachment>
    {
        public RawAttachmentFactory(Neo.Core.ObjectContext context) : base(context) { }

        public RawAttachment CreateObject(System.Guid pkvalue)
        {
            // The one-element array matches the single entry in RawAttachmentMap's primary key
            // columns.
            return base.CreateObject(new object[] { pkvalue });
        }

        public RawAttachment ReplaceObject(System.Guid arg0)
        {
            // Delegates to the base ReloadObject with the same one-element key array.
            return base.ReloadObject(new object[] { arg0 });
        }

        public RawAttachment FindObject(System.Guid arg0)
        {
            // Looks up the object by key through the base FindObject, with the Guid placed in a
            // one-element array.
            return base.FindObject(new object[] { arg0 });
        }

        /// <param name="q">Used by the context to locate database records in the RawAttachment table.</param>
        /// <returns>A list of domain objects created from database records.</returns>
        /// <summary>See help on the Qualifier object for examples of legal formatting of layouts.</summary>
        public new Neo.Core.IEntityObjectList<RawAttachment> Find(Neo.Core.Qualifier q)
        {
            // Hides the base Find only to expose the typed return; the qualifier passes through
            // unchanged.
            return base.Find(q);
        }

        /// <param name="qualifierFormat">Form that is legal for the Qualifier object</param>
        /// <param name="parameters">Items needed for the qualifierFormat text</param>
        /// <returns>A list of domain objects created from database records.</returns>
        /// <summary>Used by the context to locate database records in the RawAttachment table.</summary>
        public new Neo.Core.IEntityObjectList<RawAttachment> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier first, so this
            // overload and Find(Qualifier) reach the same base query.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public new Neo.Core.IEntityObjectList<RawAttachment> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments through the base factory
            // and casts the result to the typed list.
            return (Neo.Core.IEntityObjectList<RawAttachment>) base.FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<RawAttachment> FindAllObjects()
        {
            // Fetches every object through the base and casts the untyped list to the
            // RawAttachment list interface.
            return (Neo.Core.IEntityObjectList<RawAttachment>) base.FindAllObjects();
        }

        public new Neo.Core.IEntityObjectList<RawAttachment> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other queries, this one goes through the context rather than the base
            // factory, and still casts the result to the typed list.
            return (Neo.Core.IEntityObjectList<RawAttachment>) Context.ReplaceEntityList(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<RawAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is formatted first, and the limit is then handed to the base unchanged
            // together with it.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RawAttachment>) base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Describes the RawAttachment table in the same layout as the other entity maps, with the
    /// Attachment database suffix and one relation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RawAttachmentMap : Neo.Framework.EntityMap
    {
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A null input gives an empty list, never null.
            Neo.Framework.EntityObjectList<RawAttachment> newList = new Neo.Framework.EntityObjectList<RawAttachment>();
            if (list != null)
                newList.AddRange(list);
            return newList;
        }

        public override System.Type ObjectType { get { return typeof(RawAttachment); } }

        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<RawAttachment>); } }

        public override string TableName { get { return "RawAttachment"; } }
        /// <summary>
        /// AttachmentUid is both this table's key and the column that links it to Attachment.
        /// </summary>
        private static readonly string[] pkcolumns = { "AttachmentUid" };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Five columns, repeated as attributes in the same order. HasColumn, IsRequired,
        /// GetPropertyTypeName, GetPropertyType and WriteBasicSchema must stay in step with this
        /// array.
        /// </summary>
        private static readonly string[] columns = { "AttachmentUid", "AttachmentContent", "InkImage", "LastModifiedDate", "UserDefined" };
        public override string[] Columns { get { return columns; } }
        private static readonly string[] attributes = { "AttachmentUid", "AttachmentContent", "InkImage", "LastModifiedDate", "UserDefined" };
        public override string[] Attributes { get { return attributes; } }
        private static readonly string[] relations = { "AttachmentRawAttachment" };
        public override string[] Relations { get { return relations; } }
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// Holds the same suffix that DatabaseSuffix returns, so code that reads either one sees
        /// Attachment.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary() { { "DatabaseSuffix", "Attachment" } };
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return "Attachment"; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Holds one entry for the single relation. RawAttachment is the parent and Attachment
            // the child, joined on AttachmentUid on both sides, with Rule.None for update and
            // delete.
            System.Collections.IDictionary rels = new System.Collections.Hashtable(1);
            rels.Add("AttachmentRawAttachment", new Neo.Core.Util.RelationInfo(Factory, typeof(RawAttachment), typeof(cyviRix.Prm.BusinessObject.Attachment), "AttachmentUid", "AttachmentUid", System.Data.Rule.None, System.Data.Rule.None));
            return rels;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Returns a Guid-based key initializer, matching the UNIQUEIDENTIFIER type of
            // AttachmentUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;

            // Marked unique here, then made the PrimaryKey once all columns exist.
            col = table.Columns.Add("AttachmentUid", typeof(System.Guid));
            col.Unique = true;

            // Both binary columns are made nullable explicitly, which agrees with IsRequired
            // reporting them as optional.
            col = table.Columns.Add("AttachmentContent", typeof(System.Byte[]));
            col.AllowDBNull = true;

            col = table.Columns.Add("InkImage", typeof(System.Byte[]));
            col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // Held as Int16 in the DataTable, while GetPropertyTypeName reports TINYINT and
            // GetPropertyPrecision reports 3 for the same column. RawAttachmentBase fills new rows
            // with 1.
            col = table.Columns.Add("UserDefined", typeof(System.Int16));

            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["AttachmentUid"] };
        }

        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel;

            // The link is added only if it is not already in the DataSet and the Attachment table
            // is present, so repeated calls never add a duplicate relation name.
            if (table.DataSet.Relations["RawAttachment*Attachment.AttachmentUid"] == null)
            {
                if (table.DataSet.Tables.Contains("Attachment"))
                {
                    // RawAttachment.AttachmentUid is the parent column and
                    // Attachment.AttachmentUid the child. While constraints are enforced, each
                    // non-null child value must match a RawAttachment key.
                    rel = table.DataSet.Relations.Add("RawAttachment*Attachment.AttachmentUid", table.DataSet.Tables["RawAttachment"].Columns["AttachmentUid"], table.DataSet.Tables["Attachment"].Columns["AttachmentUid"]);
                    // With Rule.None, changing or deleting a RawAttachment key that an Attachment
                    // row still uses is rejected rather than cascaded.
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
        }

        /// <summary>
        /// Performs an ordinal, case-sensitive scan; a null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }

        /// <summary>
        /// AttachmentContent, InkImage and unknown names fall through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "AttachmentUid": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                default: return false;
            }
        }
    
        public override bool IsHidden(string propName)
        {
            return false;
        }
    
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
    
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only UserDefined has a precision, 3, in line with its TINYINT database type; every other
        /// name reports -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// An unknown name throws ApplicationException rather than returning null.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AttachmentUid": return "UNIQUEIDENTIFIER";
                case "AttachmentContent": return "VARBINARY";
                case "InkImage": return "VARBINARY";
                case "LastModifiedDate": return "DATETIME";
                case "UserDefined": return "TINYINT";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// An unknown name defers to the base type lookup instead of throwing here, unlike
        /// GetPropertyTypeName.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AttachmentUid": return typeof(System.Guid);
                case "AttachmentContent": return typeof(System.Byte[]);
                case "InkImage": return typeof(System.Byte[]);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "UserDefined": return typeof(System.Int16);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No column of this table is a foreign key, because its link to Attachment runs from its
        /// own key, so every name returns null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete type that the factory and relations return; it adds nothing to RawAttachmentBase.
	/// Its protected internal constructor lets only code in this assembly or a subclass build one
	/// from a DataRow.
	/// </summary>
	public class RawAttachment : RawAttachmentBase
	{
		protected internal RawAttachment(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
