/*
 * Describes to the Neo persistence layer the database view ViewQuestionnaireDetail: its column
 * names, .NET and SQL types, string lengths, integer precision, required flags and single primary
 * key "PK", and builds a matching in-memory DataTable schema. Each lookup method switches on a
 * property name, so the name lists in the static arrays, WriteBasicSchema, GetPropertyTypeName and
 * GetPropertyType must stay in step when a column is added or renamed. The view is flagged as a
 * plain view with no custom insert, update or delete commands, no relations, no unique indexes, no
 * class maps and no large properties. Static state shared by every instance of the map consists of
 * the name arrays and one ExtendedProperties dictionary.
 */
namespace cyviRix.Prm.BusinessObject
{
///<summary>
/// There is no documentation for ViewQuestionnaireDetail in the schema.
///</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewQuestionnaireDetailMap : Neo.Framework.EntityMap 
{
    /// <summary>
    /// Wraps the given entities in a new list typed for ViewQuestionnaireDetail; a null argument is
    /// allowed and yields an empty list rather than an exception.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
    {
        // A fresh list is built on every call, so callers never share one list through this
        // method.
        Neo.Framework.EntityObjectList<ViewQuestionnaireDetail> thisList = new Neo.Framework.EntityObjectList<ViewQuestionnaireDetail>();
        // Only the null case is guarded; an empty sequence simply adds nothing and also returns an
        // empty list.
        if (list != null)
            thisList.AddRange(list);

        // The return type is the untyped interface, but the object is always the
        // EntityObjectList<ViewQuestionnaireDetail> named by ObjectTypeList.
        return thisList;
    }

    /// <summary>
    /// The entity class that rows of this view are materialised as; ObjectTypeList below must name
    /// the list type that CreateEntityList actually builds.
    /// </summary>
    public override System.Type ObjectType 
    {
        get { return typeof(ViewQuestionnaireDetail); }
    }

    /// <summary>
    /// Kept consistent with CreateEntityList, which constructs exactly this generic list type.
    /// </summary>
    public override System.Type ObjectTypeList 
    {
        get { return typeof(Neo.Framework.EntityObjectList<ViewQuestionnaireDetail>); }
    }

    /// <summary>
    /// The view name exactly as it is used in the database.
    /// </summary>
    public override string TableName 
    {
        get { return "ViewQuestionnaireDetail"; }
    }

    /// <summary>
    /// The key consists of the single column "PK", which also appears first in columns and
    /// attributes and is made the DataTable primary key in WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = 
    {
        "PK", 
    };

    /// <summary>
    /// Returns the static array itself, not a copy, so every caller sees the same instance and a
    /// write into it would affect all users of the map.
    /// </summary>
    public override string[] PrimaryKeyColumns 
    {
        get { return pkcolumns; }
    }

    /// <summary>
    /// Database column names in schema order; HasColumn searches this array, and WriteBasicSchema
    /// adds the same names in the same order.
    /// </summary>
    private static readonly string[] columns = 
    {
        "PK", 
        "PatientUid", 
        "PatientLastName", 
        "PatientFirstName", 
        "RelSurveyPatientUid", 
        "SurveyName", 
        "SurveyUid", 
        "IsSurveyInActive", 
        "RelSurveySurveySectionUid", 
        "SectionDisplayOrder", 
        "SectionOptional", 
        "IsDependentSection", 
        "SurveySectionUid", 
        "SectionName", 
        "IsSectionInActive", 
        "SectionContainsPatientHxQuestion", 
        "SectionHistoryGroupUid", 
        "SectionProblemHxSubFindTableUid", 
        "SectionFamilyHxProblemSubFindTableUid", 
        "SectionFamilyHxRelationshipSubFindTableUid", 
        "SectionAdultVaccineAdminSubFindTableUid", 
        "SectionPediatricVaccineAdminSubFindTableUid", 
        "RelSurveySectionSurveyQuestionUid", 
        "QuestionDisplayOrder", 
        "QuestionOptional", 
        "QuestionRequireAnswer", 
        "SurveyQuestionUid", 
        "SurveyQuestionName", 
        "SurveyQuestionLabel", 
        "TargetType", 
        "QuestionUid", 
        "HistoryGroupUid", 
        "DiseaseUid", 
        "RosName", 
        "RelRosSystemSymptomUid", 
        "SurveyAnswerGroupUid", 
        "SurveyControlTypeUid", 
        "SurveyControlTypeName", 
        "IsSurveyAnswerGroupInactive", 
        "SurveyAnswerGroupName", 
        "SurveyAnswerGroupTargetType", 
        "RelSurveyAnswerGroupSurveyAnswerUid", 
        "SurveyAnswerUid", 
        "SelectedAnswer", 
        "SurveyResponseUid", 
        "SurveyResponseAnswerText", 
        "SurveyResponseRecordDateTime", 
        "SurveyResponseExplanation", 
        "RequireSurveySectionUid", 
        "NextSurveyQuestionUid", 
        "SurveyAnswerGroupSurveyAnswerDisplayOrder", 
        "RequireExplanation", 
        "RelSurveyAnswerGroupSurveyQuestionUid", 
        "SurveyQuestionUidToTrigger", 
        "SurveyAnswerName", 
        "AnswerUid", 
        "ProblemStatusUid", 
        "MedicationUid", 
        "DrugName", 
        "SurveyAnswerLabel", 
        "SurveyAnswerTargetType", 
        "PredeterminedTargetType", 
        "PredeterminedQuestionUid", 
        "PredeterminedDiseaseUid", 
        "PredeterminedRelRosSystemSymptomUid", 
        "RosDenyFlag", 
        "SurveyResponseImmunizationHistoryUid", 
        "SurveyResponseDiseaseHistoryUid", 
        "SurveyResponseFamilyHistoryUid", 
    };

    /// <summary>
    /// Like the other array getters, hands out the shared static array without copying it.
    /// </summary>
    public override string[] Columns 
    {
        get { return columns; }
    }

    /// <summary>
    /// Entity property names; they are the same strings in the same order as columns, so each
    /// property maps to the column of the same name.
    /// </summary>
    private static readonly string[] attributes = 
    {
        "PK", 
        "PatientUid", 
        "PatientLastName", 
        "PatientFirstName", 
        "RelSurveyPatientUid", 
        "SurveyName", 
        "SurveyUid", 
        "IsSurveyInActive", 
        "RelSurveySurveySectionUid", 
        "SectionDisplayOrder", 
        "SectionOptional", 
        "IsDependentSection", 
        "SurveySectionUid", 
        "SectionName", 
        "IsSectionInActive", 
        "SectionContainsPatientHxQuestion", 
        "SectionHistoryGroupUid", 
        "SectionProblemHxSubFindTableUid", 
        "SectionFamilyHxProblemSubFindTableUid", 
        "SectionFamilyHxRelationshipSubFindTableUid", 
        "SectionAdultVaccineAdminSubFindTableUid", 
        "SectionPediatricVaccineAdminSubFindTableUid", 
        "RelSurveySectionSurveyQuestionUid", 
        "QuestionDisplayOrder", 
        "QuestionOptional", 
        "QuestionRequireAnswer", 
        "SurveyQuestionUid", 
        "SurveyQuestionName", 
        "SurveyQuestionLabel", 
        "TargetType", 
        "QuestionUid", 
        "HistoryGroupUid", 
        "DiseaseUid", 
        "RosName", 
        "RelRosSystemSymptomUid", 
        "SurveyAnswerGroupUid", 
        "SurveyControlTypeUid", 
        "SurveyControlTypeName", 
        "IsSurveyAnswerGroupInactive", 
        "SurveyAnswerGroupName", 
        "SurveyAnswerGroupTargetType", 
        "RelSurveyAnswerGroupSurveyAnswerUid", 
        "SurveyAnswerUid", 
        "SelectedAnswer", 
        "SurveyResponseUid", 
        "SurveyResponseAnswerText", 
        "SurveyResponseRecordDateTime", 
        "SurveyResponseExplanation", 
        "RequireSurveySectionUid", 
        "NextSurveyQuestionUid", 
        "SurveyAnswerGroupSurveyAnswerDisplayOrder", 
        "RequireExplanation", 
        "RelSurveyAnswerGroupSurveyQuestionUid", 
        "SurveyQuestionUidToTrigger", 
        "SurveyAnswerName", 
        "AnswerUid", 
        "ProblemStatusUid", 
        "MedicationUid", 
        "DrugName", 
        "SurveyAnswerLabel", 
        "SurveyAnswerTargetType", 
        "PredeterminedTargetType", 
        "PredeterminedQuestionUid", 
        "PredeterminedDiseaseUid", 
        "PredeterminedRelRosSystemSymptomUid", 
        "RosDenyFlag", 
        "SurveyResponseImmunizationHistoryUid", 
        "SurveyResponseDiseaseHistoryUid", 
        "SurveyResponseFamilyHistoryUid", 
    };

    /// <summary>
    /// Shares the static attributes array with every caller.
    /// </summary>
    public override string[] Attributes 
    {
        get { return attributes; }
    }

    /// <summary>
    /// Empty because the view has no relations; this agrees with GetRelationInfos returning an
    /// empty table and GetPropertyRelationInfo returning null.
    /// </summary>
    private static readonly string[] relations = 
    {
    };

    public override string[] Relations 
    {
        get { return relations; }
    }

    /// <summary>
    /// No unique indexes are declared, matching GetUniqueIndexColumns, which returns null for any
    /// index name.
    /// </summary>
    private static readonly string[] uniqueindexes = 
    {
    };

    public override string[] UniqueIndexes 
    {
        get { return uniqueindexes; }
    }

    /// <summary>
    /// Empty, consistent with IsLargeProperty returning false for every name, although two columns
    /// are typed TEXT.
    /// </summary>
    private static readonly string[] largeProperties = 
    {
    };

    public override string[] LargeProperties 
    {
        get { return largeProperties; }
    }

    /// <summary>
    /// Builds a new empty Hashtable on each call with initial capacity zero, since the view has no
    /// relations to describe.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
        return relationInfos;
    }

