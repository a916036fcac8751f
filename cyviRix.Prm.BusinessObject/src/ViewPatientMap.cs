/*
 * Describes the ViewPatient database view to the Neo entity framework: four columns keyed by the
 * Guid PersonUid, with ExternalID, MedicalRecordNumber and SocialSecurityNumber as nullable
 * strings. The static arrays fix the column list and order, WriteBasicSchema builds the matching
 * DataTable, and the switch-based methods answer per-column metadata by exact name. The map
 * declares no relations, unique indexes, large properties, subclass mappings or custom insert,
 * update and delete commands.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    /// -----------------------------------------------------------------------------
    /// This module is the generated Entity map class for <see cref="Neo.Core.ObjectContext" />.
    /// It contains the property definitions for the <see cref="Neo.Core.ObjectContext" />.
    /// 
    /// Genertated on 8/1/2022 4:30:50 PM
    /// </summary>
    [ExcludeFromCodeCoverageAttribute()]
    public class ViewPatientMap : EntityMap {
        
        /// <summary>
        /// PersonUid is the sole key. WriteBasicSchema, IsRequired and GetPkInitializer all assume
        /// this one Guid column.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"PersonUid"};
        
        /// <summary>
        /// This column order is shared with attributes and WriteBasicSchema. HasColumn and the
        /// switch methods match these names case-sensitively, so a rename must be made in every
        /// place.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "PersonUid",
                "ExternalID",
                "MedicalRecordNumber",
                "SocialSecurityNumber"};
        
        /// <summary>
        /// Same four names in the same order as columns, so each column is exposed as a property
        /// under its own name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "PersonUid",
                "ExternalID",
                "MedicalRecordNumber",
                "SocialSecurityNumber"};
        
        private static readonly string[] relations = new string[] {
                };
        private static readonly string[] uniqueindexes = new string[] {
                };
        private static readonly string[] largeProperties = new string[] {
                };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than empty. Together with the null ClassMapColumn, this means no column
        /// selects a subclass.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        
        /// <summary>
        /// A null input gives an empty ViewPatient list. Otherwise the objects are added to a new
        /// list, built fresh on each call.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewPatient> result = new EntityObjectList<ViewPatient>();
            if (list != null) result.AddRange(list);
            return result;
        }

        public override System.Type ObjectType { 
            get { 
                return typeof(ViewPatient);
            } 
        }

        public override System.Type ObjectTypeList { 
            get { 
                return typeof(EntityObjectList<ViewPatient>);
            }
        }

        public override string TableName { 
            get { 
                return "ViewPatient";
            }
        }

        /// <summary>
        /// These getters return the static arrays themselves, not copies, so writing into one
        /// changes it for every caller.
        /// </summary>
        public override string[] PrimaryKeyColumns { 
            get { 
                return pkcolumns;
            }
        }

        public override string[] Columns { 
            get { 
                return columns;
            }
        }

        public override string[] Attributes { 
            get { 
                return attributes;
            }
        }

        public override string[] Relations { 
            get { 
                return relations;
            }
        }

        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        public override IDictionary<object, System.Type> ClassMaps { 
            get { 
                return classMaps;
            }
        }

        public override bool IsView { 
            get { 
                return true;
            }
        }

        public override bool IsUDFView { 
            get { 
                return false;
            }
        }

        public override bool CustomUpdateCommand { 
            get { 
                return false;
            }
        }

        public override bool CustomInsertCommand { 
            get { 
                return false;
            }
        }

        public override bool CustomDeleteCommand { 
            get { 
                return false;
            }
        }

        public override string DatabaseSuffix { 
            get { 
                return "";
            }
        }

        public override string ClassMapColumn { 
            get { 
                return null;
            }
        }

        public override string[] UniqueIndexes { 
            get { 
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null, not an empty array, for any index name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { 
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Returns a new empty Hashtable on each call, matching the empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, matching the Guid PersonUid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The three string columns are made nullable explicitly. PersonUid is marked unique and
        /// becomes the non-null primary key on the last line, which must come after the column is
        /// added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            System.Data.DataColumn col;
            col = table.Columns.Add("PersonUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("MedicalRecordNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SocialSecurityNumber", typeof(string));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {table.Columns["PersonUid"]};
        }

        /// <summary>
        /// Does an ordinal, case-sensitive scan of Columns. For example, "PersonUid" is found,
        /// while "personuid" and null are not.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string col in this.Columns) {
                if (col == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only PersonUid is required. Every other or unknown name, null included, returns false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName)
            {
                case "PersonUid":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Gives limits for the three string columns only: 25 for ExternalID, 25 for
        /// MedicalRecordNumber and 11 for SocialSecurityNumber. PersonUid and unknown names fall to
        /// -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "MedicalRecordNumber":
                    return 25;
                case "SocialSecurityNumber":
                    return 11;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// No column carries a precision here, so every name returns -1, the same as
        /// GetPropertyScale.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            return -1;
        }

        /// <summary>
        /// Returns DateOnly for every name, even though this view has no date column.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return DateTimeBehavior.DateOnly;
        }

        /// <summary>
        /// Unknown names throw ApplicationException; for example, "Foo" gives "Unable to find
        /// property Foo". GetPropertyType instead passes such names to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName)
            {
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "MedicalRecordNumber":
                    return "VARCHAR";
                case "SocialSecurityNumber":
                    return "VARCHAR";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName) {
            switch (propName)
            {
                case "PersonUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "MedicalRecordNumber":
                    return typeof(string);
                case "SocialSecurityNumber":
                    return typeof(string);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every name, consistent with the empty relations array and the empty
        /// GetRelationInfos table.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }

        /// <summary>
        /// Throws for every name, including the four known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
