/*
 * Maps the "ViewFormTitlePatient" view to the ViewFormTitlePatient entity for the Neo framework:
 * which columns it has, which one is the key, and each column's type, size, precision and required
 * flag. Static arrays hold the same 43 column names in the same order. The per-name switch methods
 * answer metadata questions by matching those exact, case-sensitive strings. WriteBasicSchema
 * builds an equivalent DataTable layout by hand. Adding or renaming a column means changing the
 * arrays, WriteBasicSchema and every switch together, or lookups will disagree.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class ViewFormTitlePatientMap. There's nothing real to document for a Map, so we'll exclude it from code coverage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFormTitlePatientMap : EntityMap
    {

    /// <summary>
    /// Wraps the given entities in a typed EntityObjectList&lt;ViewFormTitlePatient&gt;. A null
    /// argument gives an empty list rather than null, so callers can iterate the result without a
    /// null check.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
    EntityObjectList<ViewFormTitlePatient> returnList = new EntityObjectList<ViewFormTitlePatient>();
    // Skipping AddRange on null is what lets a null input produce an empty list instead of an
    // exception.
    if (list != null)
    {
    returnList.AddRange(list);
    }
    return returnList;
    }

    /// <summary>
    /// The entity type that rows of this view are built into; ObjectTypeList is the matching list
    /// type that CreateEntityList returns.
    /// </summary>
    public override Type ObjectType
    {
    get
    {
    return typeof(ViewFormTitlePatient);
    }
    }

    public override Type ObjectTypeList
    {
    get
    {
    return typeof(EntityObjectList<ViewFormTitlePatient>);
    }
    }

    /// <summary>
    /// The name of the database object that rows are read from. IsView returns true, so this names
    /// a view, not a table.
    /// </summary>
    public override string TableName
    {
    get
    {
    return "ViewFormTitlePatient";
    }
    }

    /// <summary>
    /// A single-column key on PersonUid. It matches the PrimaryKey that WriteBasicSchema sets and
    /// the Guid type that GetPropertyType reports for that column.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {
            "PersonUid", 

            };

    /// <summary>
    /// Returns the shared static array itself, not a copy, so callers must treat it as read-only.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
    get
    {
    return pkcolumns;
    }
    }

    /// <summary>
    /// Every column of the view, 43 in all, in schema order. HasColumn searches this array. Note
    /// that "age" is lower-case, and matching is exact, so "Age" is not found.
    /// </summary>
    private static readonly string[] columns = new string[] {
            "PersonUid", 
            "ExternalID", 
            "MedicalRecordNumber", 
            "FirstName", 
            "MiddleName", 
            "LastName", 
            "Suffix", 
            "FullName", 
            "AkaFirstName", 
            "AkaLastName", 
            "AkaFullName", 
            "Address1", 
            "Address2", 
            "City", 
            "State", 
            "Zip", 
            "Email", 
            "Condition", 
            "Language", 
            "Gender", 
            "GenderIdentity", 
            "SexualOrientation", 
            "Race", 
            "Ethnicity", 
            "MaritalStatus", 
            "DominantHand", 
            "Birthdate", 
            "SocialSecurityNumber", 
            "DriverLicenseNumber", 
            "DriverLicenseState", 
            "ProviderFirstName", 
            "ProviderMiddleName", 
            "ProviderLastName", 
            "ProviderFullName", 
            "age", 
            "CopayPrimary", 
            "CopaySpecialist", 
            "CopayOther", 
            "PlanMemberID", 
            "PlanGroupID", 
            "InsuranceCarrier", 
            "InsurancePlan", 
            "VisitDate", 

            };

    /// <summary>
    /// Returns the shared array itself; writing into it would change the column list for every user
    /// of this map.
    /// </summary>
    public override string[] Columns
    {
    get
    {
    return columns;
    }
    }

    /// <summary>
    /// Property names of the entity. They are identical to the column names, so no renaming happens
    /// between view column and entity property.
    /// </summary>
    private static readonly string[] attributes = new string[] {
            "PersonUid", 
            "ExternalID", 
            "MedicalRecordNumber", 
            "FirstName", 
            "MiddleName", 
            "LastName", 
            "Suffix", 
            "FullName", 
            "AkaFirstName", 
            "AkaLastName", 
            "AkaFullName", 
            "Address1", 
            "Address2", 
            "City", 
            "State", 
            "Zip", 
            "Email", 
            "Condition", 
            "Language", 
            "Gender", 
            "GenderIdentity", 
            "SexualOrientation", 
            "Race", 
            "Ethnicity", 
            "MaritalStatus", 
            "DominantHand", 
            "Birthdate", 
            "SocialSecurityNumber", 
            "DriverLicenseNumber", 
            "DriverLicenseState", 
            "ProviderFirstName", 
            "ProviderMiddleName", 
            "ProviderLastName", 
            "ProviderFullName", 
            "age", 
            "CopayPrimary", 
            "CopaySpecialist", 
            "CopayOther", 
            "PlanMemberID", 
            "PlanGroupID", 
            "InsuranceCarrier", 
            "InsurancePlan", 
            "VisitDate", 

            };

    public override string[] Attributes
    {
    get
    {
    return attributes;
    }
    }

    /// <summary>
    /// Empty because this map defines no relations. GetRelationInfos returning an empty table and
    /// GetPropertyRelationInfo returning null agree with it.
    /// </summary>
    private static readonly string[] relations = new string[] {
            };

    public override string[] Relations
    {
    get
    {
    return relations;
    }
    }

    /// <summary>
    /// Empty, so UniqueIndexes reports none. Accordingly, GetUniqueIndexColumns returns null for
    /// every index name.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] {
            };


    /// <summary>
    /// Empty, in line with IsLargeProperty returning false for every name.
    /// </summary>
    private static readonly string[] largeProperties = new string[] {
            };

    /// <summary>
    /// One empty StringDictionary shared by all instances and handed out by ExtendedProperties.
    /// Because it is static, anything a caller adds is visible to every user of this map.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();

    public override string[] LargeProperties
    {
    get
    {
    return largeProperties;
    }
    }

    /// <summary>
    /// Null, not an empty dictionary. Together with ClassMapColumn returning null, this means no
    /// column selects a subclass, and callers must handle a null map.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    public override IDictionary<object, Type> ClassMaps
    {
    get
    {
    return classMaps;
    }
    }

    /// <summary>
    /// Marks the mapping as backed by a view. IsUDFView is false, so it is a plain view rather than
    /// one produced by a user-defined function.
    /// </summary>
    public override bool IsView
    {
    get
    {
    return true;
    }
    }

    public override bool IsUDFView
    {
    get
    {
    return false;
    }
    }

    /// <summary>
    /// All three custom-command flags (update, insert, delete) return false, so no custom command
    /// is supplied for any of those operations.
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
    /// Null because rows are never split across subclasses; this pairs with the null ClassMaps.
    /// </summary>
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
    /// Returns null for any index name, including unknown ones, since UniqueIndexes is empty.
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
    /// Get the RelationInfo for all relations
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
        // A fresh, empty Hashtable is built on each call, so callers may modify it without
        // affecting later calls.
        IDictionary returnInfo = new Hashtable(0);
        return returnInfo;
    }    

    public override IPkInitializer GetPkInitializer()
    {
        // A new initializer object is created on each call for the Guid key column PersonUid.
        return new NewGuidPkInitializer();
    }            

    /// <summary>
    /// When the framework does not know the field information, use this to write the schema
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
    // PersonUid is a Guid column marked unique. The final PrimaryKey assignment also makes it
    // non-nullable, which matches IsRequired returning true for it.
    DataColumn col = table.Columns.Add("PersonUid", typeof(System.Guid));
    col.Unique = true;
    col = table.Columns.Add("ExternalID", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("FirstName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("MiddleName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    // LastName is the only column after PersonUid that does not set AllowDBNull here; IsRequired
    // reports it as required.
    col = table.Columns.Add("LastName", typeof(System.String));
    col = table.Columns.Add("Suffix", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("FullName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("AkaFirstName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("AkaLastName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("AkaFullName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Address1", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Address2", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("City", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("State", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Zip", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Email", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Condition", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Language", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Gender", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("GenderIdentity", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("SexualOrientation", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Race", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("Ethnicity", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("MaritalStatus", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("DominantHand", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    // Birthdate is stored as text, not a date; GetPropertyTypeName (VARCHAR) and
    // GetPropertyMaxSize (30) agree with this.
    col = table.Columns.Add("Birthdate", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("SocialSecurityNumber", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("DriverLicenseNumber", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("DriverLicenseState", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("ProviderFirstName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("ProviderMiddleName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("ProviderLastName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("ProviderFullName", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    // age is Int32, and the copay columns below are Decimal. These are the only numeric columns,
    // and the only ones with a precision in GetPropertyPrecision.
    col = table.Columns.Add("age", typeof(System.Int32));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("CopayPrimary", typeof(System.Decimal));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("CopaySpecialist", typeof(System.Decimal));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("CopayOther", typeof(System.Decimal));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("PlanMemberID", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("PlanGroupID", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("InsuranceCarrier", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    col = table.Columns.Add("InsurancePlan", typeof(System.String));
    col.AllowDBNull = true;
                                                                    
    // VisitDate is the only date-typed column in this schema; GetPropertyTypeName reports it as
    // DATE.
    col = table.Columns.Add("VisitDate", typeof(System.DateTime));
    col.AllowDBNull = true;
                                                                    
    // Must come after all the Add calls, because it looks PersonUid up by name in the finished
    // column collection. Each Add above throws if the table already has a column of that name, so
    // the table passed in must not already contain these columns.
    table.PrimaryKey = new DataColumn[1] {table.Columns["PersonUid"]};
    }

    /// <summary>
    /// Tests for property existence
    /// </summary>
    public override bool HasColumn(string propName)
    {
    // A linear, case-sensitive scan over the 43 names. For example, "City" returns true, while
    // "city" and any name not listed return false.
    foreach (string s in columns)
    {
    if (s == propName) return true;
    }

    return false;
    }

    public override bool IsRequired(string propName)
    {
        // Only PersonUid and LastName are required; every other name, including unknown ones,
        // gives false.
        switch (propName)
        {
        case "PersonUid": 
            return true;
        case "LastName": 
            return true;
        default: 
            return false; 
        }

    }

    public override bool IsHidden(string propName)
    {

        // No column is hidden; the answer is false for any name.
        return false;
    
    }

    public override bool IsLargeProperty(string propName)
    {

        // No column is large, consistent with the empty largeProperties array.
        return false;
    
    }                
    
    public override int GetPropertyMaxSize(string propName)
    {
        // Returns the maximum length for text columns; for example, "State" gives 3 and
        // "SocialSecurityNumber" gives 11. Names not listed return -1, including PersonUid,
        // Condition (TEXT), age, the copay columns, VisitDate and unknown names.
        switch (propName)
        {
        case "ExternalID": return 25;
        case "MedicalRecordNumber": return 25;
        case "FirstName": return 50;
        case "MiddleName": return 50;
        case "LastName": return 50;
        case "Suffix": return 50;
        case "FullName": return 225;
        case "AkaFirstName": return 50;
        case "AkaLastName": return 50;
        case "AkaFullName": return 225;
        case "Address1": return 100;
        case "Address2": return 100;
        case "City": return 35;
        case "State": return 3;
        case "Zip": return 10;
        case "Email": return 100;
        case "Language": return 50;
        case "Gender": return 50;
        case "GenderIdentity": return 50;
        case "SexualOrientation": return 100;
        case "Race": return 50;
        case "Ethnicity": return 50;
        case "MaritalStatus": return 50;
        case "DominantHand": return 50;
        case "Birthdate": return 30;
        case "SocialSecurityNumber": return 11;
        case "DriverLicenseNumber": return 25;
        case "DriverLicenseState": return 3;
        case "ProviderFirstName": return 50;
        case "ProviderMiddleName": return 50;
        case "ProviderLastName": return 50;
        case "ProviderFullName": return 225;
        case "PlanMemberID": return 50;
        case "PlanGroupID": return 50;
        case "InsuranceCarrier": return 100;
        case "InsurancePlan": return 100;
        default: return -1;
        }
    
    }
    
    public override int GetPropertyScale(string propName)
    {
        // No column has a scale; the result is -1 for every name.
        return -1;

    }
            
    public override int GetPropertyPrecision(string propName)
    {
    // Only the numeric columns have a precision: "age" gives 10 and each copay gives 19. Every
    // other name gives -1.
    switch (propName)
    {
        case "age": return 10;
        case "CopayPrimary": return 19;
        case "CopaySpecialist": return 19;
        case "CopayOther": return 19;
        default: return -1;
    }

    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        // The switch has only a default, so every name, including VisitDate, gets
        // DateTimeBehavior.None.
        switch (propName)
        {
        default: return DateTimeBehavior.None;
        }
    }
            
    public override string GetPropertyTypeName(string propName)
    {

    // Returns the database type name for each column. Unlike GetPropertyMaxSize, which falls back
    // to -1, an unknown name throws here.
    switch (propName)
    {
    case "PersonUid": return "UNIQUEIDENTIFIER";
    case "ExternalID": return "VARCHAR";
    case "MedicalRecordNumber": return "VARCHAR";
    case "FirstName": return "VARCHAR";
    case "MiddleName": return "VARCHAR";
    case "LastName": return "VARCHAR";
    case "Suffix": return "VARCHAR";
    case "FullName": return "VARCHAR";
    case "AkaFirstName": return "VARCHAR";
    case "AkaLastName": return "VARCHAR";
    case "AkaFullName": return "VARCHAR";
    case "Address1": return "VARCHAR";
    case "Address2": return "VARCHAR";
    case "City": return "VARCHAR";
    case "State": return "VARCHAR";
    case "Zip": return "VARCHAR";
    case "Email": return "VARCHAR";
    // Condition is the only TEXT column, which is why GetPropertyMaxSize has no length for it.
    case "Condition": return "TEXT";
    case "Language": return "VARCHAR";
    case "Gender": return "VARCHAR";
    case "GenderIdentity": return "VARCHAR";
    case "SexualOrientation": return "VARCHAR";
    case "Race": return "VARCHAR";
    case "Ethnicity": return "VARCHAR";
    case "MaritalStatus": return "VARCHAR";
    case "DominantHand": return "VARCHAR";
    case "Birthdate": return "VARCHAR";
    case "SocialSecurityNumber": return "VARCHAR";
    case "DriverLicenseNumber": return "VARCHAR";
    case "DriverLicenseState": return "VARCHAR";
    case "ProviderFirstName": return "VARCHAR";
    case "ProviderMiddleName": return "VARCHAR";
    case "ProviderLastName": return "VARCHAR";
    case "ProviderFullName": return "VARCHAR";
    case "age": return "INTEGER";
    case "CopayPrimary": return "MONEY";
    case "CopaySpecialist": return "MONEY";
    case "CopayOther": return "MONEY";
    case "PlanMemberID": return "VARCHAR";
    case "PlanGroupID": return "VARCHAR";
    case "InsuranceCarrier": return "VARCHAR";
    case "InsurancePlan": return "VARCHAR";
    case "VisitDate": return "DATE";
    // Any name not in the list throws; for example, "Age" produces "Unable to find property Age",
    // because matching is case-sensitive.
    default: throw new System.ApplicationException("Unable to find property " + propName);
    }
    } 

    public override Type GetPropertyType(string propName)
    {
    // Returns the .NET type of each property. Most match the column types WriteBasicSchema gives,
    // with VisitDate reported as Neo.Core.NeoDate.
    switch (propName)
    {
    case "PersonUid": return typeof(System.Guid);
    case "ExternalID": return typeof(System.String);
    case "MedicalRecordNumber": return typeof(System.String);
    case "FirstName": return typeof(System.String);
    case "MiddleName": return typeof(System.String);
    case "LastName": return typeof(System.String);
    case "Suffix": return typeof(System.String);
    case "FullName": return typeof(System.String);
    case "AkaFirstName": return typeof(System.String);
    case "AkaLastName": return typeof(System.String);
    case "AkaFullName": return typeof(System.String);
    case "Address1": return typeof(System.String);
    case "Address2": return typeof(System.String);
    case "City": return typeof(System.String);
    case "State": return typeof(System.String);
    case "Zip": return typeof(System.String);
    case "Email": return typeof(System.String);
    case "Condition": return typeof(System.String);
    case "Language": return typeof(System.String);
    case "Gender": return typeof(System.String);
    case "GenderIdentity": return typeof(System.String);
    case "SexualOrientation": return typeof(System.String);
    case "Race": return typeof(System.String);
    case "Ethnicity": return typeof(System.String);
    case "MaritalStatus": return typeof(System.String);
    case "DominantHand": return typeof(System.String);
    case "Birthdate": return typeof(System.String);
    case "SocialSecurityNumber": return typeof(System.String);
    case "DriverLicenseNumber": return typeof(System.String);
    case "DriverLicenseState": return typeof(System.String);
    case "ProviderFirstName": return typeof(System.String);
    case "ProviderMiddleName": return typeof(System.String);
    case "ProviderLastName": return typeof(System.String);
    case "ProviderFullName": return typeof(System.String);
    case "age": return typeof(System.Int32);
    case "CopayPrimary": return typeof(System.Decimal);
    case "CopaySpecialist": return typeof(System.Decimal);
    case "CopayOther": return typeof(System.Decimal);
    case "PlanMemberID": return typeof(System.String);
    case "PlanGroupID": return typeof(System.String);
    case "InsuranceCarrier": return typeof(System.String);
    case "InsurancePlan": return typeof(System.String);
    case "VisitDate": return typeof(Neo.Core.NeoDate);
    default:
    {
    // Names outside this map are passed to the base EntityMap instead of throwing, unlike
    // GetPropertyTypeName.
    return base.GetPropertyType(propName);
    }
    }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
    // No property is a relation, so the result is null for every name.
    return null;
      }

    public override string GetXmlPropertyRootName(string propName)
    {
        switch (propName)
        {
            // The switch has only a default, so every name, including valid columns, throws
            // ApplicationException with the property name in its message.
            default: throw new System.ApplicationException("Unable to find property " + propName);
        }
    
        }

    }

}
