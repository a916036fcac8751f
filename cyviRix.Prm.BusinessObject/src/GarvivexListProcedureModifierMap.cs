namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Factory for GarvivexListProcedureModifier rows. Every lookup wraps its key or qualifier and hands
    /// it to the ObjectFactoryTable base, so loading and caching behaviour comes from there.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListProcedureModifierFactory : ObjectFactoryTable<GarvivexListProcedureModifier>
    {
        public GarvivexListProcedureModifierFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The single Guid is wrapped in an object array because the base keys objects by an array
        /// of primary-key values, in the order of the map's primary-key columns.
        /// </summary>
        public GarvivexListProcedureModifier CreateObject(Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Reloads the row for this key and returns it as a GarvivexListProcedureModifier.
        /// </summary>
        public GarvivexListProcedureModifier ReplaceObject(Guid arg0)
        {
            return (GarvivexListProcedureModifier)ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds the GarvivexListProcedureModifier with primary key ProcedureModifierUid.
        /// </summary>
        public GarvivexListProcedureModifier FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifiers that match the qualifier.
        /// </summary>
        /// <returns>List of GarvivexListProcedureModifiers.</returns>
        public IEntityObjectList<GarvivexListProcedureModifier> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifiers that match the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format string create Qualifier with which to find entities.</param>
        /// <param name="parameters">parameters for Qualifier.</param>
        /// <returns>List of GarvivexListProcedureModifiers.</returns>
        public IEntityObjectList<GarvivexListProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined by Qualifier.Format, so values should
            // be passed as parameters rather than pasted into the format text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifiers for the stored procedure.
        /// </summary>
        /// <param name="sSPName">procedure name to call</param>
        /// <param name="args">parameters for the stored procedure.</param>
        /// <returns>List of GarvivexListProcedureModifiers.</returns>
        public IEntityObjectList<GarvivexListProcedureModifier> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows shaped like this table; the base
            // call builds the list from them.
            return (IEntityObjectList<GarvivexListProcedureModifier>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifiers.
        /// </summary>
        /// <returns>List of GarvivexListProcedureModifiers.</returns>
        public IEntityObjectList<GarvivexListProcedureModifier> FindAllObjects()
        {
            return (IEntityObjectList<GarvivexListProcedureModifier>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the base factory, so the reload applies to the
        /// context's copy of the list.
        /// </summary>
        public IEntityObjectList<GarvivexListProcedureModifier> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GarvivexListProcedureModifier>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifiers that match the qualifier, up to the limit specified.
        /// </summary>
        /// <returns>List of GarvivexListProcedureModifiers.</returns>
        public IEntityObjectList<GarvivexListProcedureModifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed unchanged to the base, which applies it to the qualified query.
            return (IEntityObjectList<GarvivexListProcedureModifier>)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Describes how GarvivexListProcedureModifier maps to its table. The attribute and column arrays
    /// must stay in the same order and length, because each attribute is paired with the column at
    /// the same index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListProcedureModifierMap : EntityMap
    {
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly string[] attributes = new string[]
        {
            "ProcedureModifierUid",
            "ProcedureModifierTypeUid",
            "LastModifiedDate",
            "LastModifiedByUid",
        };

        private static readonly string[] columns = new string[]
        {
            "ProcedureModifierUid",
            "ProcedureModifierTypeUid",
            "LastModifiedDate",
            "LastModifiedByUid",
        };

        /// <summary>
        /// Null because this table has no class-map column; ClassMapColumn returns null to match.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        private static readonly string[] largeProperties = new string[]
        {
        };
        private static readonly string[] pkcolumns = new string[]
        {
            "ProcedureModifierUid",
        };
        /// <summary>
        /// These names must match the keys added in GetRelationInfos, or the relation lookups by
        /// name will find nothing.
        /// </summary>
        private static readonly string[] relations = new string[]
        {
            "ProcedureModifierType",
            "ProcedureModifier",
        };
        private static readonly string[] uniqueindexes = new string[]{
        };

        #region basic metadata

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<GarvivexListProcedureModifier> objectList = new EntityObjectList<GarvivexListProcedureModifier>();
            // A null input gives an empty list rather than an exception.
            if (list != null)
                objectList.AddRange(list);
            return objectList;
        }

        public override Type ObjectType
        {
            get { return typeof(GarvivexListProcedureModifier); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<GarvivexListProcedureModifier>); }
        }

        #endregion

        #region formerly generated data access layer metadata

        public override string TableName
        {
            get { return "GarvivexListProcedureModifier"; }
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

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override String DatabaseSuffix
        {
            // An empty suffix means the table name is used as it stands.
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        #endregion


        #region recent metadata changes to DAL

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any index name; uniqueindexes is empty, so there is nothing to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        #endregion

        #region extended properties
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        #endregion


        /// <summary>
        /// The first relation has this table as the child, pointing at GarvivexListProcedureModifierType
        /// through ProcedureModifierTypeUid. The second has this table as the parent of
        /// ListProcedureModifier, on the shared ProcedureModifierUid, with deletes cascading to the
        /// child.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("ProcedureModifierType", new RelationInfo(this.Factory, typeof(GarvivexListProcedureModifierType), typeof(GarvivexListProcedureModifier), "ProcedureModifierTypeUid", "ProcedureModifierTypeUid"));
            relationInfos.Add("ProcedureModifier", new RelationInfo(this.Factory, typeof(GarvivexListProcedureModifier), typeof(ListProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid", Rule.None, Rule.Cascade));
            return relationInfos;
        }

        /// <summary>
        /// New rows get a fresh Guid as their primary key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            // new column

            column = table.Columns.Add("ProcedureModifierUid", typeof(Guid));
            // The key column must be unique in the in-memory table as well as being the primary
            // key set below.
            column.Unique = true;

            column = table.Columns.Add("ProcedureModifierTypeUid", typeof(Guid));
            // The type link is optional, so a modifier can exist without a type.
            column.AllowDBNull = true;

            // There is no AllowDBNull override here, and IsRequired treats this column as
            // required.
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;

            // other schema
            table.PrimaryKey = new DataColumn[] { table.Columns["ProcedureModifierUid"] };
        }

        /// <summary>
        /// If you overrided GetRelationInfos() for Get/SetPropertyRelationInfo to work, you also need to override WriteRelations for your column 
        /// relations to appear in the DataSet schema because they are not foreign key constraints, but columns values that work like 
        /// relations in that they exist for the purpose of being used in an in memory DataRelation.
        /// </summary>
        /// <param name="table">The table to write the DataRelations for.</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            // The relation is added only once per DataSet, and only when the parent table is
            // loaded. If the name check were left out, a second call would fail on the duplicate
            // name; if the table check were left out, it would fail on the missing table.
            if (table.DataSet.Relations["GarvivexListProcedureModifierType*GarvivexListProcedureModifier.ProcedureModifierTypeUid"] == null && table.DataSet.Tables.Contains("GarvivexListProcedureModifierType"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListProcedureModifierType*GarvivexListProcedureModifier.ProcedureModifierTypeUid", table.DataSet.Tables["GarvivexListProcedureModifierType"].Columns["ProcedureModifierTypeUid"], table.DataSet.Tables["GarvivexListProcedureModifier"].Columns["ProcedureModifierTypeUid"]);
                // Neither updates nor deletes of a type row change the modifier rows that point at
                // it.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            // The same once-only, table-present guard as above, here for the ListProcedureModifier
            // child table.
            if (table.DataSet.Relations["GarvivexListProcedureModifier*ListProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListProcedureModifier*ListProcedureModifier.ProcedureModifierUid", table.DataSet.Tables["GarvivexListProcedureModifier"].Columns["ProcedureModifierUid"], table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a GarvivexListProcedureModifier row in the DataSet also removes the
                // ListProcedureModifier rows that share its ProcedureModifierUid.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        public override bool HasColumn(string propName)
        {
            // A linear, case-sensitive match against column names. It is cheap because there are
            // only four columns.
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only the key and LastModifiedDate are required. Both Guid links may be left null.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ProcedureModifierUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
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

        /// <summary>
        /// -1 for every property; none of these columns has a size, scale or precision limit
        /// recorded here.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }


        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is set anew on every save. Other properties keep whatever value
                // the caller set.
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ProcedureModifierUid": return "UNIQUEIDENTIFIER";
                case "ProcedureModifierTypeUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default:
                    // Any property not listed above, including a relation name, ends up here.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ProcedureModifierUid": return typeof(Guid);
                case "ProcedureModifierTypeUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastModifiedByUid": return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only the type link resolves to a relation. Every other property, including the key,
        /// returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "ProcedureModifierTypeUid")
            {
                return new RelationInfo(this.Factory, typeof(GarvivexListProcedureModifierType), typeof(GarvivexListProcedureModifier), "ProcedureModifierTypeUid", "ProcedureModifierTypeUid");
            }
            return null;
        }

        public override String GetXmlPropertyRootName(string propName)
        {
            // This always throws, whatever the property name.
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
