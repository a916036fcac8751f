/*
 * Supplies the mapping metadata that the EntityMap base class reads for the
 * PatientProviderRelationship entity. That metadata covers the table name, the column and
 * attribute lists, the Guid primary key, per-property SQL and CLR types, required flags, and the
 * links to eight related entities. All static arrays are shared by every instance, and the
 * properties return them as they are. The same relations appear in three forms that must stay in
 * step: RelationInfo entries in GetRelationInfos, per-property RelationInfo objects in
 * GetPropertyRelationInfo, and ADO.NET DataRelations in WriteRelations. WriteRelations depends on
 * the columns that WriteBasicSchema adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps one table with no views, no custom insert, update or delete commands, no unique indexes
    /// and no class-map column, so most overrides below return fixed constants.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientProviderRelationshipMap : EntityMap
    {
        /// <summary>
        /// The single key column, which is also the first entry of columns and the parent column of
        /// the three child relations.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] {"PatientProviderRelationshipUid"};
        /// <summary>
        /// The order here is the order reported by Columns. HasColumn scans this array, so a column
        /// must be added here before HasColumn will recognise it.
        /// </summary>
        private static readonly String[] columns = new String[] {"PatientProviderRelationshipUid", "PatientUid", "ProviderUid", "MedicalServicesProviderUid", "ProviderCareTypeUid", "ServiceSiteUid", "Notes", "CareTypeActiveFrom", "CareTypeActiveUntil", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Holds exactly the same names in the same order as columns, so each property maps to a
        /// column of the same name.
        /// </summary>
        private static readonly String[] attributes = new String[] {"PatientProviderRelationshipUid", "PatientUid", "ProviderUid", "MedicalServicesProviderUid", "ProviderCareTypeUid", "ServiceSiteUid", "Notes", "CareTypeActiveFrom", "CareTypeActiveUntil", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Each name here is a key in the hashtable built by GetRelationInfos; the eight entries
        /// match one to one.
        /// </summary>
        private static readonly String[] relations = new String[] {"ProviderCareType", "ServiceSite", "MedicalServicesProvider", "Patient", "Provider", "PatientReferralPatientProviderRelationship", "RelAttachmentGroupPatientProviderRelationship", "RelPatientProviderCDAFormattingPatientProviderRelationship"};
        private static readonly String[] uniqueindexes = new string[] {};
        
        private static readonly String[] largeProperties = new string[] {};
        
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Stays null; ClassMaps returns it as is, and ClassMapColumn is also null.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;

        /// <summary>
        /// Always returns a typed list, even when list is null; for example, a null input yields an
        /// empty EntityObjectList of PatientProviderRelationship.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<PatientProviderRelationship> retList = new EntityObjectList<PatientProviderRelationship>();
            if (list != null)
            {
                // AddRange receives the entries as IEntityObject, so the typed list does any
                // narrowing to PatientProviderRelationship.
                retList.AddRange(list);
            }
            return retList;
        }

        public override System.Type ObjectType
        {
            get
            {
                return typeof(PatientProviderRelationship);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<PatientProviderRelationship>);
            }
        }

        public override string TableName
        {
            get
            {
                return "PatientProviderRelationship";
            }
        }


        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns the null classMaps field, not an empty dictionary.
        /// </summary>
        public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                // Empty string rather than null, so callers get a string even though no suffix
                // applies.
                return "";
            }
        }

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

        /// <summary>
        /// Returns null for any name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a fresh table of relation definitions on each call. The first five entries have
        /// another entity as parent, with the key column of this entity as child. The last three
        /// have this entity as parent, keyed on PatientProviderRelationshipUid, with their delete
        /// rules given explicitly.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The initial capacity of 8 equals the number of entries added below.
            Hashtable hashtable = new Hashtable(8);
            
            // define uni-directional relationships
            hashtable.Add("ProviderCareType", new RelationInfo(Factory, typeof(ListProviderCareType), typeof(PatientProviderRelationship), "ProviderCareTypeUid", "ProviderCareTypeUid"));
            hashtable.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(PatientProviderRelationship), "ServiceSiteUid", "ServiceSiteUid"));
            // The parent column is CorporationUid, not a column named after
            // MedicalServicesProvider, so the join runs CorporationUid to
            // MedicalServicesProviderUid.
            hashtable.Add("MedicalServicesProvider", new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(PatientProviderRelationship), "CorporationUid", "MedicalServicesProviderUid"));
            // Patient and Provider both join on PersonUid, reached here through PatientUid and
            // ProviderUid.
            hashtable.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientProviderRelationship), "PersonUid", "PatientUid"));
            hashtable.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientProviderRelationship), "PersonUid", "ProviderUid"));
            
            // define many-to-one and one-to-many relationships
            hashtable.Add("PatientReferralPatientProviderRelationship", new RelationInfo(Factory, typeof(PatientProviderRelationship), typeof(PatientReferral), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid", Rule.None, Rule.Cascade));
            // Rule.SetNull on delete leaves RelAttachmentGroup rows in place but clears their
            // PatientProviderRelationshipUid.
            hashtable.Add("RelAttachmentGroupPatientProviderRelationship", new RelationInfo(Factory, typeof(PatientProviderRelationship), typeof(RelAttachmentGroup), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid", Rule.None, Rule.SetNull));
            hashtable.Add("RelPatientProviderCDAFormattingPatientProviderRelationship", new RelationInfo(Factory, typeof(PatientProviderRelationship), typeof(RelPatientProviderCDAFormatting), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid", Rule.None, Rule.Cascade));
            
            return hashtable;
        }

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on each call, for the Guid-typed key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the twelve columns in the same order as the columns array. The four columns that
        /// get no AllowDBNull line are the same four that IsRequired reports as required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            
            column = table.Columns.Add("PatientProviderRelationshipUid", typeof(Guid));
            // Setting PrimaryKey below would also make this column unique and non-null in ADO.NET;
            // Unique is set here explicitly as well.
            column.Unique = true;
            column = table.Columns.Add("PatientUid", typeof(Guid));
            column = table.Columns.Add("ProviderUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("MedicalServicesProviderUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ProviderCareTypeUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(String));
            column.AllowDBNull = true;
            // The schema stores both care-type dates as DateTime, while GetPropertyType reports
            // NeoDate and GetPropertyTypeName reports DATE for them.
            column = table.Columns.Add("CareTypeActiveFrom", typeof(DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("CareTypeActiveUntil", typeof(DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(Boolean));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
            // Set the primary key constraint
            table.PrimaryKey = new DataColumn[] {table.Columns["PatientProviderRelationshipUid"]};
        }

        /// <summary>
        /// Needs table to belong to a DataSet and to be named PatientProviderRelationship, because
        /// the other side is found through table.DataSet by that name. Each relation is added only
        /// if its name is not yet in the DataSet and the other table exists. For example, with only
        /// Patient and PatientProviderRelationship loaded, just the Patient relation is created. A
        /// second call adds nothing because the name check then finds it.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            
            // The relation name follows the pattern parent*child.childColumn; the existence check
            // and the Add call must use the identical string or the relation would be added twice.
            if (table.DataSet.Relations["ListProviderCareType*PatientProviderRelationship.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("ListProviderCareType")) {
                relation = table.DataSet.Relations.Add("ListProviderCareType*PatientProviderRelationship.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["ProviderCareTypeUid"]);
                // Relations.Add creates a foreign-key constraint on the child column; Rule.None on
                // both rules means changes to a ListProviderCareType key or row are not carried
                // over to these rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListServiceSite*PatientProviderRelationship.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) {
                relation = table.DataSet.Relations.Add("ListServiceSite*PatientProviderRelationship.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["ServiceSiteUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["MedicalServicesProvider*PatientProviderRelationship.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("MedicalServicesProvider")) {
                // Joins on CorporationUid of MedicalServicesProvider, matching the RelationInfo in
                // GetRelationInfos.
                relation = table.DataSet.Relations.Add("MedicalServicesProvider*PatientProviderRelationship.MedicalServicesProviderUid", table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["MedicalServicesProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Patient*PatientProviderRelationship.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
                relation = table.DataSet.Relations.Add("Patient*PatientProviderRelationship.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Provider*PatientProviderRelationship.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
                relation = table.DataSet.Relations.Add("Provider*PatientProviderRelationship.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // From here on this table is the parent, so the check is for the child table instead.
            if (table.DataSet.Relations["PatientProviderRelationship*PatientReferral.PatientProviderRelationshipUid"] == null && table.DataSet.Tables.Contains("PatientReferral")) {
                relation = table.DataSet.Relations.Add("PatientProviderRelationship*PatientReferral.PatientProviderRelationshipUid", table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientProviderRelationshipUid"], table.DataSet.Tables["PatientReferral"].Columns["PatientProviderRelationshipUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade matches the Rule.Cascade given for PatientReferral in GetRelationInfos,
                // so deleting a row in the DataSet deletes its referrals.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["PatientProviderRelationship*RelAttachmentGroup.PatientProviderRelationshipUid"] == null && table.DataSet.Tables.Contains("RelAttachmentGroup")) {
                relation = table.DataSet.Relations.Add("PatientProviderRelationship*RelAttachmentGroup.PatientProviderRelationshipUid", table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientProviderRelationshipUid"], table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientProviderRelationshipUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull matches GetRelationInfos: deleting a relationship row clears the key in
                // RelAttachmentGroup rows instead of deleting them.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (table.DataSet.Relations["PatientProviderRelationship*RelPatientProviderCDAFormatting.PatientProviderRelationshipUid"] == null && table.DataSet.Tables.Contains("RelPatientProviderCDAFormatting")) {
                relation = table.DataSet.Relations.Add("PatientProviderRelationship*RelPatientProviderCDAFormatting.PatientProviderRelationshipUid", table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientProviderRelationshipUid"], table.DataSet.Tables["RelPatientProviderCDAFormatting"].Columns["PatientProviderRelationshipUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive search of columns; for example "Notes" returns true but "notes"
        /// returns false, and a null name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (String str in columns)
            {
                if (str == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for the key, PatientUid, Inactive and LastModifiedDate. Any other
        /// name, including one that is not a column, returns false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PatientProviderRelationshipUid":
                    return true;
                case "PatientUid":
                    return true;
                case "Inactive":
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
        /// Returns -1 for every name, Notes included, without checking that the property exists;
        /// the scale and precision methods below do the same.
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

        /// <summary>
        /// Both branches return DateTimeBehavior.None, so every property, LastModifiedDate
        /// included, gets the same result.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the SQL type name for each of the twelve columns. Unlike IsRequired, an unknown
        /// name throws an ApplicationException that carries the name.
        /// </summary>
        public override string GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
                case "PatientProviderRelationshipUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "MedicalServicesProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderCareTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "Notes":
                    // Notes is the only text column; LargeProperties is empty, and IsLargeProperty
                    // returns false for it all the same.
                    return "TEXT";
                case "CareTypeActiveFrom":
                    return "DATE";
                case "CareTypeActiveUntil":
                    return "DATE";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gives the CLR type of each property, with unknown names deferred to the base class
        /// rather than throwing.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "PatientProviderRelationshipUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "MedicalServicesProviderUid":
                    return typeof(System.Guid);
                case "ProviderCareTypeUid":
                    return typeof(System.Guid);
                case "ServiceSiteUid":
                    return typeof(System.Guid);
                case "Notes":
                    return typeof(System.String);
                case "CareTypeActiveFrom":
                    // The care-type dates use NeoDate at the property level, unlike
                    // LastModifiedDate, which stays System.DateTime.
                    return typeof(NeoDate);
                case "CareTypeActiveUntil":
                    return typeof(NeoDate);
                case "Inactive":
                    return typeof(System.Boolean);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Builds a new RelationInfo on each call for the five foreign-key properties. The
        /// arguments are the same as the first five entries of GetRelationInfos. Every other name
        /// returns null, including the key, even though the key is the parent column of three
        /// relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            if (propName == "ProviderCareTypeUid")
            {
                return new RelationInfo(Factory, typeof(ListProviderCareType), typeof(PatientProviderRelationship), "ProviderCareTypeUid", "ProviderCareTypeUid");
            }
            if (propName == "ServiceSiteUid")
            {
                return new RelationInfo(Factory, typeof(ListServiceSite), typeof(PatientProviderRelationship), "ServiceSiteUid", "ServiceSiteUid");
            }
            if (propName == "MedicalServicesProviderUid")
            {
                return new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(PatientProviderRelationship), "CorporationUid", "MedicalServicesProviderUid");
            }
            if (propName == "PatientUid")
            {
                return new RelationInfo(Factory, typeof(Patient), typeof(PatientProviderRelationship), "PersonUid", "PatientUid");
            }
            if (propName == "ProviderUid")
            {
                return new RelationInfo(Factory, typeof(Provider), typeof(PatientProviderRelationship), "PersonUid", "ProviderUid");
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this entity has an XML root name.
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
