/*
 * Describes how RelPETemplateSymptom entities map to the RelPETemplateSymptom table: its 15
 * columns, Guid primary key, seven relations and the type and size of each property. Static arrays
 * and dictionaries hold the metadata, so every map instance shares them. WriteBasicSchema builds
 * the DataTable columns and key first. WriteRelations then links that table to related tables
 * already in the same DataSet, so it needs the table to be in a DataSet. The property metadata
 * methods answer per-name queries by switching on the exact, case-sensitive property name, and
 * most return a default for names they do not list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Map class for RelPETemplateSymptom.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelPETemplateSymptomMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a list typed for RelPETemplateSymptom. A null
        /// sequence yields an empty list rather than null, so callers can always enumerate the
        /// result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelPETemplateSymptom> newList = new EntityObjectList<RelPETemplateSymptom>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }

        #region Static String[] variables for EntityMap

        /// <summary>
        /// The single key column, a Guid. WriteBasicSchema also marks it unique and sets it as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelPETemplateSymptomUid" };
        /// <summary>
        /// Holds the same 15 names, in the same order, as attributes. A new column must go into
        /// both arrays, into WriteBasicSchema, and into the switches of GetPropertyTypeName and
        /// GetPropertyType.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelPETemplateSymptomUid", "RelPETemplateSystemUid", "PESymptomUid", "RelEMKeyComponentBulletUid", "DisplayOrder", "AgeGroupUid", "GenderUid", "AllowsBilaterality", "UserDefined", "ClinicCenterOverride", "ProviderOverride", "SnomedConceptID", "DescriptionUid", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "RelPETemplateSymptomUid", "RelPETemplateSystemUid", "PESymptomUid", "RelEMKeyComponentBulletUid", "DisplayOrder", "AgeGroupUid", "GenderUid", "AllowsBilaterality", "UserDefined", "ClinicCenterOverride", "ProviderOverride", "SnomedConceptID", "DescriptionUid", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// These names are the same seven keys that GetRelationInfos adds to its table.
        /// </summary>
        private static readonly string[] relations = new string[] {"AgeGroup", "Gender", "PESymptom", "Description", "RelEMKeyComponentBullet", "RelPETemplateSystem", "RelPETemplateDescriptionRelPETemplateSymptom"};
        /// <summary>
        /// No unique indexes are declared, which matches GetUniqueIndexColumns returning null for
        /// any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// The field is readonly but the dictionary's contents can still change, and any change is
        /// seen by every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than empty, so ClassMaps hands callers null. ClassMapColumn is also null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion
        #region Instance properties

        public override Type ObjectType { get { return typeof(RelPETemplateSymptom); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelPETemplateSymptom>); } }
        public override string TableName { get { return "RelPETemplateSymptom"; } }
        /// <summary>
        /// These getters return the static arrays themselves, not copies. A caller that writes into
        /// one changes the metadata for every instance.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any name, including names that are not indexes, because uniqueindexes
        /// is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion
        #region Relation information

        /// <summary>
        /// Builds one RelationInfo per name in relations. The capacity of 7 matches the seven Add
        /// calls, and Hashtable.Add throws ArgumentException if a key repeats. In the first six
        /// entries the related lookup or owner type comes first and RelPETemplateSymptom second,
        /// the same parent-then-child order WriteRelations uses for its DataRelations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(7);
            infos.Add("AgeGroup", new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateSymptom), "AgeGroupUid", "AgeGroupUid"));
            infos.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateSymptom), "GenderUid", "GenderUid"));
            infos.Add("PESymptom", new RelationInfo(Factory, typeof(ListPESymptom), typeof(RelPETemplateSymptom), "PESymptomUid", "PESymptomUid"));
            infos.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelPETemplateSymptom), "DescriptionUid", "DescriptionUid"));
            infos.Add("RelEMKeyComponentBullet", new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(RelPETemplateSymptom), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid"));
            infos.Add("RelPETemplateSystem", new RelationInfo(Factory, typeof(RelPETemplateSystem), typeof(RelPETemplateSymptom), "RelPETemplateSystemUid", "RelPETemplateSystemUid"));
            // Here the order is reversed: this entity is the parent and RelPETemplateDescription
            // the child. Rule.None and Rule.Cascade are the same pair that WriteRelations sets as
            // the update and delete rules for this relation.
            infos.Add("RelPETemplateDescriptionRelPETemplateSymptom", new RelationInfo(Factory, typeof(RelPETemplateSymptom), typeof(RelPETemplateDescription), "RelPETemplateSymptomUid", "RelPETemplateSymptomUid", Rule.None, Rule.Cascade));
            return infos;
        }

        #endregion

        /// <summary>
        /// Each call returns a new NewGuidPkInitializer, which is the initializer used for the Guid
        /// key column RelPETemplateSymptomUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column CLR types here follow GetPropertyType, with one difference. The two override
        /// columns are plain strings in the DataTable, while GetPropertyType reports KdbOverride
        /// for them and GetXmlPropertyRootName supplies their XML root name.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            
            // Write Columns
            col = table.Columns.Add("RelPETemplateSymptomUid", typeof(Guid));
            // The key is marked unique here as well as being set as the primary key below. The
            // primary key can only be assigned after all columns exist, which is why it is set
            // last.
            col.Unique = true;
            // The nine columns flagged AllowDBNull are exactly the ones for which IsRequired
            // returns false.
            col = table.Columns.Add("RelPETemplateSystemUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PESymptomUid", typeof(Guid));
            col = table.Columns.Add("RelEMKeyComponentBulletUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(int));
            col = table.Columns.Add("AgeGroupUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("GenderUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("AllowsBilaterality", typeof(bool));
            // Stored as short here. GetPropertyTypeName reports TINYINT and GetPropertyPrecision
            // reports 3 for this column.
            col = table.Columns.Add("UserDefined", typeof(short));
            // This column and ProviderOverride are XML in the database (see GetPropertyTypeName)
            // but hold strings in the DataTable.
            col = table.Columns.Add("ClinicCenterOverride", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderOverride", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SnomedConceptID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DescriptionUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            // GetPropertyDateTimeBehavior reports this value as Utc, and IsRequired lists it as
            // required.
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Write PK
            table.PrimaryKey =  new DataColumn[]{table.Columns["RelPETemplateSymptomUid"]};
        } // end WriteBasicSchemaMethod

        /// <summary>
        /// Each block adds one named DataRelation only if no relation with that name exists yet and
        /// the other table is already in the DataSet. Calling this again after more tables are
        /// added fills in the missing links without duplicates. Names follow the form
        /// Parent*Child.Column. The relations are built against the DataSet table named
        /// RelPETemplateSymptom, and table.DataSet must not be null.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            // Write ListAgeGroup relation
            if (table.DataSet.Relations["ListAgeGroup*RelPETemplateSymptom.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup"))
            {
                // Relations.Add with column arguments also creates the foreign-key constraint, so
                // ChildKeyConstraint is available here for setting rules. Rule.None for both rules
                // means a change to a ListAgeGroup row takes no action on the RelPETemplateSymptom
                // rows that refer to it.
                relation = table.DataSet.Relations.Add("ListAgeGroup*RelPETemplateSymptom.AgeGroupUid", table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["AgeGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Write ListGender relation
            if (table.DataSet.Relations["ListGender*RelPETemplateSymptom.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
            {
                relation = table.DataSet.Relations.Add("ListGender*RelPETemplateSymptom.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["GenderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Write ListPESymptom relation
            if (table.DataSet.Relations["ListPESymptom*RelPETemplateSymptom.PESymptomUid"] == null && table.DataSet.Tables.Contains("ListPESymptom"))
            {
                relation = table.DataSet.Relations.Add("ListPESymptom*RelPETemplateSymptom.PESymptomUid", table.DataSet.Tables["ListPESymptom"].Columns["PESymptomUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["PESymptomUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade on delete: deleting a ListPESymptom row in the DataSet also deletes the
                // RelPETemplateSymptom rows that carry its PESymptomUid.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Write MasterSnomedDescription relation
            if (table.DataSet.Relations["MasterSnomedDescription*RelPETemplateSymptom.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
            {
                relation = table.DataSet.Relations.Add("MasterSnomedDescription*RelPETemplateSymptom.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["DescriptionUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Write RelEMKeyComponentBullet relation
            if (table.DataSet.Relations["RelEMKeyComponentBullet*RelPETemplateSymptom.RelEMKeyComponentBulletUid"] == null && table.DataSet.Tables.Contains("RelEMKeyComponentBullet"))
            {
                relation = table.DataSet.Relations.Add("RelEMKeyComponentBullet*RelPETemplateSymptom.RelEMKeyComponentBulletUid", table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["RelEMKeyComponentBulletUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["RelEMKeyComponentBulletUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // RelEMKeyComponentBullet, like AgeGroup, Gender and Description, is an optional
                // reference whose parent changes take no action on these rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Write RelPETemplateSystem relation
            if (table.DataSet.Relations["RelPETemplateSystem*RelPETemplateSymptom.RelPETemplateSystemUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSystem"))
            {
                relation = table.DataSet.Relations.Add("RelPETemplateSystem*RelPETemplateSymptom.RelPETemplateSystemUid", table.DataSet.Tables["RelPETemplateSystem"].Columns["RelPETemplateSystemUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["RelPETemplateSystemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a RelPETemplateSystem row cascades to the symptom rows under it. In
                // turn, the block below cascades those deletions to their RelPETemplateDescription
                // rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Write RelPETemplateDescription relation
            if (table.DataSet.Relations["RelPETemplateSymptom*RelPETemplateDescription.RelPETemplateSymptomUid"] == null && table.DataSet.Tables.Contains("RelPETemplateDescription"))
            {
                // This table is the parent here. Its primary key feeds the RelPETemplateSymptomUid
                // column of RelPETemplateDescription, matching the reversed entry in
                // GetRelationInfos.
                relation = table.DataSet.Relations.Add("RelPETemplateSymptom*RelPETemplateDescription.RelPETemplateSymptomUid", table.DataSet.Tables["RelPETemplateSymptom"].Columns["RelPETemplateSymptomUid"], table.DataSet.Tables["RelPETemplateDescription"].Columns["RelPETemplateSymptomUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        } // end WriteRelations method

        #region Property Metadata methods

        /// <summary>
        /// Linear, ordinal and case-sensitive match against columns. For example, "displayorder"
        /// returns false and "DisplayOrder" returns true. Null never matches, so it returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string attr in columns)
            {
                if (attr == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only these six properties are required. Any other name returns false, including names
        /// that are not properties.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelPETemplateSymptomUid":
                    return true;
                case "PESymptomUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "AllowsBilaterality":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false for every name, since no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }

            return false;
        }

        /// <summary>
        /// Returns false for every name, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }

            return false;
        }


        /// <summary>
        /// -1 means no size limit is recorded. Only SnomedConceptID has one, 50 characters, which
        /// matches its VARCHAR type. The XML override columns also get -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "SnomedConceptID":
                    return 50;
            }

            return -1;
        }

        /// <summary>
        /// No property has a scale, so every name yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }

            return -1;
        }

        /// <summary>
        /// Precision is given only for the two numeric columns: 10 digits for the INTEGER
        /// DisplayOrder and 3 for the TINYINT UserDefined. Everything else gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
            }

            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC. Other names, including non-date ones, get
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the database type name for each of the 15 columns. Unlike most of the other
        /// metadata methods, an unknown or null name throws ApplicationException instead of
        /// returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelPETemplateSymptomUid":
                    return "UNIQUEIDENTIFIER";
                case "RelPETemplateSystemUid":
                    return "UNIQUEIDENTIFIER";
                case "PESymptomUid":
                    return "UNIQUEIDENTIFIER";
                case "RelEMKeyComponentBulletUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "INTEGER";
                case "AgeGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "GenderUid":
                    return "UNIQUEIDENTIFIER";
                case "AllowsBilaterality":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "ClinicCenterOverride":
                    return "XML";
                case "ProviderOverride":
                    return "XML";
                case "SnomedConceptID":
                    return "VARCHAR";
                case "DescriptionUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Known columns map to the same CLR types used in WriteBasicSchema, except that the two
        /// override columns report KdbOverride rather than string. Names not listed are passed to
        /// the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelPETemplateSymptomUid":
                    return typeof(Guid);
                case "RelPETemplateSystemUid":
                    return typeof(Guid);
                case "PESymptomUid":
                    return typeof(Guid);
                case "RelEMKeyComponentBulletUid":
                    return typeof(Guid);
                case "DisplayOrder":
                    return typeof(int);
                case "AgeGroupUid":
                    return typeof(Guid);
                case "GenderUid":
                    return typeof(Guid);
                case "AllowsBilaterality":
                    return typeof(bool);
                case "UserDefined":
                    return typeof(short);
                case "ClinicCenterOverride":
                    return typeof(KdbOverride);
                case "ProviderOverride":
                    return typeof(KdbOverride);
                case "SnomedConceptID":
                    return typeof(string);
                case "DescriptionUid":
                    return typeof(Guid);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
            }

            return base.GetPropertyType (propName);
        }

        /// <summary>
        /// Covers the six foreign-key columns with the same arguments as GetRelationInfos, building
        /// a new RelationInfo on every call. RelPETemplateSymptomUid and every other name return
        /// null, so the child link to RelPETemplateDescription is not reachable through this
        /// method.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "AgeGroupUid":
                    return new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateSymptom), "AgeGroupUid", "AgeGroupUid");
                case "GenderUid":
                    return new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateSymptom), "GenderUid", "GenderUid");
                case "PESymptomUid":
                    return new RelationInfo(Factory, typeof(ListPESymptom), typeof(RelPETemplateSymptom), "PESymptomUid", "PESymptomUid");
                case "DescriptionUid":
                    return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelPETemplateSymptom), "DescriptionUid", "DescriptionUid");
                case "RelEMKeyComponentBulletUid":
                    return new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(RelPETemplateSymptom), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");
                case "RelPETemplateSystemUid":
                    return new RelationInfo(Factory, typeof(RelPETemplateSystem), typeof(RelPETemplateSymptom), "RelPETemplateSystemUid", "RelPETemplateSystemUid");
            }

            return null;
        }

        /// <summary>
        /// Only the two XML override columns have a root name, and both share
        /// KdbOverrideBase.RootName. Any other name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "ClinicCenterOverride":
                    return KdbOverrideBase.RootName;
                case "ProviderOverride":
                    return KdbOverrideBase.RootName;
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
    } // end RelPETemplateSymptomMap class
}
