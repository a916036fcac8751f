/*
 * Tells the mapping framework how the ViewCDSPatientDrugAllergy view is laid out: its name, a
 * one-column Guid key, 14 columns and no relations, unique indexes or large properties.
 * WriteBasicSchema builds the matching DataTable columns, and the per-property lookups answer
 * type, SQL type name, size, required and date handling by exact, case-sensitive name. The static
 * arrays at the bottom are shared by every instance and handed out directly by the getters.
 * Unknown names get a default from most lookups, go to the base class in GetPropertyType, and
 * throw in GetPropertyTypeName and GetXmlPropertyRootName.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Schema and metadata for ViewCDSPatientDrugAllergy: 14 columns, keyed by a nullable Guid,
    /// with no relations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewCDSPatientDrugAllergyMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a list typed for this view, the same list type
        /// that ObjectTypeList reports.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewCDSPatientDrugAllergy> eol =  new EntityObjectList<ViewCDSPatientDrugAllergy>();
            // A null source gives an empty list.
            if(list != null)
            {
                eol.AddRange(list);
            }
            return eol;
        }
        public override Type ObjectType { get { return typeof(ViewCDSPatientDrugAllergy); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewCDSPatientDrugAllergy>); } }
        public override String TableName { get { return "ViewCDSPatientDrugAllergy"; } }
        /// <summary>
        /// These getters return the static arrays below themselves rather than copies, so every
        /// call gets the same instances.
        /// </summary>
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override String[] Columns { get { return columns; } }
        public override String[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
        public override String[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Flagged as a view; together with the three custom command flags being false, no custom
        /// insert, update or delete command is declared for it.
        /// </summary>
        public override Boolean IsView { get { return true; } }
        public override Boolean IsUDFView { get { return false; } }
        public override Boolean CustomUpdateCommand { get { return false; } }
        public override Boolean CustomInsertCommand { get { return false; } }
        public override Boolean CustomDeleteCommand { get { return false; } }
        public override String DatabaseSuffix { get { return "" ; } }
        public override String ClassMapColumn { get { return null ; } }
        public override String[] UniqueIndexes { get { return uniqueindexes; } }
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            // Answers null for every name; uniqueindexes is empty, so no name would match anyway.
            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        protected override IDictionary GetRelationInfos()
        {
            // A new empty table on each call, in step with the empty relations array and with
            // GetPropertyRelationInfo giving null for every name.
            IDictionary infos = new Hashtable(0);
            return infos;
        }
        public override IPkInitializer GetPkInitializer()
        {
            // New keys would come from fresh Guids.
            return new NewGuidPkInitializer();
        }
    
        protected override void WriteBasicSchema(DataTable table)
        {
        
            DataColumn viewcdspatientdrugallergyuid = table.Columns.Add("ViewCDSPatientDrugAllergyUid",  typeof(Guid));
            // The key is unique but explicitly allows null, so rows from the view with no key can
            // still be loaded.
            viewcdspatientdrugallergyuid.Unique = true;
            viewcdspatientdrugallergyuid.AllowDBNull = true;

            // The three required Guids keep the default of allowing DBNull; IsRequired and
            // IsComplete enforce them instead.
            DataColumn personuid = table.Columns.Add("PersonUid",  typeof(Guid));

            DataColumn patienthistoryuid = table.Columns.Add("PatientHistoryUid",  typeof(Guid));

            // The DataTable column is typed DateTime, while GetPropertyType reports NeoDate for
            // this property and GetPropertyTypeName reports DATE; InactiveDate is set up the same
            // way.
            DataColumn activedate = table.Columns.Add("ActiveDate",  typeof(DateTime));
            activedate.AllowDBNull = true;

            DataColumn inactivedate = table.Columns.Add("InactiveDate",  typeof(DateTime));
            inactivedate.AllowDBNull = true;

            DataColumn patienthistorydetailuid = table.Columns.Add("PatientHistoryDetailUid",  typeof(Guid));

            DataColumn questionuid = table.Columns.Add("QuestionUid",  typeof(Guid));
            questionuid.AllowDBNull = true;

            DataColumn answeruid = table.Columns.Add("AnswerUid",  typeof(Guid));
            answeruid.AllowDBNull = true;

            // No MaxLength is set on the DataTable column, so the 255 limit from
            // GetPropertyMaxSize is not carried into the table schema; the other text columns are
            // the same.
            DataColumn questionname = table.Columns.Add("QuestionName",  typeof(String));
            questionname.AllowDBNull = true;

            DataColumn answername = table.Columns.Add("AnswerName",  typeof(String));
            answername.AllowDBNull = true;

            DataColumn recorddatetime = table.Columns.Add("RecordDateTime",  typeof(DateTime));
            recorddatetime.AllowDBNull = true;

            DataColumn reactionsnomedconceptid = table.Columns.Add("ReactionSnomedConceptID",  typeof(String));
            reactionsnomedconceptid.AllowDBNull = true;

            DataColumn snomedconceptid = table.Columns.Add("SnomedConceptID",  typeof(String));
            snomedconceptid.AllowDBNull = true;

            DataColumn rxnormcode = table.Columns.Add("RxNormCode",  typeof(String));
            rxnormcode.AllowDBNull = true;

            // Setting the primary key turns AllowDBNull off for its column, so the next line must
            // run after it to let null keys back in.
            table.PrimaryKey = new DataColumn[]{table.Columns["ViewCDSPatientDrugAllergyUid"]};
            table.Columns["ViewCDSPatientDrugAllergyUid"].AllowDBNull = true;
    
        }
    
        public override Boolean HasColumn(String propName)
        {
            // A case-sensitive linear scan over the 14 column names.
            foreach (String c in columns) if (c == propName) return true;
            // A null name or one differing only in case, such as "personuid", falls through to
            // false, since every entry in columns is non-null and compared exactly.
            return false;
        }
    
        /// <summary>
        /// These are the same three columns IsComplete checks; the key is not required.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            switch(propName)
            {
                case "PersonUid" :
                    return true;
                case "PatientHistoryUid" :
                    return true;
                case "PatientHistoryDetailUid" :
                    return true;
                default:
                    // Every other name, including the key, the optional columns and names not in
                    // the map, gives false rather than an exception.
                    return false;
            }
        }
    
        public override Boolean IsHidden(String propName)
        {
            return false;
        }
    
        /// <summary>
        /// False for every name, in line with largeProperties being empty.
        /// </summary>
        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }
    
        public override int GetPropertyMaxSize(String propName)
        {
            switch(propName)
            {
                // The text limits are 255 for the question and answer names and 50 for each code
                // column; -1 means no limit is declared.
                case "QuestionName" :
                    return 255;
                case "AnswerName" :
                    return 255;
                case "ReactionSnomedConceptID" :
                    return 50;
                case "SnomedConceptID" :
                    return 50;
                case "RxNormCode" :
                    return 50;
                default:
                    // Guid and date columns land here as well, so GetPropertyMaxSize("PersonUid")
                    // gives -1, as does a name not in the map.
                    return -1;
            }
        }
    
        public override int GetPropertyScale(String propName)
        {
            switch(propName)
            {
                // The switch has only a default branch, so every name, known or not, gives -1;
                // none of the columns is numeric.
                default:
                    return -1;
            }
        }
    
        public override int GetPropertyPrecision(String propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }
    
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch(propName)
            {
                case "RecordDateTime" :
                    // Only RecordDateTime is bound as local time, matching the ToLocalTime
                    // conversion in its getter.
                    return DateTimeBehavior.Local;
                default:
                    // This includes ActiveDate and InactiveDate as well as names not in the map.
                    return DateTimeBehavior.None;
            }
        }
    
        public override string GetPropertyTypeName(String propName)
        {
            switch(propName)
            {
                // Each case gives the SQL type name for one column; the cases cover the same 14
                // names as GetPropertyType and the columns array, so a new column needs a case in
                // both switches.
                case "ViewCDSPatientDrugAllergyUid" :
                    return "UNIQUEIDENTIFIER";
                case "PersonUid" :
                    return "UNIQUEIDENTIFIER";
                case "PatientHistoryUid" :
                    return "UNIQUEIDENTIFIER";
                // DATE columns map to NeoDate in GetPropertyType, while DATETIME maps to DateTime.
                case "ActiveDate" :
                    return "DATE";
                case "InactiveDate" :
                    return "DATE";
                case "PatientHistoryDetailUid" :
                    return "UNIQUEIDENTIFIER";
                case "QuestionUid" :
                    return "UNIQUEIDENTIFIER";
                case "AnswerUid" :
                    return "UNIQUEIDENTIFIER";
                case "QuestionName" :
                    return "VARCHAR";
                case "AnswerName" :
                    return "VARCHAR";
                case "RecordDateTime" :
                    return "DATETIME";
                case "ReactionSnomedConceptID" :
                    return "VARCHAR";
                case "SnomedConceptID" :
                    return "VARCHAR";
                case "RxNormCode" :
                    return "VARCHAR";
                default :
                    // Unknown names throw here but go to the base class in GetPropertyType.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    
        public override Type GetPropertyType(String propName)
        {
            switch(propName)
            {
                case "ViewCDSPatientDrugAllergyUid" :
                    return typeof(Guid);
                case "PersonUid" :
                    return typeof(Guid);
                case "PatientHistoryUid" :
                    return typeof(Guid);
                case "ActiveDate" :
                    return typeof(NeoDate);
                case "InactiveDate" :
                    return typeof(NeoDate);
                case "PatientHistoryDetailUid" :
                    return typeof(Guid);
                case "QuestionUid" :
                    return typeof(Guid);
                case "AnswerUid" :
                    return typeof(Guid);
                case "QuestionName" :
                    return typeof(String);
                case "AnswerName" :
                    return typeof(String);
                case "RecordDateTime" :
                    return typeof(DateTime);
                case "ReactionSnomedConceptID" :
                    return typeof(String);
                case "SnomedConceptID" :
                    return typeof(String);
                case "RxNormCode" :
                    return typeof(String);
                default :
                    // Only names outside the 14 columns reach here, and what they return is
                    // decided by the base class.
                    return base.GetPropertyType(propName);
            }
        }
    
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch(propName)
            {
                default:
                    // The switch has only a default branch, so no property has relation info.
                    return null;
            }
        }

 
        public override string GetXmlPropertyRootName(String propName)
        {
            switch(propName)
            {
                default :
                // No property has an XML root name, so every call throws.
                throw new ApplicationException("Unable to find property " + propName);
            }
        }
    
        /// <summary>
        /// One name, matching the single column WriteBasicSchema sets as table.PrimaryKey.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "ViewCDSPatientDrugAllergyUid" };
        /// <summary>
        /// The order must match the columns added in WriteBasicSchema and the list in attributes.
        /// </summary>
        private static readonly String[] columns = new String[] { "ViewCDSPatientDrugAllergyUid", "PersonUid", "PatientHistoryUid", "ActiveDate", "InactiveDate", "PatientHistoryDetailUid", "QuestionUid", "AnswerUid", "QuestionName", "AnswerName", "RecordDateTime", "ReactionSnomedConceptID", "SnomedConceptID", "RxNormCode" };
        /// <summary>
        /// A separate array holding the same 14 names in the same order; changing one leaves the
        /// other as it was, so a new property goes in both.
        /// </summary>
        private static readonly String[] attributes = new String[] { "ViewCDSPatientDrugAllergyUid", "PersonUid", "PatientHistoryUid", "ActiveDate", "InactiveDate", "PatientHistoryDetailUid", "QuestionUid", "AnswerUid", "QuestionName", "AnswerName", "RecordDateTime", "ReactionSnomedConceptID", "SnomedConceptID", "RxNormCode" };
        /// <summary>
        /// These three are empty arrays rather than null, so enumerating Relations, UniqueIndexes
        /// or LargeProperties simply yields nothing.
        /// </summary>
        private static readonly String[] relations = new String[] {  };
        private static readonly String[] uniqueindexes = new String[]{  };
        private static readonly String[] largeProperties = new String[] {  };
        /// <summary>
        /// The readonly field cannot be reassigned, but the dictionary it holds starts empty and is
        /// one instance shared by all maps of this type.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null together with ClassMapColumn: no table from column values to entity types is given.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
    }
}
