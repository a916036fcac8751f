/*
 * Describes the ViewFindProvider view to the Neo mapping layer: 35 columns of provider names,
 * clinic, specialty, address and phone parts, flags and direct e-mail, keyed by the Guid
 * PersonUid. The static arrays back the list-valued properties, and the per-name switches answer
 * type, size, precision and required lookups. WriteBasicSchema builds the DataTable for loaded
 * rows. GetRelationInfos and WriteRelations describe the same two links from PersonUid to
 * PatientCase, one as the framework's RelationInfo table and one as DataRelations in the DataSet.
 * Five columns hold XML that GetPropertyType reports as Address or Phone objects and
 * GetXmlPropertyRootName gives root elements for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity map for the ViewFindProvider view: one row per provider keyed by PersonUid, with
    /// name, clinic, specialty, address, phone and direct e-mail columns. The view is read-only, so
    /// the map describes the schema rather than how to write it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindProviderMap : EntityMap
    {
        /// <summary>
        /// One key column, so every key array for this view holds a single Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"PersonUid"};
        /// <summary>
        /// Schema, required-field and size lookups all go by these names, so a column added here
        /// also needs entries in WriteBasicSchema, GetPropertyType and GetPropertyTypeName.
        /// Otherwise GetPropertyTypeName throws for it.
        /// </summary>
        private static readonly string[] columns = new string[]{"PersonUid","ExternalID","Prefix","FirstName","MiddleName","LastName","Suffix","AkaFirstName","AkaLastName","FormattedInternalName","Inactive","ClinicCenterUid","ClinicCenter","UseTelemedicine","IsActiveUser","SpecialtyUid","Specialty","ConsultingProvider","Address1","Phone1","Phone2","Phone3","Phone4","Notes","Address1Ln1","Address1Ln2","City1","State1","Zip1","PhoneNumber1","PhoneTypeName1","PhoneNumberScrubbed1","IsDralanoDataExchangeProvider","DralanoDataExchangeProviderRegistrationUid","EmailDirect"};
        /// <summary>
        /// Kept identical to columns. Every column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = new string[]{"PersonUid","ExternalID","Prefix","FirstName","MiddleName","LastName","Suffix","AkaFirstName","AkaLastName","FormattedInternalName","Inactive","ClinicCenterUid","ClinicCenter","UseTelemedicine","IsActiveUser","SpecialtyUid","Specialty","ConsultingProvider","Address1","Phone1","Phone2","Phone3","Phone4","Notes","Address1Ln1","Address1Ln2","City1","State1","Zip1","PhoneNumber1","PhoneTypeName1","PhoneNumberScrubbed1","IsDralanoDataExchangeProvider","DralanoDataExchangeProviderRegistrationUid","EmailDirect"};
        /// <summary>
        /// Names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{"ViewProvider","ViewReferredByProvider"};
        /// <summary>
        /// Empty arrays rather than null, so callers that loop over them see no entries.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Static and never filled here, so every instance shares the same empty dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Null means there is no class-map inheritance, consistent with ClassMapColumn returning
        /// null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// Builds a typed list. A null source gives an empty list rather than null, so callers
        /// never need a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new list is made on each call, so changes to the result do not reach the source
            // sequence.
            EntityObjectList<ViewFindProvider> aList = new EntityObjectList<ViewFindProvider>();
            if( list != null)
            {
                aList.AddRange(list);
            }
            return aList;
        }
        
        /// <summary>
        /// The entity type made per row. ObjectTypeList must name a list of the same type, because
        /// CreateEntityList builds EntityObjectList of ViewFindProvider.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                    return typeof(ViewFindProvider);
            }
        }
        
        public override System.Type ObjectTypeList
        {
            get
            {
                    return typeof(EntityObjectList<ViewFindProvider>);
            }
        }

        /// <summary>
        /// WriteRelations looks the table up by the literal "ViewFindProvider", not through this
        /// property, so renaming the table means changing both places.
        /// </summary>
        public override string TableName
        {
            get 
            {
                return "ViewFindProvider";
            }
        }

        /// <summary>
        /// Returns the static array itself rather than a copy, so all callers share one array. The
        /// same holds for Columns, Attributes, Relations and LargeProperties below.
        /// </summary>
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
            get 
            {
                return largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get 
            {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Marks this map as a view, so rows are read from the view rather than maintained in a
        /// table.
        /// </summary>
        public override bool IsView
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// A plain view, not one backed by a user-defined function.
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This flag and the insert and delete flags below are all false, so the map declares no
        /// custom command text for any write.
        /// </summary>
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
                return "";
            }
        }

        /// <summary>
        /// No discriminator column picks a subclass per row.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the empty static array, which is why GetUniqueIndexColumns has nothing to look
        /// up.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get 
            {
                return uniqueindexes;            
            }
        }
        
        /// <summary>
        /// There are no unique indexes, so no index name has columns to return.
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
        /// Both relations link PersonUid to a PatientCase column: one to the case's provider and
        /// one to its referring provider. Rule.None means changes here never cascade to cases.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Sized for two entries. The keys added below must be the same strings as the
            // relations array.
            IDictionary rels = new Hashtable(2);
            // PersonUid on the view side pairs with ProviderUid on PatientCase, the same columns
            // WriteRelations links in the DataSet.
            rels.Add("ViewProvider", new RelationInfo(Factory, typeof(ViewFindProvider), typeof(PatientCase), "PersonUid", "ProviderUid", Rule.None, Rule.None));
            // Same parent column, different child column, so one provider row can be both the
            // provider and the referrer of the same case.
            rels.Add("ViewReferredByProvider", new RelationInfo(Factory, typeof(ViewFindProvider), typeof(PatientCase), "PersonUid", "ReferredByProviderUid", Rule.None, Rule.None));
            return rels;
        }

        /// <summary>
        /// Guid keys, matching the UNIQUEIDENTIFIER PersonUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Columns that never set AllowDBNull keep the DataColumn default, so the nullable flags
        /// here do not by themselves enforce IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // One variable reused for every column, so each AllowDBNull or Unique line applies to
            // the column added just before it.
            DataColumn col;
            // Unique plus the PrimaryKey set at the end keeps one row per PersonUid in a
            // DataTable. Loading a duplicate throws ConstraintException.
            col = table.Columns.Add("PersonUid", typeof(System.Guid));
            col.Unique = true;        
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Prefix", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("FirstName", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("MiddleName", typeof(string));
            col.AllowDBNull = true;        
            // LastName, like the BIT and INTEGER columns, does not set AllowDBNull. IsRequired
            // still lists it as required.
            col = table.Columns.Add("LastName", typeof(string));                
            col = table.Columns.Add("Suffix", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("AkaFirstName", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("AkaLastName", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("FormattedInternalName", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Inactive", typeof(bool));                
            // ClinicCenterUid and SpecialtyUid hold Guids beside the ClinicCenter and Specialty
            // text columns, and both ids may be null.
            col = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
            col.AllowDBNull = true;        
            col = table.Columns.Add("ClinicCenter", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("UseTelemedicine", typeof(bool));                
            // Declared as int rather than bool, with precision 10 in GetPropertyPrecision.
            col = table.Columns.Add("IsActiveUser", typeof(int));                
            col = table.Columns.Add("SpecialtyUid", typeof(System.Guid));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Specialty", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("ConsultingProvider", typeof(bool));                
            // Address1 and Phone1-4 hold XML text in the row and surface as Address and Phone
            // objects through GetPropertyType and GetXmlPropertyRootName.
            col = table.Columns.Add("Address1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Phone1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Phone2", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Phone3", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Phone4", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;        
            // Address1Ln1 through PhoneNumberScrubbed1 are separate VARCHAR columns. The map
            // handles them on their own, apart from the XML in Address1 and Phone1.
            col = table.Columns.Add("Address1Ln1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Address1Ln2", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("City1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("State1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Zip1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("PhoneNumber1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("PhoneTypeName1", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("PhoneNumberScrubbed1", typeof(string));
            col.AllowDBNull = true;        
            // Stored as int like IsActiveUser, with precision 10 and a required flag in
            // IsRequired.
            col = table.Columns.Add("IsDralanoDataExchangeProvider", typeof(int));                
            col = table.Columns.Add("DralanoDataExchangeProviderRegistrationUid", typeof(System.Guid));
            col.AllowDBNull = true;        
            col = table.Columns.Add("EmailDirect", typeof(string));
            col.AllowDBNull = true;        
            // Setting PrimaryKey also sets AllowDBNull to false on PersonUid, so a row without a
            // PersonUid is rejected.
            table.PrimaryKey = new DataColumn[]{table.Columns["PersonUid"]};
        }

        /// <summary>
        /// Each relation is added only if it is not already in the DataSet and PatientCase is
        /// loaded. This lets the method run again, or before PatientCase exists, without throwing.
        /// If PatientCase is added later, the method has to run again to create the links.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Every step goes through table.DataSet, so the table must already belong to a DataSet
            // when this runs.
            DataRelation rel;
            // Relation names follow the pattern parent table, an asterisk, then child table and
            // child column. The Relations lookup by that name is what makes a second call skip the
            // Add.
            if( table.DataSet.Relations["ViewFindProvider*PatientCase.ProviderUid"] == null  && table.DataSet.Tables.Contains("PatientCase"))
            {
                // DataRelations.Add also creates a foreign key constraint on the PatientCase
                // column, which is why ChildKeyConstraint can be set below. ADO.NET throws if the
                // parent and child column types differ.
                rel = table.DataSet.Relations.Add("ViewFindProvider*PatientCase.ProviderUid",
                    table.DataSet.Tables["ViewFindProvider"].Columns["PersonUid"],
                    table.DataSet.Tables["PatientCase"].Columns["ProviderUid"]);
                // Rule.None stops deleting or re-keying a provider row from touching PatientCase
                // rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }        
            // Checked separately from the first relation, so either one can be added on a call
            // where the other already exists.
            if( table.DataSet.Relations["ViewFindProvider*PatientCase.ReferredByProviderUid"] == null  && table.DataSet.Tables.Contains("PatientCase"))
            {
                rel = table.DataSet.Relations.Add("ViewFindProvider*PatientCase.ReferredByProviderUid",
                    table.DataSet.Tables["ViewFindProvider"].Columns["PersonUid"],
                    table.DataSet.Tables["PatientCase"].Columns["ReferredByProviderUid"]);
                // Same rules as the provider relation, so both links behave alike on delete and
                // update.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }        
        }




        /// <summary>
        /// Linear scan over about 35 names with case-sensitive comparison, so "personuid" is not
        /// found.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
            {
                if(col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches the non-null columns in WriteBasicSchema. Everything not listed here is
        /// optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Case-sensitive like HasColumn. Unknown or misspelled names report false rather than
            // throwing.
            switch (propName)
            {
                case "PersonUid": 
                    return true;
                case "LastName": 
                    return true;
                case "Inactive": 
                    return true;
                case "UseTelemedicine": 
                    return true;
                case "IsActiveUser": 
                    return true;
                case "ConsultingProvider": 
                    return true;
                case "IsDralanoDataExchangeProvider": 
                    return true;
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Only a default branch, so no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Always false, which matches the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Lengths are in characters for VARCHAR columns. -1 means no limit is declared, which
        /// covers the GUID, bit, int, XML and TEXT columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // For example a Zip1 of "12345-6789" uses all 10 characters, and State1 allows at most
            // 3. Unknown names also get -1 rather than an error.
            switch (propName)
            {
                case "ExternalID": 
                    return 25;
                case "Prefix": 
                    return 25;
                case "FirstName": 
                    return 50;
                case "MiddleName": 
                    return 50;
                case "LastName": 
                    return 50;
                case "Suffix": 
                    return 50;
                case "AkaFirstName": 
                    return 50;
                case "AkaLastName": 
                    return 50;
                case "FormattedInternalName": 
                    // The formatted name allows 250 characters, more than the 50 allowed for each
                    // name part.
                    return 250;
                case "ClinicCenter": 
                    return 50;
                case "Specialty": 
                    return 50;
                case "Address1Ln1": 
                    return 100;
                case "Address1Ln2": 
                    return 100;
                case "City1": 
                    return 35;
                case "State1": 
                    return 3;
                case "Zip1": 
                    return 10;
                case "PhoneNumber1": 
                    return 80;
                case "PhoneTypeName1": 
                    return 50;
                case "PhoneNumberScrubbed1": 
                    // 8000 is the largest size a non-max VARCHAR column can have in SQL Server.
                    return 8000;
                // EmailDirect allows 255 characters.
                case "EmailDirect": 
                    return 255;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// There are no decimal columns, so every name gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// Both are INTEGER columns. 10 is the number of digits in the largest Int32, 2147483647.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "IsActiveUser": 
                    return 10;
                case "IsDralanoDataExchangeProvider": 
                    return 10;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// No DateTime columns, so every name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: 
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, unlike GetPropertyType, which defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PersonUid": 
                    return "UNIQUEIDENTIFIER";
                case "ExternalID": 
                    return "VARCHAR";
                case "Prefix": 
                    return "VARCHAR";
                case "FirstName": 
                    return "VARCHAR";
                case "MiddleName": 
                    return "VARCHAR";
                case "LastName": 
                    return "VARCHAR";
                case "Suffix": 
                    return "VARCHAR";
                case "AkaFirstName": 
                    return "VARCHAR";
                case "AkaLastName": 
                    return "VARCHAR";
                case "FormattedInternalName": 
                    return "VARCHAR";
                case "Inactive": 
                    return "BIT";
                case "ClinicCenterUid": 
                    return "UNIQUEIDENTIFIER";
                case "ClinicCenter": 
                    return "VARCHAR";
                case "UseTelemedicine": 
                    return "BIT";
                case "IsActiveUser": 
                    return "INTEGER";
                case "SpecialtyUid": 
                    return "UNIQUEIDENTIFIER";
                case "Specialty": 
                    return "VARCHAR";
                case "ConsultingProvider": 
                    return "BIT";
                // Each XML entry here has a root name in GetXmlPropertyRootName. A new XML column
                // needs an entry there too, or that method throws for it.
                case "Address1": 
                    return "XML";
                case "Phone1": 
                    return "XML";
                case "Phone2": 
                    return "XML";
                case "Phone3": 
                    return "XML";
                case "Phone4": 
                    return "XML";
                case "Notes": 
                    return "TEXT";
                case "Address1Ln1": 
                    return "VARCHAR";
                case "Address1Ln2": 
                    return "VARCHAR";
                case "City1": 
                    return "VARCHAR";
                case "State1": 
                    return "VARCHAR";
                case "Zip1": 
                    return "VARCHAR";
                case "PhoneNumber1": 
                    return "VARCHAR";
                case "PhoneTypeName1": 
                    return "VARCHAR";
                case "PhoneNumberScrubbed1": 
                    return "VARCHAR";
                case "IsDralanoDataExchangeProvider": 
                    return "INTEGER";
                case "DralanoDataExchangeProviderRegistrationUid": 
                    return "UNIQUEIDENTIFIER";
                case "EmailDirect": 
                    return "VARCHAR";
                default: 
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Mostly the CLR type of the DataTable column. The XML columns are the exception: they
        /// report Address or Phone, while the DataTable stores them as strings.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PersonUid": 
                    return typeof(System.Guid);
                case "ExternalID": 
                    return typeof(string);
                case "Prefix": 
                    return typeof(string);
                case "FirstName": 
                    return typeof(string);
                case "MiddleName": 
                    return typeof(string);
                case "LastName": 
                    return typeof(string);
                case "Suffix": 
                    return typeof(string);
                case "AkaFirstName": 
                    return typeof(string);
                case "AkaLastName": 
                    return typeof(string);
                case "FormattedInternalName": 
                    return typeof(string);
                case "Inactive": 
                    return typeof(bool);
                case "ClinicCenterUid": 
                    return typeof(System.Guid);
                case "ClinicCenter": 
                    return typeof(string);
                case "UseTelemedicine": 
                    return typeof(bool);
                case "IsActiveUser": 
                    return typeof(int);
                case "SpecialtyUid": 
                    return typeof(System.Guid);
                case "Specialty": 
                    return typeof(string);
                case "ConsultingProvider": 
                    return typeof(bool);
                case "Address1": 
                    return typeof(Address);
                case "Phone1": 
                    return typeof(Phone);
                case "Phone2": 
                    return typeof(Phone);
                case "Phone3": 
                    return typeof(Phone);
                case "Phone4": 
                    return typeof(Phone);
                case "Notes": 
                    return typeof(string);
                case "Address1Ln1": 
                    return typeof(string);
                case "Address1Ln2": 
                    return typeof(string);
                case "City1": 
                    return typeof(string);
                case "State1": 
                    return typeof(string);
                case "Zip1": 
                    return typeof(string);
                case "PhoneNumber1": 
                    return typeof(string);
                case "PhoneTypeName1": 
                    return typeof(string);
                case "PhoneNumberScrubbed1": 
                    return typeof(string);
                case "IsDralanoDataExchangeProvider": 
                    return typeof(int);
                case "DralanoDataExchangeProviderRegistrationUid": 
                    return typeof(System.Guid);
                case "EmailDirect": 
                    return typeof(string);
                default: 
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Null for every property. The PatientCase links are reached only through Relations and
        /// GetRelationInfos, not per property.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: 
                    return null;
            }
        }

        /// <summary>
        /// Only the XML-typed columns have a root element. Asking about any other property throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // All four phone columns share PhoneBase.RootName, so the root name alone does not
            // tell them apart.
            switch (propName)
            {
                case "Address1":
                    return AddressBase.RootName;
                case "Phone1":
                    return PhoneBase.RootName;
                case "Phone2":
                    return PhoneBase.RootName;
                case "Phone3":
                    return PhoneBase.RootName;
                case "Phone4":
                    return PhoneBase.RootName;
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
