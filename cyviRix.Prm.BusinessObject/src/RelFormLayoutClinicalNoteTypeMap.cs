using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    //------ RelFormLayoutClinicalNoteTypeMap Class -----------------

    /// <summary>
    /// AUTO-GENERATED CODE - DO NOT MODIFY
    /// 
    /// Class generated for database table RelFormLayoutClinicalNoteType
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelFormLayoutClinicalNoteTypeMap : EntityMap
    {
        /// <summary>
        /// The map holds one key column, so every lookup by key passes a one-element array whose
        /// only value is this Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelFormLayoutClinicalNoteTypeUid" };
        /// <summary>
        /// Column and attribute names are listed in the same order and spelled the same, so a
        /// property name can be used directly as a column name.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelFormLayoutClinicalNoteTypeUid", "FormLayoutUid", "ClinicalNoteTypeUid", "Caption", "DataTag", "DisplayOrder", "IsSlider", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "Abbreviation" };
        private static readonly string[] attributes = new string[] { "RelFormLayoutClinicalNoteTypeUid", "FormLayoutUid", "ClinicalNoteTypeUid", "Caption", "DataTag", "DisplayOrder", "IsSlider", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "Abbreviation" };
        /// <summary>
        /// Each relation name here must match a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "ClinicalNoteType", "FormLayout" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null because no column selects the entity type; ClassMapColumn returns null to
        /// match.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Creates a new entity object list.
        /// </summary>
        /// <param name="list">An enumerable list of entity objects.</param>
        /// <returns>The newly created entity object list.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null source yields an empty typed list instead of an exception.
            EntityObjectList<RelFormLayoutClinicalNoteType> eoList = new EntityObjectList<RelFormLayoutClinicalNoteType>();
            if (list != null) eoList.AddRange(list);
            return eoList;
        }

        /// <summary>
        /// The object type of the entity object.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelFormLayoutClinicalNoteType); }
        }

        /// <summary>
        /// The object type of a list of the entity object.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelFormLayoutClinicalNoteType>); }
        }

        /// <summary>
        /// The table name corresponding to the entity object.
        /// </summary>
        public override string TableName
        {
            get { return "RelFormLayoutClinicalNoteType"; }
        }

        /// <summary>
        /// The primary key columns corresponding to the entity object.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The complete list of columns corresponding to the entity object.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The complete list of attributes corresponding to the entity object.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        
        /// <summary>
        /// The list of entity objects relating to this entity object.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// The large object properties of this entity object.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns a list of class maps for this table. Usually this returns null,
        /// but if a column determines the object type, it returns a
        /// mapping between the column values and the types.
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Returns true if this table is a view.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Returns true if this table is a UDF view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Returns true if this class overrides the update command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns true if this class overrides the insert command.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns true if this class overrides the delete command.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// The database suffix for this class
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// The column name of the class map column
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Returns a list of unique indexes allowed in this table.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns a list of columns that form the key for a unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of extended properties.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }


        /// <summary>
        /// Returns a list of relationships
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two relation names listed in the relations array.
            IDictionary rmaps = new Hashtable(2);


            // Note types are the parent side: the link row's ClinicalNoteTypeUid refers to
            // ListClinicalNoteType.ClinicalNoteTypeUid.
            rmaps.Add("ClinicalNoteType", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListClinicalNoteType), typeof(global::cyviRix.Prm.BusinessObject.RelFormLayoutClinicalNoteType), "ClinicalNoteTypeUid", "ClinicalNoteTypeUid"));

            // Form layouts are the parent side: the link row's FormLayoutUid refers to
            // ListFormLayout.FormLayoutUid.
            rmaps.Add("FormLayout", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListFormLayout), typeof(global::cyviRix.Prm.BusinessObject.RelFormLayoutClinicalNoteType), "FormLayoutUid", "FormLayoutUid"));

            return rmaps;
        }


        /// <summary>
        /// Returns the primary key initializer used by this entity map.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key, so callers need not supply
            // RelFormLayoutClinicalNoteTypeUid.
            return new NewGuidPkInitializer();
        }


        #region Helpers for the schema

        /// <summary>
        /// Helper routine for CreateSchema.
        /// </summary>
        /// <param name="table">The data table corresponding to this class</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;

            // The key column is marked unique here, and setting the primary key at the end also
            // makes it non-null in the DataTable.
            c = table.Columns.Add("RelFormLayoutClinicalNoteTypeUid", typeof(System.Guid));
            c.Unique = true;

            // In ADO.NET, columns accept DBNull unless told otherwise. Required columns such as
            // this one are reported through IsRequired, not enforced by the DataTable.
            c = table.Columns.Add("FormLayoutUid", typeof(System.Guid));

            c = table.Columns.Add("ClinicalNoteTypeUid", typeof(System.Guid));

            c = table.Columns.Add("Caption", typeof(string));

            c = table.Columns.Add("DataTag", typeof(string));
            c.AllowDBNull = true;

            // SMALLINT in the database and Int16 here, so values range from -32768 to 32767.
            c = table.Columns.Add("DisplayOrder", typeof(System.Int16));

            c = table.Columns.Add("IsSlider", typeof(bool));

            // The database type is TINYINT (0 to 255), but the column is held as Int16, so values
            // outside 0 to 255 fit here and fail only at the database.
            c = table.Columns.Add("UserDefined", typeof(System.Int16));
            c.AllowDBNull = true;

            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;

            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            c = table.Columns.Add("Abbreviation", typeof(string));
            c.AllowDBNull = true;
            // The primary key is set after all columns exist, because it refers to a column by
            // name.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelFormLayoutClinicalNoteTypeUid"] };
        }

        /// <summary>
        /// Helper routine for CreateSchema.
        /// </summary>
        /// <param name="table">The data table corresponding to this class</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;

            // The check by name comes first because adding a second relation with the same name to
            // a DataSet throws.
            if (table.DataSet.Relations["ListClinicalNoteType*RelFormLayoutClinicalNoteType.ClinicalNoteTypeUid"] == null)
            {
                // The relation is skipped when the parent table is not yet in the DataSet, so it
                // is created only if ListClinicalNoteType was loaded before this table.
                if (table.DataSet.Tables.Contains("ListClinicalNoteType"))
                {
                    rel = table.DataSet.Relations.Add("ListClinicalNoteType*RelFormLayoutClinicalNoteType.ClinicalNoteTypeUid",  
                        table.DataSet.Tables["ListClinicalNoteType"].Columns["ClinicalNoteTypeUid"], 
                        table.DataSet.Tables["RelFormLayoutClinicalNoteType"].Columns["ClinicalNoteTypeUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None; 
                    // Deleting a note type row in the DataSet also deletes its link rows.
                    rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            } 
            // Same pattern as above: check the name, then require the parent table.
            if (table.DataSet.Relations["ListFormLayout*RelFormLayoutClinicalNoteType.FormLayoutUid"] == null)
            {
                if (table.DataSet.Tables.Contains("ListFormLayout"))
                {
                    rel = table.DataSet.Relations.Add("ListFormLayout*RelFormLayoutClinicalNoteType.FormLayoutUid",  
                        table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], 
                        table.DataSet.Tables["RelFormLayoutClinicalNoteType"].Columns["FormLayoutUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    // Unlike note types, deleting a form layout row takes no action on its link
                    // rows.
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            } 
        }

        #endregion

        #region PropertyMap Members

        public override bool HasColumn(string propName)
        {
            // The comparison is an exact, case-sensitive match against the column list, checked in
            // order.
            foreach (string s in columns) if (s == propName) return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // The required set matches the schema: DataTag, UserDefined, LastModifiedByUid and
            // Abbreviation allow nulls and are not required.
            switch (propName)
            {
                case "RelFormLayoutClinicalNoteTypeUid": // required by 'RelFormLayoutClinicalNoteTypeUid'
                    return true;
                case "FormLayoutUid": // required by 'FormLayoutUid'
                    return true;
                case "ClinicalNoteTypeUid": // required by 'ClinicalNoteTypeUid'
                    return true;
                case "Caption":
                    return true;
                case "DisplayOrder":
                    return true;
                case "IsSlider":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Sizes are in characters for the VARCHAR columns. -1 means no size is declared.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Caption":
                    return 50;
                case "DataTag":
                    return 50;
                case "Abbreviation":
                    // Abbreviation holds at most 3 characters, against 50 for Caption and DataTag.
                    return 3;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Precision counts decimal digits: 5 covers the SMALLINT maximum 32767, and 3 covers the
        /// TINYINT maximum 255.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is stored as UTC. Other date columns would be stored with no
        /// time-zone conversion.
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
        /// The name returned is the database type, which can differ from the CLR type returned by
        /// GetPropertyType (TINYINT against Int16).
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelFormLayoutClinicalNoteTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "FormLayoutUid":
                    return "UNIQUEIDENTIFIER";
                case "ClinicalNoteTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "Caption":
                    return "VARCHAR";
                case "DataTag":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "SMALLINT";
                case "IsSlider":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "Abbreviation":
                    return "VARCHAR";
            }
            // Unlike GetPropertyType, an unknown name throws here instead of falling back to the
            // base class.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelFormLayoutClinicalNoteTypeUid":
                    return typeof(System.Guid);
                case "FormLayoutUid":
                    return typeof(System.Guid);
                case "ClinicalNoteTypeUid":
                    return typeof(System.Guid);
                case "Caption":
                    return typeof(System.String);
                case "DataTag":
                    return typeof(System.String);
                case "DisplayOrder":
                    return typeof(System.Int16);
                case "IsSlider":
                    return typeof(System.Boolean);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "Abbreviation":
                    return typeof(System.String);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// A new RelationInfo is built on every call, with the same arguments as in
        /// GetRelationInfos. Non-key properties return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ClinicalNoteTypeUid":
                    return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListClinicalNoteType), typeof(global::cyviRix.Prm.BusinessObject.RelFormLayoutClinicalNoteType), "ClinicalNoteTypeUid", "ClinicalNoteTypeUid");
                case "FormLayoutUid":
                    return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListFormLayout), typeof(global::cyviRix.Prm.BusinessObject.RelFormLayoutClinicalNoteType), "FormLayoutUid", "FormLayoutUid");
            }
             return null;
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        #endregion
    }
}