    /// <summary>
    /// No property has an XML root name here; every call, for any name including a valid column,
    /// throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
        // The message carries the requested name, which helps trace which caller asked.
        throw new System.ApplicationException("Unable to find property " + propName);
    }

    // no class maps for this 
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

    /// <summary>
    /// Null rather than an empty dictionary, so callers must check for null before enumerating.
    /// </summary>
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps 
    {
        get { return classMaps; }
    }

    /// <summary>
    /// Marks the mapped table as a database view rather than a base table.
    /// </summary>
    public override bool IsView 
    {
        get { return true; }
    }
    
    /// <summary>
    /// Not a user-defined-function view.
    /// </summary>
    public override bool IsUDFView 
    {
        get { return false; }
    }
    
    /// <summary>
    /// False for update, insert and delete alike, so no custom command is supplied for any of them.
    /// </summary>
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
    
    public override string DatabaseSuffix 
    {
        get { return "";    }
    }
    
    /// <summary>
    /// Null, matching the null ClassMaps: no column selects a subclass for a row.
    /// </summary>
    public override string ClassMapColumn 
    {
        get { return null; }
    }

    /// <summary>
    /// Returns null for every argument, including names that are not indexes, since uniqueindexes
    /// is empty.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
        return null;
    }

    /// <summary>
    /// One StringDictionary is created once and shared by every instance of this map; entries added
    /// through ExtendedProperties by any caller are visible to all.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties 
        = new System.Collections.Specialized.StringDictionary();

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
        get { return extendedProperties; }
    }

    /// <summary>
    /// Supplies a new NewGuidPkInitializer on each call; the PK column it serves is typed Guid in
    /// both WriteBasicSchema and GetPropertyType.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
        return new Neo.Framework.NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds one DataColumn per entry of columns, in the same order and with CLR types matching
    /// GetPropertyType. The variable c is reassigned on each Add, so an AllowDBNull line always
    /// applies to the column added just before it.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
        // PK is marked unique before it becomes the primary key at the end of this method.
        System.Data.DataColumn c =      table.Columns.Add("PK", typeof(System.Guid));
        c.Unique = true;
        c.AllowDBNull = true;
        // PatientUid, PatientLastName and the other required names reached from here get no
        // AllowDBNull line; whether a value must be present is reported separately by IsRequired.
        c =      table.Columns.Add("PatientUid", typeof(System.Guid));
        c =      table.Columns.Add("PatientLastName", typeof(string));
        c =      table.Columns.Add("PatientFirstName", typeof(string));
        // This applies to PatientFirstName, the column added on the line above, not to
        // PatientLastName; PatientFirstName is also absent from IsRequired, so it is optional.
        c.AllowDBNull = true;
        c =      table.Columns.Add("RelSurveyPatientUid", typeof(System.Guid));
        c =      table.Columns.Add("SurveyName", typeof(string));
        c =      table.Columns.Add("SurveyUid", typeof(System.Guid));
        c =      table.Columns.Add("IsSurveyInActive", typeof(bool));
        c =      table.Columns.Add("RelSurveySurveySectionUid", typeof(System.Guid));
        c =      table.Columns.Add("SectionDisplayOrder", typeof(int));
        c =      table.Columns.Add("SectionOptional", typeof(bool));
        c =      table.Columns.Add("IsDependentSection", typeof(bool));
        c =      table.Columns.Add("SurveySectionUid", typeof(System.Guid));
        c =      table.Columns.Add("SectionName", typeof(string));
        c =      table.Columns.Add("IsSectionInActive", typeof(bool));
        c =      table.Columns.Add("SectionContainsPatientHxQuestion", typeof(bool));
        // From SectionHistoryGroupUid onward almost every column is explicitly allowed to be null,
        // matching the names that IsRequired reports as not required.
        c =      table.Columns.Add("SectionHistoryGroupUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SectionProblemHxSubFindTableUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SectionFamilyHxProblemSubFindTableUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SectionFamilyHxRelationshipSubFindTableUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SectionAdultVaccineAdminSubFindTableUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SectionPediatricVaccineAdminSubFindTableUid", typeof(System.Guid));
        c.AllowDBNull = true;
        // The question-level columns that follow are nullable, as the view may return a survey
        // section row that has no question attached.
        c =      table.Columns.Add("RelSurveySectionSurveyQuestionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("QuestionDisplayOrder", typeof(int));
        c.AllowDBNull = true;
        c =      table.Columns.Add("QuestionOptional", typeof(bool));
        c.AllowDBNull = true;
        c =      table.Columns.Add("QuestionRequireAnswer", typeof(bool));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyQuestionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyQuestionName", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyQuestionLabel", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("TargetType", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("QuestionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("DiseaseUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RosName", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RelRosSystemSymptomUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerGroupUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyControlTypeUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyControlTypeName", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("IsSurveyAnswerGroupInactive", typeof(bool));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerGroupName", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerGroupTargetType", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RelSurveyAnswerGroupSurveyAnswerUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerUid", typeof(System.Guid));
        c.AllowDBNull = true;
        // SelectedAnswer, typed int, gets no AllowDBNull line, and it is the one column after the
        // section block that IsRequired reports as required.
        c =      table.Columns.Add("SelectedAnswer", typeof(int));
        c =      table.Columns.Add("SurveyResponseUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyResponseAnswerText", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyResponseRecordDateTime", typeof(System.DateTime));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyResponseExplanation", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RequireSurveySectionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("NextSurveyQuestionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerGroupSurveyAnswerDisplayOrder", typeof(int));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RequireExplanation", typeof(bool));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RelSurveyAnswerGroupSurveyQuestionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyQuestionUidToTrigger", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerName", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("AnswerUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("ProblemStatusUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("MedicationUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("DrugName", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerLabel", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyAnswerTargetType", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("PredeterminedTargetType", typeof(string));
        c.AllowDBNull = true;
        c =      table.Columns.Add("PredeterminedQuestionUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("PredeterminedDiseaseUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("PredeterminedRelRosSystemSymptomUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("RosDenyFlag", typeof(bool));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyResponseImmunizationHistoryUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyResponseDiseaseHistoryUid", typeof(System.Guid));
        c.AllowDBNull = true;
        c =      table.Columns.Add("SurveyResponseFamilyHistoryUid", typeof(System.Guid));
        c.AllowDBNull = true;
        
        // Setting the primary key must come after PK has been added; ADO.NET sets AllowDBNull to
        // false on primary key columns when PrimaryKey is assigned.
        table.PrimaryKey = new System.Data.DataColumn[1] { table.Columns["PK"] };
        // Reapplies AllowDBNull = true after the PrimaryKey assignment above, since that
        // assignment sets it false.
        table.Columns["PK"].AllowDBNull = true;
    }

    /// <summary>
    /// Tests whether a name is one of the view's columns by a linear scan of the columns array.
    /// </summary>
    public override bool HasColumn(string propName)
    {
        // A linear scan over the array; the result is true only on an exact, case-sensitive match,
        // so "pk" returns false while "PK" returns true.
        foreach (string s in columns)
        {
            // No entry in columns is null, so a null propName never matches and the method returns
            // false for it.
            if (s == propName)
                return true;
        }
        
        // Reached for any name not in columns, including attribute-only names if the two arrays
        // ever diverged.
        return false;
    }

    /// <summary>
    /// Reports which properties must have a value; exactly the names listed below return true, and
    /// every other name, including PK and unknown names, returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
        switch(propName)
        {
            // Patient, survey and section fields are required because each row of the view carries
            // a patient, a survey and a section, while question and answer fields may be absent.
            case "PatientUid": return true;
            case "PatientLastName": return true;
            case "RelSurveyPatientUid": return true;
            case "SurveyName": return true;
            case "SurveyUid": return true;
            case "IsSurveyInActive": return true;
            case "RelSurveySurveySectionUid": return true;
            case "SectionDisplayOrder": return true;
            case "SectionOptional": return true;
            case "IsDependentSection": return true;
            case "SurveySectionUid": return true;
            case "SectionName": return true;
            case "IsSectionInActive": return true;
            case "SectionContainsPatientHxQuestion": return true;
            // The one required field outside the patient, survey and section group, consistent
            // with its column having no AllowDBNull line in WriteBasicSchema.
            case "SelectedAnswer": return true;
            // Unknown names fall through here silently instead of throwing, unlike
            // GetPropertyTypeName.
            default: return false;
        }
    }

    /// <summary>
    /// The switch has only a default case, so no property of this view is hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
        switch(propName)
        {
            default: return false;
        }
    }

    /// <summary>
    /// No property is treated as large, matching the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
        switch(propName)
        {
            default: return false;
        }
    }

    /// <summary>
    /// Gives the maximum length for VARCHAR properties; other types, and unknown names, return -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
        switch(propName)
        {
            // Each value here matches a VARCHAR entry in GetPropertyTypeName; for example, a
            // PatientLastName of 60 characters exceeds the 50 returned here.
            case "PatientLastName": return 50;
            case "PatientFirstName": return 50;
            case "SurveyName": return 100;
            case "SectionName": return 100;
            case "SurveyQuestionName": return 100;
            case "SurveyQuestionLabel": return 1024;
            case "TargetType": return 50;
            case "RosName": return 255;
            case "SurveyControlTypeName": return 100;
            case "SurveyAnswerGroupName": return 100;
            case "SurveyAnswerGroupTargetType": return 50;
            case "SurveyAnswerName": return 100;
            case "DrugName": return 255;
            case "SurveyAnswerLabel": return 255;
            case "SurveyAnswerTargetType": return 50;
            case "PredeterminedTargetType": return 50;
            // TEXT properties such as SurveyResponseAnswerText and SurveyResponseExplanation reach
            // this default too, so they report no maximum size.
            default: return -1;
        }
    }
        
    /// <summary>
    /// Every name, known or not, returns -1, as no column of this view has a decimal scale.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
        switch(propName)
        {
            default: return -1;
        }
    }

    /// <summary>
    /// Gives precision 10 for the four properties typed INTEGER in GetPropertyTypeName, and -1 for
    /// everything else.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
        switch(propName)
        {
            // The four INTEGER columns are SectionDisplayOrder, QuestionDisplayOrder,
            // SelectedAnswer and SurveyAnswerGroupSurveyAnswerDisplayOrder, all typed int in
            // GetPropertyType.
            case "SectionDisplayOrder": return 10;
            case "QuestionDisplayOrder": return 10;
            case "SelectedAnswer": return 10;
            case "SurveyAnswerGroupSurveyAnswerDisplayOrder": return 10;
            // GUID, BIT, VARCHAR, TEXT and DATETIME columns, as well as unknown names, all land
            // here.
            default: return -1;
        }
    }

    /// <summary>
    /// Both paths return DateTimeBehavior.None, so every name, the one DATETIME column and every
    /// other name alike, yields None.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        if (propName == "SurveyResponseRecordDateTime")
            return Neo.Core.DateTimeBehavior.None;
        
        return Neo.Core.DateTimeBehavior.None;
    }

    /// <summary>
    /// Maps each property to its SQL type name; it throws for any name not in the list, so a new
    /// column must be added here or lookups for it will fail.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
        switch(propName)
        {
            // Entries follow the columns order, and each SQL name agrees with the CLR type in
            // GetPropertyType: UNIQUEIDENTIFIER with Guid, BIT with bool, INTEGER with int,
            // VARCHAR and TEXT with string, DATETIME with DateTime.
            case "PK": return "UNIQUEIDENTIFIER";
            case "PatientUid": return "UNIQUEIDENTIFIER";
            case "PatientLastName": return "VARCHAR";
            case "PatientFirstName": return "VARCHAR";
            case "RelSurveyPatientUid": return "UNIQUEIDENTIFIER";
            case "SurveyName": return "VARCHAR";
            case "SurveyUid": return "UNIQUEIDENTIFIER";
            case "IsSurveyInActive": return "BIT";
            case "RelSurveySurveySectionUid": return "UNIQUEIDENTIFIER";
            case "SectionDisplayOrder": return "INTEGER";
            case "SectionOptional": return "BIT";
            case "IsDependentSection": return "BIT";
            case "SurveySectionUid": return "UNIQUEIDENTIFIER";
            case "SectionName": return "VARCHAR";
            case "IsSectionInActive": return "BIT";
            case "SectionContainsPatientHxQuestion": return "BIT";
            case "SectionHistoryGroupUid": return "UNIQUEIDENTIFIER";
            case "SectionProblemHxSubFindTableUid": return "UNIQUEIDENTIFIER";
            case "SectionFamilyHxProblemSubFindTableUid": return "UNIQUEIDENTIFIER";
            case "SectionFamilyHxRelationshipSubFindTableUid": return "UNIQUEIDENTIFIER";
            case "SectionAdultVaccineAdminSubFindTableUid": return "UNIQUEIDENTIFIER";
            case "SectionPediatricVaccineAdminSubFindTableUid": return "UNIQUEIDENTIFIER";
            case "RelSurveySectionSurveyQuestionUid": return "UNIQUEIDENTIFIER";
            case "QuestionDisplayOrder": return "INTEGER";
            case "QuestionOptional": return "BIT";
            case "QuestionRequireAnswer": return "BIT";
            case "SurveyQuestionUid": return "UNIQUEIDENTIFIER";
            case "SurveyQuestionName": return "VARCHAR";
            case "SurveyQuestionLabel": return "VARCHAR";
            case "TargetType": return "VARCHAR";
            case "QuestionUid": return "UNIQUEIDENTIFIER";
            case "HistoryGroupUid": return "UNIQUEIDENTIFIER";
            case "DiseaseUid": return "UNIQUEIDENTIFIER";
            case "RosName": return "VARCHAR";
            case "RelRosSystemSymptomUid": return "UNIQUEIDENTIFIER";
            case "SurveyAnswerGroupUid": return "UNIQUEIDENTIFIER";
            case "SurveyControlTypeUid": return "UNIQUEIDENTIFIER";
            case "SurveyControlTypeName": return "VARCHAR";
            case "IsSurveyAnswerGroupInactive": return "BIT";
            case "SurveyAnswerGroupName": return "VARCHAR";
            case "SurveyAnswerGroupTargetType": return "VARCHAR";
            case "RelSurveyAnswerGroupSurveyAnswerUid": return "UNIQUEIDENTIFIER";
            case "SurveyAnswerUid": return "UNIQUEIDENTIFIER";
            case "SelectedAnswer": return "INTEGER";
            case "SurveyResponseUid": return "UNIQUEIDENTIFIER";
            // The two answer and explanation text fields are TEXT rather than VARCHAR, which is
            // why GetPropertyMaxSize gives them no length.
            case "SurveyResponseAnswerText": return "TEXT";
            case "SurveyResponseRecordDateTime": return "DATETIME";
            case "SurveyResponseExplanation": return "TEXT";
            case "RequireSurveySectionUid": return "UNIQUEIDENTIFIER";
            case "NextSurveyQuestionUid": return "UNIQUEIDENTIFIER";
            case "SurveyAnswerGroupSurveyAnswerDisplayOrder": return "INTEGER";
            case "RequireExplanation": return "BIT";
            case "RelSurveyAnswerGroupSurveyQuestionUid": return "UNIQUEIDENTIFIER";
            case "SurveyQuestionUidToTrigger": return "UNIQUEIDENTIFIER";
            case "SurveyAnswerName": return "VARCHAR";
            case "AnswerUid": return "UNIQUEIDENTIFIER";
            case "ProblemStatusUid": return "UNIQUEIDENTIFIER";
            case "MedicationUid": return "UNIQUEIDENTIFIER";
            case "DrugName": return "VARCHAR";
            case "SurveyAnswerLabel": return "VARCHAR";
            case "SurveyAnswerTargetType": return "VARCHAR";
            case "PredeterminedTargetType": return "VARCHAR";
            case "PredeterminedQuestionUid": return "UNIQUEIDENTIFIER";
            case "PredeterminedDiseaseUid": return "UNIQUEIDENTIFIER";
            case "PredeterminedRelRosSystemSymptomUid": return "UNIQUEIDENTIFIER";
            case "RosDenyFlag": return "BIT";
            case "SurveyResponseImmunizationHistoryUid": return "UNIQUEIDENTIFIER";
            case "SurveyResponseDiseaseHistoryUid": return "UNIQUEIDENTIFIER";
            case "SurveyResponseFamilyHistoryUid": return "UNIQUEIDENTIFIER";
            // Unlike GetPropertyType, which defers to the base class, an unknown name here is an
            // error carrying the requested name.
            default: throw new System.ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// Returns the CLR type of each listed property, matching the types used in WriteBasicSchema;
    /// names outside the list are passed to the base EntityMap.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
        switch(propName)
        {
            case "PK": return typeof(System.Guid);
            case "PatientUid": return typeof(System.Guid);
            case "PatientLastName": return typeof(string);
            case "PatientFirstName": return typeof(string);
            case "RelSurveyPatientUid": return typeof(System.Guid);
            case "SurveyName": return typeof(string);
            case "SurveyUid": return typeof(System.Guid);
            case "IsSurveyInActive": return typeof(bool);
            case "RelSurveySurveySectionUid": return typeof(System.Guid);
            case "SectionDisplayOrder": return typeof(int);
            case "SectionOptional": return typeof(bool);
            case "IsDependentSection": return typeof(bool);
            case "SurveySectionUid": return typeof(System.Guid);
            case "SectionName": return typeof(string);
            case "IsSectionInActive": return typeof(bool);
            case "SectionContainsPatientHxQuestion": return typeof(bool);
            case "SectionHistoryGroupUid": return typeof(System.Guid);
            case "SectionProblemHxSubFindTableUid": return typeof(System.Guid);
            case "SectionFamilyHxProblemSubFindTableUid": return typeof(System.Guid);
            case "SectionFamilyHxRelationshipSubFindTableUid": return typeof(System.Guid);
            case "SectionAdultVaccineAdminSubFindTableUid": return typeof(System.Guid);
            case "SectionPediatricVaccineAdminSubFindTableUid": return typeof(System.Guid);
            case "RelSurveySectionSurveyQuestionUid": return typeof(System.Guid);
            case "QuestionDisplayOrder": return typeof(int);
            case "QuestionOptional": return typeof(bool);
            case "QuestionRequireAnswer": return typeof(bool);
            case "SurveyQuestionUid": return typeof(System.Guid);
            case "SurveyQuestionName": return typeof(string);
            case "SurveyQuestionLabel": return typeof(string);
            case "TargetType": return typeof(string);
            case "QuestionUid": return typeof(System.Guid);
            case "HistoryGroupUid": return typeof(System.Guid);
            case "DiseaseUid": return typeof(System.Guid);
            case "RosName": return typeof(string);
            case "RelRosSystemSymptomUid": return typeof(System.Guid);
            case "SurveyAnswerGroupUid": return typeof(System.Guid);
            case "SurveyControlTypeUid": return typeof(System.Guid);
            case "SurveyControlTypeName": return typeof(string);
            case "IsSurveyAnswerGroupInactive": return typeof(bool);
            case "SurveyAnswerGroupName": return typeof(string);
            case "SurveyAnswerGroupTargetType": return typeof(string);
            case "RelSurveyAnswerGroupSurveyAnswerUid": return typeof(System.Guid);
            case "SurveyAnswerUid": return typeof(System.Guid);
            case "SelectedAnswer": return typeof(int);
            case "SurveyResponseUid": return typeof(System.Guid);
            case "SurveyResponseAnswerText": return typeof(string);
            case "SurveyResponseRecordDateTime": return typeof(System.DateTime);
            case "SurveyResponseExplanation": return typeof(string);
            case "RequireSurveySectionUid": return typeof(System.Guid);
            case "NextSurveyQuestionUid": return typeof(System.Guid);
            case "SurveyAnswerGroupSurveyAnswerDisplayOrder": return typeof(int);
            case "RequireExplanation": return typeof(bool);
            case "RelSurveyAnswerGroupSurveyQuestionUid": return typeof(System.Guid);
            case "SurveyQuestionUidToTrigger": return typeof(System.Guid);
            case "SurveyAnswerName": return typeof(string);
            case "AnswerUid": return typeof(System.Guid);
            case "ProblemStatusUid": return typeof(System.Guid);
            case "MedicationUid": return typeof(System.Guid);
            case "DrugName": return typeof(string);
            case "SurveyAnswerLabel": return typeof(string);
            case "SurveyAnswerTargetType": return typeof(string);
            case "PredeterminedTargetType": return typeof(string);
            case "PredeterminedQuestionUid": return typeof(System.Guid);
            case "PredeterminedDiseaseUid": return typeof(System.Guid);
            case "PredeterminedRelRosSystemSymptomUid": return typeof(System.Guid);
            case "RosDenyFlag": return typeof(bool);
            case "SurveyResponseImmunizationHistoryUid": return typeof(System.Guid);
            case "SurveyResponseDiseaseHistoryUid": return typeof(System.Guid);
            case "SurveyResponseFamilyHistoryUid": return typeof(System.Guid);
            // Delegates unknown names to the base implementation instead of throwing, so the
            // outcome for them depends on EntityMap.
            default: return base.GetPropertyType(propName);
        }
    }

    /// <summary>
    /// Every name returns null, consistent with the view having no relations.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
        switch(propName)
        {
            default: return null;
        }
    }
}
}
