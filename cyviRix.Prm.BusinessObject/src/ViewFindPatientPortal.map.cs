/*
 * Describes how the framework maps a read-only patient search view, keyed by the Guid column
 * PersonUid, onto entity objects, and answers per-property schema questions by name. The static
 * arrays give the column and attribute lists. WriteBasicSchema builds the matching DataTable, and
 * the switch-based lookups give nullability, sizes, SQL type names, CLR types and XML root names
 * for the same 47 names. Any column added or renamed has to be changed in the arrays, the
 * DataTable schema and every switch together, because nothing cross-checks them. Unknown names get
 * a default from most lookups, fall through to the base class in GetPropertyType, and throw in
 * GetPropertyTypeName and GetXmlPropertyRootName.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// The map has no relations, unique indexes, large properties or class-map subclasses. It
    /// reports itself as a view with no custom insert, update or delete commands, so its metadata
    /// describes only a flat row shape.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Generated code.")]
    [ExcludeFromCodeCoverage]
    public class ViewFindPatientPortalMap : EntityMap {

        /// <summary>
        /// Always returns a non-null typed list: a null input gives an empty EntityObjectList, and
        /// otherwise every item in the input is appended in its original order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {

            var result = new EntityObjectList<ViewFindPatientPortal>();
            if (list != null) {
                result.AddRange(list);
            }
            return result;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList name the same element and list types that CreateEntityList
        /// builds, so code that creates lists through either path gets the same concrete type.
        /// </summary>
        public override System.Type ObjectType { get { return typeof(ViewFindPatientPortal); } }

        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindPatientPortal>); } }

        public override string TableName { get { return "ViewFindPatientPortal"; } }

        /// <summary>
        /// A single key column, PersonUid. This is the same column WriteBasicSchema makes the
        /// DataTable primary key and that IsRequired reports as required.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Returns the static classMaps field, which is null, so callers get null here rather than
        /// an empty dictionary. ClassMapColumn is also null, so no column selects a subclass.
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps => classMaps;

        /// <summary>
        /// IsView is true and IsUDFView is false, so the framework treats this object as a plain
        /// database view rather than a table or a function-backed view.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// UniqueIndexes is an empty array, and GetUniqueIndexColumns below returns null for any
        /// index name, including names that do not exist.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Key column names, shared by every instance through PrimaryKeyColumns; the array itself
        /// is mutable, so writing into it would change the key for all users of this map.
        /// </summary>
        static private readonly string[] pkcolumns = new string[] { "PersonUid" };

        public override string[] GetUniqueIndexColumns(string uniqueIndex) {

            return null;
        }

        /// <summary>
        /// One static StringDictionary backs ExtendedProperties for every instance, so an entry
        /// added through any map object is seen by all of them.
        /// </summary>
        public override StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Builds a new, empty Hashtable on each call, which matches the empty relations array and
        /// the null that GetPropertyRelationInfo returns for every name.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            var result = new Hashtable(0);
            
            return result;
        }

        /// <summary>
        /// The 47 column names in view order; HasColumn searches this list, and attributes below
        /// holds the same names in the same order.
        /// </summary>
        static private readonly string[] columns = new string[] { "PersonUid", "ExternalID", "Inactive", "FirstName", "LastName", "FullName", "AkaName", "Birthdate", "Deathdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "MedicalRecordNumber", "Phone1", "PhoneNumber", "PhoneTypeName", "PhoneNumberScrubbed", "Address", "Address1", "Address2", "City", "State", "Zip", "Gender", "PhotoAttachmentUid", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "Phone4", "PhoneNumber4", "PhoneTypeName4", "Email1", "Email2", "PatientExternalID", "Notes", "PatientConditionUid", "PatientCondition", "PatientConditionColor", "ProviderUid", "Provider", "UserName", "ExpirationDate", "PatientWebAccess", "RequireNew" };
        static private readonly string[] attributes = new string[] { "PersonUid", "ExternalID", "Inactive", "FirstName", "LastName", "FullName", "AkaName", "Birthdate", "Deathdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "MedicalRecordNumber", "Phone1", "PhoneNumber", "PhoneTypeName", "PhoneNumberScrubbed", "Address", "Address1", "Address2", "City", "State", "Zip", "Gender", "PhotoAttachmentUid", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "Phone4", "PhoneNumber4", "PhoneTypeName4", "Email1", "Email2", "PatientExternalID", "Notes", "PatientConditionUid", "PatientCondition", "PatientConditionColor", "ProviderUid", "Provider", "UserName", "ExpirationDate", "PatientWebAccess", "RequireNew" };
        /// <summary>
        /// The empty arrays and dictionary are allocated once and handed out by the matching
        /// properties, so callers receive zero-length arrays rather than null.
        /// </summary>
        static private readonly string[] relations = new string[0];
        static private readonly string[] uniqueindexes = new string[0];
        static private readonly string[] largeProperties = new string[0];
        static private readonly StringDictionary extendedProperties = new StringDictionary();
        static private readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on every call; it pairs with PersonUid, the only
        /// key column, which is typed Guid in both the DataTable and GetPropertyType.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {

            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per name in the columns array, in the same order, then sets the
        /// primary key. AllowDBNull is set to true for every column except the five that IsRequired
        /// reports (PersonUid, Inactive, LastName, PatientWebAccess, RequireNew). The DataTable
        /// types are the raw storage types, so the date columns use DateTime and the XML columns
        /// Phone1 to Phone4 and Address use string, even though GetPropertyType reports NeoDate,
        /// Phone and Address for them.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {

            DataColumn col;

            // Marks PersonUid unique when the column is created; the primary-key assignment at the
            // end of this method also requires that, so the two settings agree.
            col = table.Columns.Add("PersonUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col = table.Columns.Add("FirstName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastName", typeof(string));
            col = table.Columns.Add("FullName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Birthdate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("Deathdate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaFirstName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaLastName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SocialSecurityNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("MedicalRecordNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneTypeName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumberScrubbed", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Address", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Address1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Address2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("City", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("State", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Zip", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Gender", typeof(string));
            col.AllowDBNull = true;
            // PhotoAttachmentUid, PatientConditionUid and ProviderUid are nullable Guid columns,
            // unlike the key PersonUid, which is never given AllowDBNull.
            col = table.Columns.Add("PhotoAttachmentUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneTypeName2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone3", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber3", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneTypeName3", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone4", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber4", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneTypeName4", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Email1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Email2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientConditionUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientCondition", typeof(string));
            col.AllowDBNull = true;
            // PatientConditionColor is stored as Int32, and GetPropertyPrecision reports a
            // precision of 10 for it, the only column with a precision.
            col = table.Columns.Add("PatientConditionColor", typeof(Int32));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Provider", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("UserName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            // The two trailing bit flags get no AllowDBNull line; together with Inactive they are
            // the three bool columns that IsRequired treats as required.
            col = table.Columns.Add("PatientWebAccess", typeof(bool));
            col = table.Columns.Add("RequireNew", typeof(bool));

            // This must run after every column is added, because Columns["PersonUid"] looks the
            // key up by name. In ADO.NET, assigning PrimaryKey also forces that column to be
            // unique and non-null.
            table.PrimaryKey = new DataColumn[] { 
                table.Columns["PersonUid"] };
        }

        /// <summary>
        /// Does a linear, case-sensitive, exact comparison against the 47 names in Columns. For
        /// example, "personuid" returns false, and a null propName matches no entry and also
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName) {

            foreach (string str in Columns) {
                if (str == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Exactly five names return true; every other name, known or not, returns false. For
        /// example, "FirstName" gives false while "LastName" gives true.
        /// </summary>
        public override bool IsRequired(string propName) {

            switch (propName) {
                case "PersonUid":
                    return true;
                case "Inactive":
                    return true;
                case "LastName":
                    return true;
                case "PatientWebAccess":
                    return true;
                case "RequireNew":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden; every name, including unknown ones, returns false.
        /// </summary>
        public override bool IsHidden(string propName) {

            switch (propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Always false, consistent with the empty largeProperties array, even for Notes, which
        /// GetPropertyTypeName reports as TEXT.
        /// </summary>
        public override bool IsLargeProperty(string propName) {

            switch (propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns a length only for VARCHAR columns. For example, "State" gives 3 and
        /// "PhoneNumberScrubbed" gives 8000. Guid, bit, date, integer, XML and TEXT columns such as
        /// "Address" or "Notes", and any unknown name, all give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {

            switch (propName) {
                case "ExternalID":
                    return 25;
                case "FirstName":
                    return 50;
                case "LastName":
                    return 50;
                case "FullName":
                    return 225;
                case "AkaName":
                    return 225;
                case "AkaFirstName":
                    return 50;
                case "AkaLastName":
                    return 50;
                case "SocialSecurityNumber":
                    return 11;
                case "MedicalRecordNumber":
                    return 25;
                case "PhoneNumber":
                    return 80;
                case "PhoneTypeName":
                    return 50;
                case "PhoneNumberScrubbed":
                    return 8000;
                case "Address1":
                    return 100;
                case "Address2":
                    return 100;
                case "City":
                    return 35;
                case "State":
                    return 3;
                case "Zip":
                    return 10;
                case "Gender":
                    return 50;
                case "PhoneNumber2":
                    return 80;
                case "PhoneTypeName2":
                    return 50;
                case "PhoneNumber3":
                    return 80;
                case "PhoneTypeName3":
                    return 50;
                case "PhoneNumber4":
                    return 80;
                case "PhoneTypeName4":
                    return 50;
                case "Email1":
                    return 100;
                case "Email2":
                    return 100;
                case "PatientExternalID":
                    return 25;
                case "PatientCondition":
                    return 50;
                case "Provider":
                    return 250;
                case "UserName":
                    return 50;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column has a scale, so -1 is returned for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {

            switch (propName) {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// "PatientConditionColor" gives 10; every other name, known or unknown, gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {

            switch (propName) {
                case "PatientConditionColor":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every property, including Birthdate, Deathdate and ExpirationDate, reports
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {

            switch (propName) {
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gives the SQL type name for each of the 47 columns. For example, "Phone1" gives "XML"
        /// and "Notes" gives "TEXT". Unlike most lookups here, an unknown name throws
        /// ApplicationException instead of returning a default, so callers must pass only names
        /// that HasColumn accepts.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {

            switch (propName) {
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "FirstName":
                    return "VARCHAR";
                case "LastName":
                    return "VARCHAR";
                case "FullName":
                    return "VARCHAR";
                case "AkaName":
                    return "VARCHAR";
                case "Birthdate":
                    return "DATE";
                case "Deathdate":
                    return "DATE";
                case "AkaFirstName":
                    return "VARCHAR";
                case "AkaLastName":
                    return "VARCHAR";
                case "SocialSecurityNumber":
                    return "VARCHAR";
                case "MedicalRecordNumber":
                    return "VARCHAR";
                case "Phone1":
                    return "XML";
                case "PhoneNumber":
                    return "VARCHAR";
                case "PhoneTypeName":
                    return "VARCHAR";
                case "PhoneNumberScrubbed":
                    return "VARCHAR";
                case "Address":
                    return "XML";
                case "Address1":
                    return "VARCHAR";
                case "Address2":
                    return "VARCHAR";
                case "City":
                    return "VARCHAR";
                case "State":
                    return "VARCHAR";
                case "Zip":
                    return "VARCHAR";
                case "Gender":
                    return "VARCHAR";
                case "PhotoAttachmentUid":
                    return "UNIQUEIDENTIFIER";
                case "Phone2":
                    return "XML";
                case "PhoneNumber2":
                    return "VARCHAR";
                case "PhoneTypeName2":
                    return "VARCHAR";
                case "Phone3":
                    return "XML";
                case "PhoneNumber3":
                    return "VARCHAR";
                case "PhoneTypeName3":
                    return "VARCHAR";
                case "Phone4":
                    return "XML";
                case "PhoneNumber4":
                    return "VARCHAR";
                case "PhoneTypeName4":
                    return "VARCHAR";
                case "Email1":
                    return "VARCHAR";
                case "Email2":
                    return "VARCHAR";
                case "PatientExternalID":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "PatientConditionUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientCondition":
                    return "VARCHAR";
                case "PatientConditionColor":
                    return "INTEGER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "Provider":
                    return "VARCHAR";
                case "UserName":
                    return "VARCHAR";
                case "ExpirationDate":
                    return "DATE";
                case "PatientWebAccess":
                    return "BIT";
                case "RequireNew":
                    return "BIT";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gives the CLR type that entity properties expose, which can differ from the DataTable
        /// type. For example, "Birthdate" gives NeoDate here but DateTime in WriteBasicSchema, and
        /// "Phone2" gives Phone here but string there. Names not listed are passed to the base
        /// implementation instead of throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {

            switch (propName) {
                case "PersonUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "FirstName":
                    return typeof(string);
                case "LastName":
                    return typeof(string);
                case "FullName":
                    return typeof(string);
                case "AkaName":
                    return typeof(string);
                case "Birthdate":
                    return typeof(Neo.Core.NeoDate);
                case "Deathdate":
                    return typeof(Neo.Core.NeoDate);
                case "AkaFirstName":
                    return typeof(string);
                case "AkaLastName":
                    return typeof(string);
                case "SocialSecurityNumber":
                    return typeof(string);
                case "MedicalRecordNumber":
                    return typeof(string);
                case "Phone1":
                    return typeof(Phone);
                case "PhoneNumber":
                    return typeof(string);
                case "PhoneTypeName":
                    return typeof(string);
                case "PhoneNumberScrubbed":
                    return typeof(string);
                case "Address":
                    return typeof(Address);
                case "Address1":
                    return typeof(string);
                case "Address2":
                    return typeof(string);
                case "City":
                    return typeof(string);
                case "State":
                    return typeof(string);
                case "Zip":
                    return typeof(string);
                case "Gender":
                    return typeof(string);
                case "PhotoAttachmentUid":
                    return typeof(System.Guid);
                case "Phone2":
                    return typeof(Phone);
                case "PhoneNumber2":
                    return typeof(string);
                case "PhoneTypeName2":
                    return typeof(string);
                case "Phone3":
                    return typeof(Phone);
                case "PhoneNumber3":
                    return typeof(string);
                case "PhoneTypeName3":
                    return typeof(string);
                case "Phone4":
                    return typeof(Phone);
                case "PhoneNumber4":
                    return typeof(string);
                case "PhoneTypeName4":
                    return typeof(string);
                case "Email1":
                    return typeof(string);
                case "Email2":
                    return typeof(string);
                case "PatientExternalID":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "PatientConditionUid":
                    return typeof(System.Guid);
                case "PatientCondition":
                    return typeof(string);
                case "PatientConditionColor":
                    return typeof(int);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "Provider":
                    return typeof(string);
                case "UserName":
                    return typeof(string);
                case "ExpirationDate":
                    return typeof(Neo.Core.NeoDate);
                case "PatientWebAccess":
                    return typeof(bool);
                case "RequireNew":
                    return typeof(bool);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property takes part in a relation, so null is returned for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {

            switch (propName) {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only the five XML columns have a root name: Phone1 to Phone4 share PhoneBase.RootName
        /// and Address uses AddressBase.RootName. Any other name throws ApplicationException, even
        /// a valid column such as "PhoneNumber", so call this only for properties whose
        /// GetPropertyTypeName is "XML".
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {

            switch (propName) {
                case "Phone1":
                    return PhoneBase.RootName;
                case "Address":
                    return AddressBase.RootName;
                case "Phone2":
                    return PhoneBase.RootName;
                case "Phone3":
                    return PhoneBase.RootName;
                case "Phone4":
                    return PhoneBase.RootName;
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

    }
}
