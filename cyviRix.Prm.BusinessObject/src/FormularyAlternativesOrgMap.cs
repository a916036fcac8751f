using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]

    public class FormularyAlternativesOrgMap : EntityMap {

        /// <summary>
        /// Create an entity list
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            // Builds a typed list for this entity; a null input yields an empty list rather than
            // null.
            EntityObjectList<FormularyAlternativesOrg> el = new EntityObjectList<FormularyAlternativesOrg>();
            if (list != null) {
                el.AddRange(list);
            }
            return el;
        }

        public override Type ObjectType {
            get { return (typeof(FormularyAlternativesOrg)); }
        }

        public override Type ObjectTypeList {
            get { return (typeof(EntityObjectList<FormularyAlternativesOrg>)); }
        }

        public override string TableName {
            get { return ("FormularyAlternativesOrg"); }
        }

        /// <summary>
        /// Single-column key; GetPkInitializer fills it with a new Guid on insert, and
        /// WriteBasicSchema marks the same column unique and sets it as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = { "FormularyAlternativesOrgUid" };

        public override String[] PrimaryKeyColumns {
            get { return (pkcolumns); }
        }


        /// <summary>
        /// Order and spelling must match the table and the cases in the switch methods below;
        /// HasColumn compares against this array with case-sensitive string equality, so
        /// "externalid" is not found.
        /// </summary>
        private static readonly string[] columns = { "FormularyAlternativesOrgUid","FormularyVendorUid","ExternalID","AlternativesID","PayorID","SourceName","UserDefined","Inactive","Notes","ListEffectiveDate","LastDownloadedDate","ImportedVersion","LastModifiedDate","LastModifiedByUid" };
        /// <summary>
        /// Returns the array of column names in this EntityMap
        /// </summary>
        public override String[] Columns {
            get { return (columns); }
        }

        //  Attributes affects the maintained Object's values:
        //  Primary key will be set into any InsertCommand.
        //  Foreign key will be set into any InsertCommand.
        private static readonly string[] attributes = { "FormularyAlternativesOrgUid","FormularyVendorUid","ExternalID","AlternativesID","PayorID","SourceName","UserDefined","Inactive","Notes","ListEffectiveDate","LastDownloadedDate","ImportedVersion","LastModifiedDate","LastModifiedByUid" };
        /// <summary>
        /// Returns the array of column names that must be set into Insert commands for this entity.  These are usually the primary
        /// and foreign keys of this map.
        /// </summary>
        public override String[] Attributes {
            get { return (attributes); }
        }

        /// <summary>
        /// These names must equal the keys added in GetRelationInfos, since joins are looked up by
        /// relation name.
        /// </summary>
        private static readonly string[] relations = { "FormularyVendor","FormularyAlternativesNDCFormularyAlternativesOrg" };

        public override String[] Relations { 
            get { return ( relations ); }
        }

        private static readonly string[] uniqueindexes = new string[] {  };
        /// <summary>
        /// Returns the list of unique indexes for this map.  The array contains the name of each index.
        /// </summary>
        public override string[] UniqueIndexes {
            get { return (uniqueindexes); }
        }

        /// <summary>
        /// Returns the array of unique columns for a given unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Null rather than an empty array, since UniqueIndexes is empty and no index name is
            // valid.
            return (null);
        }

        private static readonly string[] largeProperties = {  };
        /// <summary>
        /// Returns the array of property names that are declared to be large in this EntityMap
        /// </summary>
        public override string[] LargeProperties {
            get { return (largeProperties); }
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Returns the list of extended properties for this table.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get { return (extendedProperties); }
        }

        /// <summary>
        /// Null together with a null ClassMapColumn means every row loads as
        /// FormularyAlternativesOrg, with no derived classes.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Returns a mapping from distinct keys to derived class Type to be used when setting classes from this table.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
            get {
                return (classMaps);
            }
        }

        /// <summary>
        /// Returns true if this map represents a database view.  Some behaviors differ between physical tables and
        /// virtual views within Neo.
        /// </summary>
        public override bool IsView {
            get { return (false); }
        }

        /// <summary>
        /// Returns true if this map has multiple selects in one table.  Some behaviors differ between physical tables and
        /// when there is a udf selected with more columns than physically exist in the table.
        /// </summary>
        public override bool IsUDFView {
            get { return (false); }
        }

        /// <summary>
        /// Returns true if a custom command should be called, instead of commiting the predefined command.
        /// </summary>
        public override bool CustomUpdateCommand {
            get { return (false); }
        }

        /// <summary>
        /// Returns true if a custom command should be called, instead of commiting the predefined command.
        /// </summary>
        public override bool CustomInsertCommand {
            get { return (false); }
        }

        /// <summary>
        /// Returns true if a custom command should be called, instead of commiting the predefined command.
        /// </summary>
        public override bool CustomDeleteCommand {
            get { return (false); }
        }

        /// <summary>
        /// Returns the database suffix for a class of databases.  Used to support the concept of
        /// different databases as they relate to a business date concept.  For instance, a txn
        /// database will require a specific _MMYY suffix on each database that is not needed
        /// for the rdb or config database.  This is important for cross database joins.  It is assumed
        /// that all database parameters and instances will have the same suffix.  Default is empty
        /// string ("")
        /// </summary>
        public override string DatabaseSuffix {
            // Empty suffix means the table name is used as is in cross-database joins.
            get { return (""); }
        }

        /// <summary>
        /// Returns the column that will be used to map to derived classes.  Returns null if no class maps are used.
        /// </summary>
        public override string ClassMapColumn {
            get { return (null); }
        }

        /// <summary>
        /// GetRelationInfos - Create the relation dictionary containing all the RelationInfos needed for joins
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            // Capacity 2 matches the two entries in the relations array.
            System.Collections.IDictionary relations = new System.Collections.Hashtable(2);
            // Vendor is the parent and this map the child, joined on FormularyVendorUid on both
            // sides; GetPropertyRelationInfo builds an equal RelationInfo for that column.
            relations.Add("FormularyVendor", new RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyAlternativesOrg), "FormularyVendorUid", "FormularyVendorUid" ));
            // Parent is FormularyAlternativesOrg here, unlike the vendor relation; both rules are
            // None, so deleting or rekeying an org row does not cascade to its
            // FormularyAlternativesNDC rows.
            relations.Add("FormularyAlternativesNDCFormularyAlternativesOrg", new RelationInfo(Factory, typeof(FormularyAlternativesOrg), typeof(FormularyAlternativesNDC), "FormularyAlternativesOrgUid", "FormularyAlternativesOrgUid", System.Data.Rule.None, Rule.None));
            return (relations);
        }

        /// <summary>
        /// WriteBasicSchema - Derived classes can override this method to provide a physical table
        /// and schema for an EntityMap.  This is necessary for dynamically loaded maps, or maps which
        /// have no reference to the database designer or aren't using physical schema databases.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            // Columns not set AllowDBNull here keep the DataColumn default of true; the required
            // set is enforced through IsRequired, not through this schema.
            DataColumn c_FormularyAlternativesOrgUid = table.Columns.Add("FormularyAlternativesOrgUid", typeof(System.Guid));
            c_FormularyAlternativesOrgUid.Unique = true;
            DataColumn c_FormularyVendorUid = table.Columns.Add("FormularyVendorUid", typeof(System.Guid));
            DataColumn c_ExternalID = table.Columns.Add("ExternalID", typeof(String));
            // ExternalID, Notes and LastModifiedByUid are the optional columns, matching their
            // absence from IsRequired.
            c_ExternalID.AllowDBNull = true;
            DataColumn c_AlternativesID = table.Columns.Add("AlternativesID", typeof(String));
            DataColumn c_PayorID = table.Columns.Add("PayorID", typeof(String));
            DataColumn c_SourceName = table.Columns.Add("SourceName", typeof(String));
            DataColumn c_UserDefined = table.Columns.Add("UserDefined", typeof(bool));
            DataColumn c_Inactive = table.Columns.Add("Inactive", typeof(bool));
            DataColumn c_Notes = table.Columns.Add("Notes", typeof(String));
            c_Notes.AllowDBNull = true;
            DataColumn c_ListEffectiveDate = table.Columns.Add("ListEffectiveDate", typeof(System.DateTime));
            DataColumn c_LastDownloadedDate = table.Columns.Add("LastDownloadedDate", typeof(System.DateTime));
            DataColumn c_ImportedVersion = table.Columns.Add("ImportedVersion", typeof(long));
            DataColumn c_LastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            DataColumn c_LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c_LastModifiedByUid.AllowDBNull = true;

            // Setting the primary key here also gives the DataTable a unique constraint on the
            // Guid, so two rows with the same key fail when added.
            table.PrimaryKey = new DataColumn[] { table.Columns["FormularyAlternativesOrgUid"] };
        }

        /// <summary>
        /// WriteRelations - Creates the foreign key constraints in the schema dataset
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            // Skips the relation when another map already added it or when the parent table is not
            // yet in the DataSet, so this can run once per table in any load order without a
            // duplicate-name error.
            if (table.DataSet.Relations["ListFormularyVendor*FormularyAlternativesOrg.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyVendor"))
            {
                DataRelation dr_ListFormularyVendorFormularyAlternativesOrg_FormularyVendorUid_FormularyVendorUid = table.DataSet.Relations.Add("ListFormularyVendor*FormularyAlternativesOrg.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["FormularyAlternativesOrg"].Columns["FormularyVendorUid"]);
                // None leaves child rows untouched when a vendor key changes or a vendor row is
                // deleted.
                dr_ListFormularyVendorFormularyAlternativesOrg_FormularyVendorUid_FormularyVendorUid.ChildKeyConstraint.UpdateRule = Rule.None;
                dr_ListFormularyVendorFormularyAlternativesOrg_FormularyVendorUid_FormularyVendorUid.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Same guard as above, keyed on the child table FormularyAlternativesNDC being
            // present.
            if ( table.DataSet.Relations["FormularyAlternativesOrg*FormularyAlternativesNDC.FormularyAlternativesOrgUid"] == null && table.DataSet.Tables.Contains("FormularyAlternativesNDC"))
            {
                DataRelation dr_FormularyAlternativesOrgFormularyAlternativesNDC_FormularyAlternativesOrgUid_FormularyAlternativesOrgUid = table.DataSet.Relations.Add("FormularyAlternativesOrg*FormularyAlternativesNDC.FormularyAlternativesOrgUid",
                table.DataSet.Tables["FormularyAlternativesOrg"].Columns["FormularyAlternativesOrgUid"], table.DataSet.Tables["FormularyAlternativesNDC"].Columns["FormularyAlternativesOrgUid"]);
                dr_FormularyAlternativesOrgFormularyAlternativesNDC_FormularyAlternativesOrgUid_FormularyAlternativesOrgUid.ChildKeyConstraint.UpdateRule = Rule.None;
                dr_FormularyAlternativesOrgFormularyAlternativesNDC_FormularyAlternativesOrgUid_FormularyAlternativesOrgUid.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// GetPkInitializer
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return (new NewGuidPkInitializer());
        }

        /// <summary>
        /// HasColumn - Check for a specified column name
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string item in columns) {
                if(item == propName) {
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// IsRequired - Check for a specific column name
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Eleven of the fourteen columns are required; ExternalID, Notes and LastModifiedByUid
            // fall to the default and return false, as does any unknown name.
            switch(propName) {
                case "FormularyAlternativesOrgUid" :
                        return (true);
                case "FormularyVendorUid" :
                        return (true);
                case "AlternativesID" :
                        return (true);
                case "PayorID" :
                        return (true);
                case "SourceName" :
                        return (true);
                case "UserDefined" :
                        return (true);
                case "Inactive" :
                        return (true);
                case "ListEffectiveDate" :
                        return (true);
                case "LastDownloadedDate" :
                        return (true);
                case "ImportedVersion" :
                        return (true);
                case "LastModifiedDate" :
                        return (true);
                default:
                    return false;
            }
        }

        /// <summary>
        /// IsHidden - Check for a hidden column
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// IsLargeProperty - Check for a specific column name defined as a large property
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// GetPropertyMaxSize - Returns the length of a specific column name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only VARCHAR columns have a length; -1 means no limit is declared, which covers
            // Notes (TEXT) as well as Guid, bit, date and bigint columns.
            switch(propName) {
                case "ExternalID" :
                        return (25);
                case "AlternativesID" :
                        return (10);
                case "PayorID" :
                        return (100);
                case "SourceName" :
                        return (35);
                default:
                        return (-1);
            }
        }

        /// <summary>
        /// GetPropertyScale - Returns the scale of a specific numeric column name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName) {
                default:
                        return (-1);
            }
        }

        /// <summary>
        /// GetPropertyPrecision - Returns the precision of a specific numeric column name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName) {
                default:
                        return (-1);
            }
        }

        /// <summary>
        /// GetPropertyDateTimeBehavior - Returns the DateTimeBehavior for the specified column name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            // All three DATETIME columns keep only the date part, so a time such as 14:30 on
            // LastModifiedDate is not kept. The default applies only to non-date columns.
            switch(propName) {
                case "ListEffectiveDate" :
                        return (Neo.Core.DateTimeBehavior.DateOnly);
                case "LastDownloadedDate" :
                        return (Neo.Core.DateTimeBehavior.DateOnly);
                case "LastModifiedDate" :
                        return (Neo.Core.DateTimeBehavior.DateOnly);
                default:
                        return (Neo.Core.DateTimeBehavior.None);
            }
        }
        /// <summary>
        /// GetPropertyTypeName - Returns the Neo datatype name for the particular type of column specified for the
        /// specific database.  Having this information allows tools to create valid alter statements
        /// from the system epl to add columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw here, while GetPropertyType defers to the base class and
            // GetPropertyMaxSize returns -1, so callers must not assume the same behavior across
            // these lookups.
            switch(propName) {
                case "FormularyAlternativesOrgUid" :
                    return ("UNIQUEIDENTIFIER");
                case "FormularyVendorUid" :
                    return ("UNIQUEIDENTIFIER");
                case "ExternalID" :
                    return ("VARCHAR");
                case "AlternativesID" :
                    return ("VARCHAR");
                case "PayorID" :
                    return ("VARCHAR");
                case "SourceName" :
                    return ("VARCHAR");
                case "UserDefined" :
                    return ("BIT");
                case "Inactive" :
                    return ("BIT");
                case "Notes" :
                    return ("TEXT");
                case "ListEffectiveDate" :
                    return ("DATETIME");
                case "LastDownloadedDate" :
                    return ("DATETIME");
                case "ImportedVersion" :
                    return ("BIGINT");
                case "LastModifiedDate" :
                    return ("DATETIME");
                case "LastModifiedByUid" :
                    return ("UNIQUEIDENTIFIER");
                default:
                    // Thrown for any name outside the fourteen columns, including null.
                    throw(new ApplicationException("Unable to find property " + propName));
            }
        }

        /// <summary>
        /// GetPropertyType - Returns the .NET type of the specified column name.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName) {
                case "FormularyAlternativesOrgUid" :
                    return (typeof(System.Guid));
                case "FormularyVendorUid" :
                    return (typeof(System.Guid));
                case "ExternalID" :
                    return (typeof(System.String));
                case "AlternativesID" :
                    return (typeof(System.String));
                case "PayorID" :
                    return (typeof(System.String));
                case "SourceName" :
                    return (typeof(System.String));
                case "UserDefined" :
                    return (typeof(System.Boolean));
                case "Inactive" :
                    return (typeof(System.Boolean));
                case "Notes" :
                    return (typeof(System.String));
                case "ListEffectiveDate" :
                    return (typeof(System.DateTime));
                case "LastDownloadedDate" :
                    return (typeof(System.DateTime));
                case "ImportedVersion" :
                    // BIGINT maps to Int64, so ImportedVersion values beyond the int range load
                    // without truncation.
                    return (typeof(System.Int64));
                case "LastModifiedDate" :
                    return (typeof(System.DateTime));
                case "LastModifiedByUid" :
                    return (typeof(System.Guid));
                default:
                    return (base.GetPropertyType(propName));
            }
        }

        /// <summary>
        /// GetPropertyRelationInfo - Returns the Neo.Core.Util.RelationInfo object for the specified column name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            // Only the vendor foreign key yields a RelationInfo; the NDC link is reached through
            // the relation name, and other columns return null.
            switch(propName) {
                case "FormularyVendorUid" :
                    return ( new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyAlternativesOrg), "FormularyVendorUid", "FormularyVendorUid" ));
                default:
                    return (null);
            }
        }

        /// <summary>
        /// GetXmlPropertyRootName - No xml root node is defined for any column of this map.
        /// </summary>
        public override string GetXmlPropertyRootName(String propName)
        {
            // Every name throws, including valid columns, because no column has an XML root node.
            throw(new ApplicationException("Unable to find property " + propName));
        }

    }
}
