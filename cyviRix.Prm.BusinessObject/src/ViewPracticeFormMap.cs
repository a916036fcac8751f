/*
 * Maps one database view onto ViewPracticeForm entities. It declares which view is read, its 32
 * column names, the single Guid key, and metadata for each column: nullability, text width,
 * precision, SQL type name and CLR type. Everything is held in static readonly arrays and in
 * switch statements keyed by exact column names, so the arrays, WriteBasicSchema and the
 * per-column switches must name the same columns for their answers to agree. WriteBasicSchema
 * builds a DataTable from those names, and its nullable columns are the ones IsRequired reports as
 * optional. The view has no relations, unique indexes, large properties or hidden properties.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Collections.Generic;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Excluded from coverage, so tests do not count this class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPracticeFormMap : EntityMap {

        /// <summary>
        /// Wraps any sequence in a typed list. A null input gives an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to ViewPracticeForm, the same list type ObjectTypeList reports.
            // Code that reads ObjectTypeList therefore gets the exact type this method builds.
            EntityObjectList<ViewPracticeForm> ret = new EntityObjectList<ViewPracticeForm>();
            if (list != null)
                ret.AddRange(list);
            return ret;
        }

        #region Properties

        public override Type ObjectType
        {
            // This is the element type of the list built in CreateEntityList, so the two must
            // change together.
            get { return typeof(ViewPracticeForm); }
        }

        public override Type ObjectTypeList
        {
            // This must stay the closed generic list type that CreateEntityList instantiates. If
            // it named another type, callers checking it against the returned list would not find
            // a match.
            get { return typeof(EntityObjectList<ViewPracticeForm>); }
        }

        public override string TableName
        {
            // A plain literal that nothing else in this map derives, so renaming the view in the
            // database requires changing this string by hand.
            get { return "ViewPracticeForm"; }
        }

        public override string[] PrimaryKeyColumns
        {
            // Returns the shared static array itself. Readonly only fixes the field, not the
            // elements, so a caller writing into the array would change the key list for every
            // instance and every later call.
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            // Also hands out the shared array of 32 names. Callers must treat it as read-only,
            // since HasColumn scans this same array.
            get { return columns; }
        }

        public override string[] Attributes
        {
            // Holds the same 32 names in the same order as Columns, but from a separate array.
            // Adding a column means adding it to both.
            get { return attributes; }
        }

        public override string[] Relations
        {
            // An empty array that agrees with GetRelationInfos returning an empty table and with
            // GetPropertyRelationInfo returning null for every name.
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            // An empty array, consistent with IsLargeProperty answering false for every name.
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            // Callers get null rather than an empty dictionary, so any code that reads ClassMaps
            // must check for null before enumerating it.
            get { return classMaps; }
        }

        /// <summary>
        /// The map describes a database view, and no custom insert, update or delete commands are
        /// supplied.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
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


        /// <summary>
        /// An empty suffix leaves TableName as written.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            // No column of the view selects a type for each row, so every row is read as the one
            // type that ObjectType returns.
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                // Returns an empty array, not null. GetUniqueIndexColumns, by contrast, returns
                // null, so callers need to handle both shapes.
                return uniqueindexes;
            }
        }

        /// <summary>
        /// No unique indexes are declared, so there are never columns to return.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Any argument gives null: a real column name, a misspelled name or null itself.
            // Callers must check before indexing into the result.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                // Returning the static instance means that entries added through this property
                // last for the life of the process and are seen by every map instance.
                return extendedProperties;
            }
        }
        #endregion

        #region instance methods

        /// <summary>
        /// The view declares no relations, so this returns an empty table, and relations,
        /// GetPropertyRelationInfo and GetXmlPropertyRootName have nothing to resolve.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // A new Hashtable is built on each call. A caller that adds to the returned table does
            // not change what the next call returns.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// The single key column; it must match the column marked unique and set as the table's
        /// PrimaryKey in WriteBasicSchema, and every row of the view must carry a distinct value
        /// here.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "RelPracticeFormPatientUid" };

        /// <summary>
        /// New keys come from a fresh Guid, matching the UNIQUEIDENTIFIER type of the key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer object is created on every call rather than shared between calls.
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// The order and spelling here must match attributes and the case labels in the property
        /// switches, because HasColumn and the metadata lookups match names with exact,
        /// case-sensitive string comparison.
        /// </summary>
        private static readonly String[] columns = new String[] { "RelPracticeFormPatientUid", "PersonUid", "RelPracticeFormPatient_EffectiveDate", "RelPracticeFormPatient_ExpirationDate", "RelPracticeFormPatient_LastViewedByPortalDate", "RelPracticeFormPatient_LastDownloadedByPortalDate", "RelPracticeFormPatient_LastUploadedByPortalDate", "RelPracticeFormPatient_UploadedAttachmentGroupUid", "PracticeFormUid", "AttachmentGroupUid", "ListPracticeForm_Inactive", "ListPracticeForm_Name", "ListPracticeForm_Notes", "AttachmentGroup_Inactive", "AttachmentGroup_Name", "AttachmentGroup_StrikeOut", "AttachmentGroup_EffectiveDate", "AttachmentTypeUid", "ListAttachmentType_Inactive", "ListAttachmentType_Name", "AttachmentUid", "AttachmentContentSize", "UncompressedAttachmentContentSize", "Attachment_FileName", "Attachment_FileExtension", "Attachment_FileDate", "Attachment_Name", "Attachment_Inactive", "Attachment_StrikeOut", "MessageAA_Approved", "MessageAA_Rejected", "AttachmentApproval_ApprovedByUserPRMUid" };

        /// <summary>
        /// Builds the in-memory DataTable shape for the view. Columns added without AllowDBNull
        /// stay non-nullable, which is the DataColumn default, and they line up with IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in exactly the order of the columns array, so ordinal i in the
            // table matches columns[i]. For example, ordinal 0 is the key and ordinal 31 is
            // AttachmentApproval_ApprovedByUserPRMUid.
            DataColumn col = table.Columns.Add("RelPracticeFormPatientUid", typeof(Guid));
            // Marking the key unique makes the DataTable reject a second row with the same
            // RelPracticeFormPatientUid.
            col.Unique = true;
            col = table.Columns.Add("PersonUid", typeof(Guid));
            // This column stays non-nullable because AllowDBNull is not set after it, which agrees
            // with IsRequired returning true for it.
            col = table.Columns.Add("RelPracticeFormPatient_EffectiveDate", typeof(DateTime));
            // The DataTable column is typed DateTime even though the property type is NeoDate; the
            // schema table and the entity property types differ for the two DATE columns.
            col = table.Columns.Add("RelPracticeFormPatient_ExpirationDate", typeof(System.DateTime));
            // Each Add reassigns col to the newest column. An AllowDBNull line therefore has to
            // come straight after the Add it belongs to; moved elsewhere, it would loosen the
            // wrong column.
            col.AllowDBNull = true;
            col = table.Columns.Add("RelPracticeFormPatient_LastViewedByPortalDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("RelPracticeFormPatient_LastDownloadedByPortalDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("RelPracticeFormPatient_LastUploadedByPortalDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            // This optional Guid is the only nullable Guid before the attachment columns. A row
            // with no uploaded group carries DBNull here.
            col = table.Columns.Add("RelPracticeFormPatient_UploadedAttachmentGroupUid", typeof(Guid));
            col.AllowDBNull = true;
            // PracticeFormUid and AttachmentGroupUid are non-nullable, matching their true answers
            // in IsRequired.
            col = table.Columns.Add("PracticeFormUid", typeof(Guid));
            col = table.Columns.Add("AttachmentGroupUid", typeof(Guid));
            col = table.Columns.Add("ListPracticeForm_Inactive", typeof(bool));
            col = table.Columns.Add("ListPracticeForm_Name", typeof(String));
            // The notes column is TEXT with no width limit, and it is nullable.
            // ListPracticeForm_Name above it is neither.
            col = table.Columns.Add("ListPracticeForm_Notes", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("AttachmentGroup_Inactive", typeof(bool));
            // The group name is nullable, unlike the form name and the attachment type name, which
            // IsRequired lists as required.
            col = table.Columns.Add("AttachmentGroup_Name", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("AttachmentGroup_StrikeOut", typeof(bool));
            // This is the second DATE column. In the table it is held as DateTime and may be
            // DBNull, while GetPropertyType reports it as NeoDate.
            col = table.Columns.Add("AttachmentGroup_EffectiveDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
            col = table.Columns.Add("ListAttachmentType_Inactive", typeof(bool));
            // A non-nullable string. A row whose attachment type name is DBNull is rejected when
            // it is added to the table.
            col = table.Columns.Add("ListAttachmentType_Name", typeof(String));
            col = table.Columns.Add("AttachmentUid", typeof(Guid));
            // Both size columns are nullable Int32, and GetPropertyPrecision gives each a
            // precision of 10.
            col = table.Columns.Add("AttachmentContentSize", typeof(Int32));
            col.AllowDBNull = true;
            col = table.Columns.Add("UncompressedAttachmentContentSize", typeof(Int32));
            col.AllowDBNull = true;
            // Nullability and width are independent. The file name may be DBNull, yet
            // GetPropertyMaxSize still limits non-null values to 260 characters.
            col = table.Columns.Add("Attachment_FileName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Attachment_FileExtension", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Attachment_FileDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("Attachment_Name", typeof(String));
            col.AllowDBNull = true;
            // The two attachment flags are required bools. Only the approval flags further down
            // allow DBNull.
            col = table.Columns.Add("Attachment_Inactive", typeof(bool));
            col = table.Columns.Add("Attachment_StrikeOut", typeof(bool));
            // Nullable bools give these approval flags three states in the table: true, false, or
            // DBNull when no value is present.
            col = table.Columns.Add("MessageAA_Approved", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("MessageAA_Rejected", typeof(bool));
            col.AllowDBNull = true;
            // The last nullable column. After it the table has all 32 columns, which the key
            // assignment that follows relies on.
            col = table.Columns.Add("AttachmentApproval_ApprovedByUserPRMUid", typeof(Guid));
            col.AllowDBNull = true;
            // The primary key is set last, after every column exists; it uses the same single
            // column as pkcolumns.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelPracticeFormPatientUid"] };
        }

        /// <summary>
        /// Linear scan using ordinal, case-sensitive equality; a null or unknown name returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // For "AttachmentUid" the loop stops at the twenty-first entry and returns true. For
            // "personuid" it compares against all 32 entries and returns false because the case
            // differs.
            foreach (String c in columns)
                if (c == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Lists the columns the view always fills. The rest are nullable and match the columns
        /// given AllowDBNull = true in WriteBasicSchema, so a change to one list needs the same
        /// change in the other.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Fifteen of the 32 names return true. Any other string, including null or a
            // misspelled name, falls to default and is reported as not required rather than
            // rejected.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return true;
                case "PersonUid":
                    return true;
                case "RelPracticeFormPatient_EffectiveDate":
                    return true;
                case "PracticeFormUid":
                    return true;
                case "AttachmentGroupUid":
                    return true;
                case "ListPracticeForm_Inactive":
                    return true;
                case "ListPracticeForm_Name":
                    return true;
                case "AttachmentGroup_Inactive":
                    return true;
                case "AttachmentGroup_StrikeOut":
                    return true;
                case "AttachmentTypeUid":
                    return true;
                case "ListAttachmentType_Inactive":
                    return true;
                case "ListAttachmentType_Name":
                    return true;
                case "AttachmentUid":
                    return true;
                case "Attachment_Inactive":
                    return true;
                case "Attachment_StrikeOut":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            // The switch has only a default, so every name, known or not, is reported as visible.
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            // Every name returns false, which matches the empty largeProperties array behind
            // LargeProperties.
            switch (propName)
            {
                default:
                    return false;
            }
        }



        public override int GetPropertyMaxSize(string propName)
        {
            // Only the five VARCHAR columns return a positive width. An unknown or misspelled name
            // also reaches default and gets -1, so it reads as unlimited instead of failing.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return -1;
                case "PersonUid":
                    return -1;
                case "RelPracticeFormPatient_EffectiveDate":
                    return -1;
                case "RelPracticeFormPatient_ExpirationDate":
                    return -1;
                case "RelPracticeFormPatient_LastViewedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_LastDownloadedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_LastUploadedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_UploadedAttachmentGroupUid":
                    return -1;
                case "PracticeFormUid":
                    return -1;
                case "AttachmentGroupUid":
                    return -1;
                case "ListPracticeForm_Inactive":
                    return -1;
                case "ListPracticeForm_Name":
                    // Text limits follow the view's VARCHAR widths: form name 100, attachment type
                    // name 50, file name 260, file extension 50, attachment name 255. -1 means no
                    // limit is enforced, which includes the TEXT columns for notes and group name.
                    return 100;
                case "ListPracticeForm_Notes":
                    return -1;
                case "AttachmentGroup_Inactive":
                    return -1;
                case "AttachmentGroup_Name":
                    return -1;
                case "AttachmentGroup_StrikeOut":
                    return -1;
                case "AttachmentGroup_EffectiveDate":
                    return -1;
                case "AttachmentTypeUid":
                    return -1;
                case "ListAttachmentType_Inactive":
                    return -1;
                case "ListAttachmentType_Name":
                    return 50;
                case "AttachmentUid":
                    return -1;
                case "AttachmentContentSize":
                    return -1;
                case "UncompressedAttachmentContentSize":
                    return -1;
                case "Attachment_FileName":
                    // A file name of 261 characters exceeds this limit, while a file name of
                    // exactly 260 fits.
                    return 260;
                case "Attachment_FileExtension":
                    return 50;
                case "Attachment_FileDate":
                    return -1;
                case "Attachment_Name":
                    return 255;
                case "Attachment_Inactive":
                    return -1;
                case "Attachment_StrikeOut":
                    return -1;
                case "MessageAA_Approved":
                    return -1;
                case "MessageAA_Rejected":
                    return -1;
                case "AttachmentApproval_ApprovedByUserPRMUid":
                    return -1;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every column reports -1, so no property carries a decimal scale.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            // Known and unknown names take the same path to -1, so the result cannot be used to
            // check whether a name exists.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return -1;
                case "PersonUid":
                    return -1;
                case "RelPracticeFormPatient_EffectiveDate":
                    return -1;
                case "RelPracticeFormPatient_ExpirationDate":
                    return -1;
                case "RelPracticeFormPatient_LastViewedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_LastDownloadedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_LastUploadedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_UploadedAttachmentGroupUid":
                    return -1;
                case "PracticeFormUid":
                    return -1;
                case "AttachmentGroupUid":
                    return -1;
                case "ListPracticeForm_Inactive":
                    return -1;
                case "ListPracticeForm_Name":
                    return -1;
                case "ListPracticeForm_Notes":
                    return -1;
                case "AttachmentGroup_Inactive":
                    return -1;
                case "AttachmentGroup_Name":
                    return -1;
                case "AttachmentGroup_StrikeOut":
                    return -1;
                case "AttachmentGroup_EffectiveDate":
                    return -1;
                case "AttachmentTypeUid":
                    return -1;
                case "ListAttachmentType_Inactive":
                    return -1;
                case "ListAttachmentType_Name":
                    return -1;
                case "AttachmentUid":
                    return -1;
                case "AttachmentContentSize":
                    return -1;
                case "UncompressedAttachmentContentSize":
                    return -1;
                case "Attachment_FileName":
                    return -1;
                case "Attachment_FileExtension":
                    return -1;
                case "Attachment_FileDate":
                    return -1;
                case "Attachment_Name":
                    return -1;
                case "Attachment_Inactive":
                    return -1;
                case "Attachment_StrikeOut":
                    return -1;
                case "MessageAA_Approved":
                    return -1;
                case "MessageAA_Rejected":
                    return -1;
                case "AttachmentApproval_ApprovedByUserPRMUid":
                    return -1;
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            // Only AttachmentContentSize and UncompressedAttachmentContentSize return 10. Every
            // other name, including names that are not columns, reaches -1.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return -1;
                case "PersonUid":
                    return -1;
                case "RelPracticeFormPatient_EffectiveDate":
                    return -1;
                case "RelPracticeFormPatient_ExpirationDate":
                    return -1;
                case "RelPracticeFormPatient_LastViewedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_LastDownloadedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_LastUploadedByPortalDate":
                    return -1;
                case "RelPracticeFormPatient_UploadedAttachmentGroupUid":
                    return -1;
                case "PracticeFormUid":
                    return -1;
                case "AttachmentGroupUid":
                    return -1;
                case "ListPracticeForm_Inactive":
                    return -1;
                case "ListPracticeForm_Name":
                    return -1;
                case "ListPracticeForm_Notes":
                    return -1;
                case "AttachmentGroup_Inactive":
                    return -1;
                case "AttachmentGroup_Name":
                    return -1;
                case "AttachmentGroup_StrikeOut":
                    return -1;
                case "AttachmentGroup_EffectiveDate":
                    return -1;
                case "AttachmentTypeUid":
                    return -1;
                case "ListAttachmentType_Inactive":
                    return -1;
                case "ListAttachmentType_Name":
                    return -1;
                case "AttachmentUid":
                    return -1;
                case "AttachmentContentSize":
                    // The two content size columns are INTEGER with precision 10, enough digits
                    // for any Int32 value up to 2,147,483,647; all other columns report -1.
                    return 10;
                case "UncompressedAttachmentContentSize":
                    return 10;
                case "Attachment_FileName":
                    return -1;
                case "Attachment_FileExtension":
                    return -1;
                case "Attachment_FileDate":
                    return -1;
                case "Attachment_Name":
                    return -1;
                case "Attachment_Inactive":
                    return -1;
                case "Attachment_StrikeOut":
                    return -1;
                case "MessageAA_Approved":
                    return -1;
                case "MessageAA_Rejected":
                    return -1;
                case "AttachmentApproval_ApprovedByUserPRMUid":
                    return -1;
                default:
                    return -1;
            }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            // Every case and the default return DateTimeBehavior.None, so the answer is the same
            // for any name, DATE or DATETIME alike.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return DateTimeBehavior.None;
                case "PersonUid":
                    return DateTimeBehavior.None;
                case "RelPracticeFormPatient_EffectiveDate":
                    // Only the DATETIME columns take DateAndTime; the DATE columns and all
                    // non-date columns return NA.
                    return DateTimeBehavior.None;
                case "RelPracticeFormPatient_ExpirationDate":
                    return DateTimeBehavior.None;
                case "RelPracticeFormPatient_LastViewedByPortalDate":
                    return DateTimeBehavior.None;
                case "RelPracticeFormPatient_LastDownloadedByPortalDate":
                    return DateTimeBehavior.None;
                case "RelPracticeFormPatient_LastUploadedByPortalDate":
                    return DateTimeBehavior.None;
                case "RelPracticeFormPatient_UploadedAttachmentGroupUid":
                    return DateTimeBehavior.None;
                case "PracticeFormUid":
                    return DateTimeBehavior.None;
                case "AttachmentGroupUid":
                    return DateTimeBehavior.None;
                case "ListPracticeForm_Inactive":
                    return DateTimeBehavior.None;
                case "ListPracticeForm_Name":
                    return DateTimeBehavior.None;
                case "ListPracticeForm_Notes":
                    return DateTimeBehavior.None;
                case "AttachmentGroup_Inactive":
                    return DateTimeBehavior.None;
                case "AttachmentGroup_Name":
                    return DateTimeBehavior.None;
                case "AttachmentGroup_StrikeOut":
                    return DateTimeBehavior.None;
                case "AttachmentGroup_EffectiveDate":
                    return DateTimeBehavior.None;
                case "AttachmentTypeUid":
                    return DateTimeBehavior.None;
                case "ListAttachmentType_Inactive":
                    return DateTimeBehavior.None;
                case "ListAttachmentType_Name":
                    return DateTimeBehavior.None;
                case "AttachmentUid":
                    return DateTimeBehavior.None;
                case "AttachmentContentSize":
                    return DateTimeBehavior.None;
                case "UncompressedAttachmentContentSize":
                    return DateTimeBehavior.None;
                case "Attachment_FileName":
                    return DateTimeBehavior.None;
                case "Attachment_FileExtension":
                    return DateTimeBehavior.None;
                case "Attachment_FileDate":
                    return DateTimeBehavior.None;
                case "Attachment_Name":
                    return DateTimeBehavior.None;
                case "Attachment_Inactive":
                    return DateTimeBehavior.None;
                case "Attachment_StrikeOut":
                    return DateTimeBehavior.None;
                case "MessageAA_Approved":
                    return DateTimeBehavior.None;
                case "MessageAA_Rejected":
                    return DateTimeBehavior.None;
                case "AttachmentApproval_ApprovedByUserPRMUid":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        public override string GetPropertyTypeName(string propName)
        {
            // Each of the 32 columns maps to one of seven SQL type names. For example,
            // "Attachment_FileName" gives VARCHAR, and GetPropertyMaxSize pairs it with width 260.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                // The effective date is DATETIME and maps to DateTime, while the expiration date
                // in the next case is DATE and maps to NeoDate.
                case "RelPracticeFormPatient_EffectiveDate":
                    return "DATETIME";
                case "RelPracticeFormPatient_ExpirationDate":
                    // DATE columns carry no time part, so this one and
                    // AttachmentGroup_EffectiveDate map to NeoDate in GetPropertyType, while the
                    // DATETIME columns map to DateTime.
                    return "DATE";
                case "RelPracticeFormPatient_LastViewedByPortalDate":
                    return "DATETIME";
                case "RelPracticeFormPatient_LastDownloadedByPortalDate":
                    return "DATETIME";
                case "RelPracticeFormPatient_LastUploadedByPortalDate":
                    return "DATETIME";
                case "RelPracticeFormPatient_UploadedAttachmentGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "PracticeFormUid":
                    return "UNIQUEIDENTIFIER";
                case "AttachmentGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "ListPracticeForm_Inactive":
                    return "BIT";
                case "ListPracticeForm_Name":
                    return "VARCHAR";
                case "ListPracticeForm_Notes":
                    // TEXT columns report -1 in GetPropertyMaxSize, so no width is checked for the
                    // notes or the group name.
                    return "TEXT";
                case "AttachmentGroup_Inactive":
                    return "BIT";
                case "AttachmentGroup_Name":
                    return "TEXT";
                case "AttachmentGroup_StrikeOut":
                    return "BIT";
                case "AttachmentGroup_EffectiveDate":
                    return "DATE";
                case "AttachmentTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ListAttachmentType_Inactive":
                    return "BIT";
                case "ListAttachmentType_Name":
                    return "VARCHAR";
                case "AttachmentUid":
                    return "UNIQUEIDENTIFIER";
                case "AttachmentContentSize":
                    // Both size columns are INTEGER. They pair with Int32 in GetPropertyType and
                    // in the DataTable, and with precision 10.
                    return "INTEGER";
                case "UncompressedAttachmentContentSize":
                    return "INTEGER";
                case "Attachment_FileName":
                    return "VARCHAR";
                case "Attachment_FileExtension":
                    return "VARCHAR";
                case "Attachment_FileDate":
                    return "DATETIME";
                case "Attachment_Name":
                    return "VARCHAR";
                case "Attachment_Inactive":
                    return "BIT";
                case "Attachment_StrikeOut":
                    return "BIT";
                case "MessageAA_Approved":
                    return "BIT";
                case "MessageAA_Rejected":
                    return "BIT";
                case "AttachmentApproval_ApprovedByUserPRMUid":
                    return "UNIQUEIDENTIFIER";

                default:
                    // Unlike GetPropertyType, which falls back to the base class, an unknown name
                    // here throws, so every entry in columns needs a case in this switch.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            // The value types returned here are Guid, DateTime, Boolean and Int32, and they are
            // non-nullable even for optional columns. Optionality is reported only through
            // IsRequired and AllowDBNull.
            switch (propName)
            {
                case "RelPracticeFormPatientUid":
                    return typeof(System.Guid);
                case "PersonUid":
                    return typeof(System.Guid);
                case "RelPracticeFormPatient_EffectiveDate":
                    return typeof(System.DateTime);
                case "RelPracticeFormPatient_ExpirationDate":
                    // This column is stored as DATE (see GetPropertyTypeName) and surfaces as
                    // NeoDate, not DateTime, and its date-time behaviour is NA; keep these three
                    // in step when changing how the expiration date is handled.
                    return typeof(Neo.Core.NeoDate);
                case "RelPracticeFormPatient_LastViewedByPortalDate":
                    return typeof(System.DateTime);
                case "RelPracticeFormPatient_LastDownloadedByPortalDate":
                    return typeof(System.DateTime);
                case "RelPracticeFormPatient_LastUploadedByPortalDate":
                    return typeof(System.DateTime);
                case "RelPracticeFormPatient_UploadedAttachmentGroupUid":
                    return typeof(System.Guid);
                case "PracticeFormUid":
                    return typeof(System.Guid);
                case "AttachmentGroupUid":
                    return typeof(System.Guid);
                case "ListPracticeForm_Inactive":
                    return typeof(System.Boolean);
                case "ListPracticeForm_Name":
                    return typeof(System.String);
                case "ListPracticeForm_Notes":
                    return typeof(System.String);
                case "AttachmentGroup_Inactive":
                    return typeof(System.Boolean);
                case "AttachmentGroup_Name":
                    return typeof(System.String);
                case "AttachmentGroup_StrikeOut":
                    return typeof(System.Boolean);
                case "AttachmentGroup_EffectiveDate":
                    // Both DATE columns, this one and the expiration date, surface as NeoDate.
                    // Their DataTable columns are still DateTime.
                    return typeof(Neo.Core.NeoDate);
                case "AttachmentTypeUid":
                    return typeof(System.Guid);
                case "ListAttachmentType_Inactive":
                    return typeof(System.Boolean);
                case "ListAttachmentType_Name":
                    return typeof(System.String);
                case "AttachmentUid":
                    return typeof(System.Guid);
                case "AttachmentContentSize":
                    // Int32 matches the typeof(Int32) columns that WriteBasicSchema adds for both
                    // content sizes.
                    return typeof(System.Int32);
                case "UncompressedAttachmentContentSize":
                    return typeof(System.Int32);
                case "Attachment_FileName":
                    return typeof(System.String);
                case "Attachment_FileExtension":
                    return typeof(System.String);
                case "Attachment_FileDate":
                    return typeof(System.DateTime);
                case "Attachment_Name":
                    return typeof(System.String);
                case "Attachment_Inactive":
                    return typeof(System.Boolean);
                case "Attachment_StrikeOut":
                    return typeof(System.Boolean);
                case "MessageAA_Approved":
                    return typeof(System.Boolean);
                case "MessageAA_Rejected":
                    return typeof(System.Boolean);
                case "AttachmentApproval_ApprovedByUserPRMUid":
                    return typeof(System.Guid);

                default:
                    // Names outside the view's columns are left to the base map rather than
                    // rejected.
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Every name gets null, real columns included, because none of them is a relation.
            switch (propName)
            {
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Real columns hit the same throw as misspelled names, so a caller cannot use this
            // method to tell the two apart.
            switch (propName)
            {
                default:
                    // With no relations there is no XML root name for any property, so every name
                    // throws here.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The same 32 names as columns, in the same order. A name added to one array and not the
        /// other makes Attributes and Columns disagree.
        /// </summary>
        private static readonly string[] attributes = new string[] { "RelPracticeFormPatientUid", "PersonUid", "RelPracticeFormPatient_EffectiveDate", "RelPracticeFormPatient_ExpirationDate", "RelPracticeFormPatient_LastViewedByPortalDate", "RelPracticeFormPatient_LastDownloadedByPortalDate", "RelPracticeFormPatient_LastUploadedByPortalDate", "RelPracticeFormPatient_UploadedAttachmentGroupUid", "PracticeFormUid", "AttachmentGroupUid", "ListPracticeForm_Inactive", "ListPracticeForm_Name", "ListPracticeForm_Notes", "AttachmentGroup_Inactive", "AttachmentGroup_Name", "AttachmentGroup_StrikeOut", "AttachmentGroup_EffectiveDate", "AttachmentTypeUid", "ListAttachmentType_Inactive", "ListAttachmentType_Name", "AttachmentUid", "AttachmentContentSize", "UncompressedAttachmentContentSize", "Attachment_FileName", "Attachment_FileExtension", "Attachment_FileDate", "Attachment_Name", "Attachment_Inactive", "Attachment_StrikeOut", "MessageAA_Approved", "MessageAA_Rejected", "AttachmentApproval_ApprovedByUserPRMUid" };
        /// <summary>
        /// Empty, and returned by Relations. This keeps the relation list consistent with
        /// GetRelationInfos and GetPropertyRelationInfo.
        /// </summary>
        private static readonly String[] relations = new String[] {  };
        /// <summary>
        /// Empty, and returned by UniqueIndexes as a zero-length array, not null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };
        /// <summary>
        /// Empty, and returned by LargeProperties. It agrees with IsLargeProperty answering false
        /// for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// Shared by every instance and starts empty.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because ClassMapColumn is null and the view maps to the single ViewPracticeForm
        /// type.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion
    }
}
