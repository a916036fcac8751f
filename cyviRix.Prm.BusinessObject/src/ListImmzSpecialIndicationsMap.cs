namespace cyviRix.Prm.BusinessObject
{
    #region ListImmzSpecialIndications

    /// <summary>
    /// There are no comments for ListImmzSpecialIndicationsMap in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzSpecialIndicationsMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed list; a null input yields an empty list rather than
        /// null, so callers can always enumerate the result.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ListImmzSpecialIndications> retList = new Neo.Framework.EntityObjectList<ListImmzSpecialIndications>();
            if (list != null)
            {
                retList.AddRange(list);
            }
            return retList;
        }

        #region Type Descriptors

        /// <summary>
        /// Gets the type of the object.
        /// </summary>
        /// <value>The type of the object.</value>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(ListImmzSpecialIndications);
            }
        }

        /// <summary>
        /// Gets the type of the object list.
        /// </summary>
        /// <value>The type of the object list.</value>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<ListImmzSpecialIndications>);
            }
        }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public override string TableName
        {
            get { return @"ListImmzSpecialIndications"; }
        }

        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        /// <value>The primary key columns.</value>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Gets the columns.
        /// </summary>
        /// <value>The columns.</value>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Gets the relations.
        /// </summary>
        /// <value>The relations.</value>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Gets the large properties.
        /// </summary>
        /// <value>The large properties.</value>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Determines if the table is a view or not.
        /// </summary>
        /// <value>True if it's a view, false if not.</value>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines if the table is a UDF view or not.
        /// </summary>
        /// <value>True if it's a UDF view, false if not.</value>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets if this record has a custom update command.
        /// </summary>
        /// <value>Value is true if this record has a custom update command or false if not.</value>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets if this record has a custom insert command.
        /// </summary>
        /// <value>Value is true if this record has a custom insert command or false if not.</value>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets if this record has a custom delete command.
        /// </summary>
        /// <value>Value is true if this record has a custom delete command or false if not.</value>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the database suffix, if it has one
        /// </summary>
        /// <value> The suffix </value>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the column containing the class map value, if there is one.
        /// </summary>
        /// <value> The column name value </value>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the unique indexes for the table.
        /// </summary>
        /// <value>A string array of index names.</value>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Gets the columns for a particular unique index.
        /// </summary>
        /// <param name="uniqueIndex">Unique index name.</param>
        /// <returns></returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Gets the extended properties of the table.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Gets the relation infos.
        /// </summary>
        /// <returns>The relation infos.</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 1 matches the single relation recorded below, which is also the only entry
            // in the relations array.
            System.Collections.IDictionary _ret = new System.Collections.Hashtable(1);

            // Store relation info for ListImmzSpecialIndicationsUid->ImmzSpecialIndicationsUid relation.
            _ret.Add(@"ImmzCPIIImmzSpecialIndications",
                new Neo.Core.Util.RelationInfo(Factory, typeof(ListImmzSpecialIndications), typeof(ImmzCPII), "ImmzSpecialIndicationsUid",
                    "ImmzSpecialIndicationsUid", System.Data.Rule.None, System.Data.Rule.None));

            return _ret;
        }

        /// <summary>
        /// Gets the pk initializer.
        /// </summary>
        /// <returns></returns>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key, so callers never need to supply one when inserting.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        #endregion

        #region Columns

        /// <summary>
        /// Layout the basic schema.
        /// </summary>
        /// <param name="table">The table.</param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // The key column is marked unique here and also becomes the primary key at the end;
            // every other column is added before the key is set.
            System.Data.DataColumn col = table.Columns.Add(@"ImmzSpecialIndicationsUid", typeof(System.Guid));
            col.Unique = true;

            col = table.Columns.Add(@"ExternalID", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"ConceptCode", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"ConceptName", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"Definition", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"HL7Table0396Code", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"V231_NIP004", typeof(string));
            col.AllowDBNull = true;

            // DisplayOrder, UserDefined, Inactive and LastModifiedDate leave AllowDBNull at its
            // default, and IsRequired lists these same four plus the key.
            col = table.Columns.Add(@"DisplayOrder", typeof(short));

            col = table.Columns.Add(@"Notes", typeof(string));
            col.AllowDBNull = true;

            // UserDefined is a short in the DataSet but TINYINT in the database, so values must
            // stay within the database column's range even though short allows more.
            col = table.Columns.Add(@"UserDefined", typeof(short));

            col = table.Columns.Add(@"Inactive", typeof(bool));

            col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

            // The primary key is set last, after every column it names has been added to the
            // table.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[@"ImmzSpecialIndicationsUid"] };
        }

        #endregion

        #region Relations

        /// <summary>
        /// Layout the relations.
        /// </summary>
        /// <param name="table">The table.</param>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            //Only hook up relation if the table has already been loaded in the DataSet.
            if (table.DataSet.Relations[@"ListImmzSpecialIndications*ImmzCPII.ImmzSpecialIndicationsUid"] == null && table.DataSet.Tables.Contains(@"ImmzCPII"))
            {
                System.Data.DataRelation rel;
                // Links this table's key to the ImmzCPII column of the same name, so a child row
                // can only reference an indication that exists in the DataSet.
                rel = table.DataSet.Relations.Add(@"ListImmzSpecialIndications*ImmzCPII.ImmzSpecialIndicationsUid", table.DataSet.Tables[@"ListImmzSpecialIndications"].Columns[@"ImmzSpecialIndicationsUid"], table.DataSet.Tables[@"ImmzCPII"].Columns[@"ImmzSpecialIndicationsUid"]);
                // Rule.None means changing or deleting a parent row here does not cascade to
                // ImmzCPII rows; they keep the old key value.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        #endregion

        #region Attribute

        /// <summary>
        /// Check whether has given column
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool HasColumn(string propName)
        {
            // A linear scan over thirteen names; matching is ordinal and case-sensitive, so
            // "notes" does not match "Notes".
            foreach (string name in columns)
                if (name == propName) return true;
            return false;
        }

        /// <summary>
        /// Returns true if the prop is required; false otherwise.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case @"ImmzSpecialIndicationsUid": return true;
                case @"DisplayOrder": return true;
                case @"UserDefined": return true;
                case @"Inactive": return true;
                case @"LastModifiedDate": return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the prop is hidden; false otherwise.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns true if the prop is a large prop (image/binary, etc.); false otherwise.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Gets the property max size.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Maximum lengths apply only to the VARCHAR columns; Notes is TEXT and every
            // non-string column returns -1, meaning no limit is set.
            switch (propName)
            {
                case @"ExternalID": return 25;
                case @"ConceptCode": return 200;
                case @"ConceptName": return 255;
                case @"Definition": return 255;
                case @"HL7Table0396Code": return 200;
                case @"V231_NIP004": return 100;
            }

            return -1;
        }

        /// <summary>
        /// Gets the property scale.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Gets the property precision.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Precision is given only for the two integer columns that need one: 5 digits for
            // SMALLINT DisplayOrder and 3 for TINYINT UserDefined.
            switch (propName)
            {
                case @"DisplayOrder": return 5;
                case @"UserDefined": return 3;
            }

            return -1;
        }

        /// <summary>
        /// Gets the type of the date time behavior.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is stored as UTC; every other property gets the enum's default
            // behavior.
            if (propName == @"LastModifiedDate") return Neo.Core.DateTimeBehavior.Utc;

            return default(Neo.Core.DateTimeBehavior);
        }

        /// <summary>
        /// Gets the type of the database.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw here, whereas GetPropertyType falls back to the base class; keep
            // both switches in step with the columns array.
            switch (propName)
            {
                case @"ImmzSpecialIndicationsUid": return @"UNIQUEIDENTIFIER";
                case @"ExternalID": return @"VARCHAR";
                case @"ConceptCode": return @"VARCHAR";
                case @"ConceptName": return @"VARCHAR";
                case @"Definition": return @"VARCHAR";
                case @"HL7Table0396Code": return @"VARCHAR";
                case @"V231_NIP004": return @"VARCHAR";
                case @"DisplayOrder": return @"SMALLINT";
                case @"Notes": return @"TEXT";
                case @"UserDefined": return @"TINYINT";
                case @"Inactive": return @"BIT";
                case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";
                case @"LastModifiedDate": return @"DATETIME";
                default: throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"ImmzSpecialIndicationsUid": return typeof(System.Guid);
                case @"ExternalID": return typeof(string);
                case @"ConceptCode": return typeof(string);
                case @"ConceptName": return typeof(string);
                case @"Definition": return typeof(string);
                case @"HL7Table0396Code": return typeof(string);
                case @"V231_NIP004": return typeof(string);
                case @"DisplayOrder": return typeof(short);
                case @"Notes": return typeof(string);
                case @"UserDefined": return typeof(short);
                case @"Inactive": return typeof(bool);
                case @"LastModifiedByUid": return typeof(System.Guid);
                case @"LastModifiedDate": return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets the relation info for the prop.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Gets the name of the XML attribute/element.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Every name throws, so no property of this entity has an XML root name.
            throw new System.ApplicationException(@"Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { "ImmzSpecialIndicationsUid" };
        /// <summary>
        /// Columns and attributes must list the same names in the same order as WriteBasicSchema;
        /// HasColumn and the switches all rely on these spellings.
        /// </summary>
        private static readonly string[] columns = new string[] { "ImmzSpecialIndicationsUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "V231_NIP004", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "ImmzSpecialIndicationsUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "V231_NIP004", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = new string[] { "ImmzCPIIImmzSpecialIndications" };
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        #endregion
    }
    #endregion ListImmzSpecialIndications
}
