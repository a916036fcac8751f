/*
 * Describes to the Neo framework how SurveyResponse entities map onto the SurveyResponse table,
 * using fixed static metadata and per-property switch lookups. The framework reads table, key,
 * column and relation names from the shared arrays, builds an in-memory DataTable schema with
 * WriteBasicSchema, and links that table to neighbouring tables already in the same DataSet with
 * WriteRelations. GetRelationInfos and GetPropertyRelationInfo describe the same foreign keys as
 * entity-level RelationInfo objects, with parent type and column first and child type and column
 * second, matching the DataSet relations. The per-property methods answer by exact, case-sensitive
 * name match, and an unknown name either falls to a default value or throws, depending on the
 * method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// This was generated using the Neo tool
/// </summary>
[ExcludeFromCodeCoverage]

public class SurveyResponseMap : EntityMap
{
   /// <summary>
   /// The single key column; it is also the column WriteBasicSchema makes the DataTable primary
   /// key, so the two must name the same column.
   /// </summary>
   private static readonly string[] pkcolumns = new string[]{ "SurveyResponseUid" };

   /// <summary>
   /// All 32 column names of the SurveyResponse table. HasColumn scans this array, so a column
   /// added to the schema but not here reports false.
   /// </summary>
   private static readonly string[] columns = new string[]{ "SurveyResponseUid","ExternalID","Inactive","Imported","RelSurveyPatientUid","PatientUid","SurveyUid","SurveySectionUid","SurveyQuestionUid","SurveyAnswerUid","DependentSurveyAnswerUid","QuestionUid","AnswerUid","QuestionName","AnswerName","QuestionText","AnswerText","Explanation","ResponseXML","RecordDateTime","TargetType","RelRosSystemSymptomUid","RosDenyFlag","DiseaseUid","ProblemStatusUid","PredeterminedTargetType","PredeterminedQuestionUid","PredeterminedDiseaseUid","PredeterminedRelRosSystemSymptomUid","Notes","LastModifiedByUid","LastModifiedDate" };

   /// <summary>
   /// Holds the same 32 names in the same order as the columns array, so each property maps to the
   /// column of the same name at the same index.
   /// </summary>
   private static readonly string[] attributes = new string[]{ "SurveyResponseUid","ExternalID","Inactive","Imported","RelSurveyPatientUid","PatientUid","SurveyUid","SurveySectionUid","SurveyQuestionUid","SurveyAnswerUid","DependentSurveyAnswerUid","QuestionUid","AnswerUid","QuestionName","AnswerName","QuestionText","AnswerText","Explanation","ResponseXML","RecordDateTime","TargetType","RelRosSystemSymptomUid","RosDenyFlag","DiseaseUid","ProblemStatusUid","PredeterminedTargetType","PredeterminedQuestionUid","PredeterminedDiseaseUid","PredeterminedRelRosSystemSymptomUid","Notes","LastModifiedByUid","LastModifiedDate" };

   /// <summary>
   /// The 19 relation names, which must match the keys GetRelationInfos adds to its table; the
   /// first 15 are foreign keys held by this entity and the last four point from it to child
   /// tables.
   /// </summary>
   private static readonly string[] relations = new string[]{ "DependentSurveyAnswer","Answer","Disease","PredeterminedDisease","ProblemStatus","Question","PredeterminedQuestion","Survey","SurveyAnswer","SurveyQuestion","SurveySection","Patient","RelRosSystemSymptom","PredeterminedRelRosSystemSymptom","RelSurveyPatient","SurveyResponseDependentSurveyAnswer","SurveyResponseDiseaseHistorySurveyResponse","SurveyResponseFamilyHistorySurveyResponse","SurveyResponseImmunizationHistorySurveyResponse" };

   /// <summary>
   /// Empty, so UniqueIndexes has nothing to list, in step with GetUniqueIndexColumns returning
   /// null for any name.
   /// </summary>
   private static readonly string[] uniqueindexes = new string[0];

   private static readonly string[] largeProperties = new string[0];

   /// <summary>
   /// A single empty dictionary shared by every instance of this map, so an entry added through
   /// ExtendedProperties is seen by all of them.
   /// </summary>
   private static readonly StringDictionary extendedProperties = new StringDictionary();

   /// <summary>
   /// Stays null, and ClassMaps hands that null straight to callers, as does ClassMapColumn, so no
   /// column selects among mapped subclasses.
   /// </summary>
   private static readonly IDictionary<object, System.Type> classMaps = null;

   /// <summary>
   /// Wraps the given entities in a typed SurveyResponse list; a null argument yields an empty list
   /// rather than null.
   /// </summary>
   public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
   {
      EntityObjectList<SurveyResponse> result = new EntityObjectList<SurveyResponse>();
      if (list != null) result.AddRange(list);
      return result;
   }

   /// <summary>
   /// The entity type this map builds rows into; ObjectTypeList below is the matching typed list
   /// type that CreateEntityList produces.
   /// </summary>
   public override System.Type ObjectType
   {
      get
      {
         return typeof(SurveyResponse);
      }
   }

   public override System.Type ObjectTypeList
   {
      get
      {
         return typeof(EntityObjectList<SurveyResponse>);
      }
   }

   /// <summary>
   /// The same name WriteRelations looks up in the DataSet to find this table, so renaming one
   /// without the other breaks relation wiring.
   /// </summary>
   public override string TableName
   {
      get
      {
         return "SurveyResponse";
      }
   }

   /// <summary>
   /// This getter and the array getters below return the shared static arrays themselves, not
   /// copies, so writing into a returned array alters the map for every caller.
   /// </summary>
   public override string[] PrimaryKeyColumns
   {
      get
      {
         return SurveyResponseMap.pkcolumns;
      }
   }

   public override string[] Columns
   {
      get
      {
         return SurveyResponseMap.columns;
      }
   }

   public override string[] Attributes
   {
      get
      {
         return SurveyResponseMap.attributes;
      }
   }

   public override string[] Relations
   {
      get
      {
         return SurveyResponseMap.relations;
      }
   }

   public override string[] LargeProperties
   {
      get
      {
         return SurveyResponseMap.largeProperties;
      }
   }

   public override IDictionary<object, System.Type> ClassMaps
   {
      get
      {
         return SurveyResponseMap.classMaps;
      }
   }

   /// <summary>
   /// This and the flags below fix the map to a plain table with no view behaviour and
   /// framework-generated update, insert and delete commands.
   /// </summary>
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

   /// <summary>
   /// An empty suffix, so the table name is used with nothing appended.
   /// </summary>
   public override string DatabaseSuffix
   {
      get
      {
         return string.Empty;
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
         return SurveyResponseMap.uniqueindexes;
      }
   }

   /// <summary>
   /// Returns null for any index name, which matches the empty uniqueindexes array.
   /// </summary>
   public override string[] GetUniqueIndexColumns(string uniqueIndex)
   {
      return null;
   }

   public override StringDictionary ExtendedProperties
   {
      get
      {
         return SurveyResponseMap.extendedProperties;
      }
   }

   /// <summary>
   /// Builds a fresh table of 19 RelationInfo entries on each call, keyed by the names in the
   /// relations array. The capacity matches the entry count, and Hashtable.Add throws on a repeated
   /// key, so every name here must be unique.
   /// </summary>
   protected override IDictionary GetRelationInfos()
   {
       IDictionary result = new Hashtable(19);
       // Self-reference: a response's DependentSurveyAnswerUid points at another SurveyResponse's
       // key, making this row the child.
       result.Add("DependentSurveyAnswer", new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponse), "SurveyResponseUid", "DependentSurveyAnswerUid"));
       result.Add("Answer", new RelationInfo(Factory, typeof(ListAnswer), typeof(SurveyResponse), "AnswerUid", "AnswerUid"));
       result.Add("Disease", new RelationInfo(Factory, typeof(ListDisease), typeof(SurveyResponse), "DiseaseUid", "DiseaseUid"));
       // Two relations reuse ListDisease.DiseaseUid as parent, one through DiseaseUid and one
       // through PredeterminedDiseaseUid; the Question and RelRosSystemSymptom pairs below follow
       // the same pattern.
       result.Add("PredeterminedDisease", new RelationInfo(Factory, typeof(ListDisease), typeof(SurveyResponse), "DiseaseUid", "PredeterminedDiseaseUid"));
       result.Add("ProblemStatus", new RelationInfo(Factory, typeof(ListProblemStatus), typeof(SurveyResponse), "ProblemStatusUid", "ProblemStatusUid"));
       result.Add("Question", new RelationInfo(Factory, typeof(ListQuestion), typeof(SurveyResponse), "QuestionUid", "QuestionUid"));
       result.Add("PredeterminedQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(SurveyResponse), "QuestionUid", "PredeterminedQuestionUid"));
       result.Add("Survey", new RelationInfo(Factory, typeof(ListSurvey), typeof(SurveyResponse), "SurveyUid", "SurveyUid"));
       result.Add("SurveyAnswer", new RelationInfo(Factory, typeof(ListSurveyAnswer), typeof(SurveyResponse), "SurveyAnswerUid", "SurveyAnswerUid"));
       result.Add("SurveyQuestion", new RelationInfo(Factory, typeof(ListSurveyQuestion), typeof(SurveyResponse), "SurveyQuestionUid", "SurveyQuestionUid"));
       result.Add("SurveySection", new RelationInfo(Factory, typeof(ListSurveySection), typeof(SurveyResponse), "SurveySectionUid", "SurveySectionUid"));
       // The parent column is PersonUid, not PatientUid, so Patient.PersonUid =
       // SurveyResponse.PatientUid; the property name alone would suggest a different join column.
       result.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(SurveyResponse), "PersonUid", "PatientUid"));
       result.Add("RelRosSystemSymptom", new RelationInfo(Factory, typeof(RelRosSystemSymptom), typeof(SurveyResponse), "RelRosSystemSymptomUid", "RelRosSystemSymptomUid"));
       result.Add("PredeterminedRelRosSystemSymptom", new RelationInfo(Factory, typeof(RelRosSystemSymptom), typeof(SurveyResponse), "RelRosSystemSymptomUid", "PredeterminedRelRosSystemSymptomUid"));
       result.Add("RelSurveyPatient", new RelationInfo(Factory, typeof(RelSurveyPatient), typeof(SurveyResponse), "RelSurveyPatientUid", "RelSurveyPatientUid"));
       // Same columns as the DependentSurveyAnswer entry but with explicit update and delete rules
       // of None. It names the relation from the parent side.
       result.Add("SurveyResponseDependentSurveyAnswer", new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponse), "SurveyResponseUid", "DependentSurveyAnswerUid", Rule.None, Rule.None));
       // This entry and the two after it make SurveyResponse the parent, with a delete rule of
       // Cascade. Their rules match the DataSet constraints set in WriteRelations.
       result.Add("SurveyResponseDiseaseHistorySurveyResponse", new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponseDiseaseHistory), "SurveyResponseUid", "SurveyResponseUid", Rule.None, Rule.Cascade));
       result.Add("SurveyResponseFamilyHistorySurveyResponse", new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponseFamilyHistory), "SurveyResponseUid", "SurveyResponseUid", Rule.None, Rule.Cascade));
       result.Add("SurveyResponseImmunizationHistorySurveyResponse", new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponseImmunizationHistory), "SurveyResponseUid", "SurveyResponseUid", Rule.None, Rule.Cascade));
       return result;
   }

   /// <summary>
   /// Returns a new initializer on each call to fill the primary key of new rows, which
   /// WriteBasicSchema types as Guid.
   /// </summary>
   public override IPkInitializer GetPkInitializer()
   {
       return new NewGuidPkInitializer();
   }

   /// <summary>
   /// Adds one typed DataColumn per mapped column, in the same order as the columns array, then
   /// sets the primary key. Setting DataTable.PrimaryKey also makes the key column unique and
   /// non-null in ADO.NET. The AllowDBNull = true lines match the ADO.NET default, so they do not
   /// enforce the IsRequired rules.
   /// </summary>
   protected override void WriteBasicSchema(DataTable table)
   {
      DataColumn column;
      column = table.Columns.Add("SurveyResponseUid",typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("ExternalID",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive",typeof(bool));
      column = table.Columns.Add("Imported",typeof(bool));
      column = table.Columns.Add("RelSurveyPatientUid",typeof(Guid));
      column = table.Columns.Add("PatientUid",typeof(Guid));
      column = table.Columns.Add("SurveyUid",typeof(Guid));
      column = table.Columns.Add("SurveySectionUid",typeof(Guid));
      column = table.Columns.Add("SurveyQuestionUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("SurveyAnswerUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("DependentSurveyAnswerUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("QuestionUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("AnswerUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("QuestionName",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("AnswerName",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("QuestionText",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("AnswerText",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Explanation",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ResponseXML",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("RecordDateTime",typeof(DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add("TargetType",typeof(string));
      column = table.Columns.Add("RelRosSystemSymptomUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("RosDenyFlag",typeof(bool));
      column.AllowDBNull = true;
      column = table.Columns.Add("DiseaseUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("ProblemStatusUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("PredeterminedTargetType",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("PredeterminedQuestionUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("PredeterminedDiseaseUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("PredeterminedRelRosSystemSymptomUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("Notes",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedByUid",typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate",typeof(DateTime));
      // Must run after the key column is added, since the lookup by name would return null before
      // then.
      table.PrimaryKey = new DataColumn[]{table.Columns["SurveyResponseUid"]};
   }

   /// <summary>
   /// Adds a DataSet relation and foreign-key constraint for each neighbouring table already
   /// present. The table must belong to a DataSet, and that DataSet must already hold a table named
   /// SurveyResponse, since every child-side lookup goes through it by name. Each block checks the
   /// relation name first, so a repeated call adds nothing twice; a table loaded later is not
   /// linked by earlier calls.
   /// </summary>
   protected override void WriteRelations(DataTable table)
   {
      DataRelation relation;
      // Relation names use the form Parent*Child.ChildColumn. For example, if ListDisease is
      // present, the DiseaseUid and PredeterminedDiseaseUid blocks both add relations with
      // ListDisease.DiseaseUid as parent.
      if (table.DataSet.Relations["SurveyResponse*SurveyResponse.DependentSurveyAnswerUid"] == null && table.DataSet.Tables.Contains("SurveyResponse"))
      {
          relation = table.DataSet.Relations.Add("SurveyResponse*SurveyResponse.DependentSurveyAnswerUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"],table.DataSet.Tables["SurveyResponse"].Columns["DependentSurveyAnswerUid"]);
          // Rule.None leaves child rows unchanged when the parent key is updated or the parent row
          // is deleted. Cascade, used in some blocks below, deletes the child SurveyResponse rows
          // along with their parent row.
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListAnswer*SurveyResponse.AnswerUid"] == null && table.DataSet.Tables.Contains("ListAnswer"))
      {
          relation = table.DataSet.Relations.Add("ListAnswer*SurveyResponse.AnswerUid", table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"],table.DataSet.Tables["SurveyResponse"].Columns["AnswerUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListDisease*SurveyResponse.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease"))
      {
          relation = table.DataSet.Relations.Add("ListDisease*SurveyResponse.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"],table.DataSet.Tables["SurveyResponse"].Columns["DiseaseUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListDisease*SurveyResponse.PredeterminedDiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease"))
      {
          relation = table.DataSet.Relations.Add("ListDisease*SurveyResponse.PredeterminedDiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"],table.DataSet.Tables["SurveyResponse"].Columns["PredeterminedDiseaseUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListProblemStatus*SurveyResponse.ProblemStatusUid"] == null && table.DataSet.Tables.Contains("ListProblemStatus"))
      {
          relation = table.DataSet.Relations.Add("ListProblemStatus*SurveyResponse.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"],table.DataSet.Tables["SurveyResponse"].Columns["ProblemStatusUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListQuestion*SurveyResponse.QuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion"))
      {
          relation = table.DataSet.Relations.Add("ListQuestion*SurveyResponse.QuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"],table.DataSet.Tables["SurveyResponse"].Columns["QuestionUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListQuestion*SurveyResponse.PredeterminedQuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion"))
      {
          relation = table.DataSet.Relations.Add("ListQuestion*SurveyResponse.PredeterminedQuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"],table.DataSet.Tables["SurveyResponse"].Columns["PredeterminedQuestionUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListSurvey*SurveyResponse.SurveyUid"] == null && table.DataSet.Tables.Contains("ListSurvey"))
      {
          relation = table.DataSet.Relations.Add("ListSurvey*SurveyResponse.SurveyUid", table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"],table.DataSet.Tables["SurveyResponse"].Columns["SurveyUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListSurveyAnswer*SurveyResponse.SurveyAnswerUid"] == null && table.DataSet.Tables.Contains("ListSurveyAnswer"))
      {
          relation = table.DataSet.Relations.Add("ListSurveyAnswer*SurveyResponse.SurveyAnswerUid", table.DataSet.Tables["ListSurveyAnswer"].Columns["SurveyAnswerUid"],table.DataSet.Tables["SurveyResponse"].Columns["SurveyAnswerUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // Deleting a ListSurveyAnswer row in the DataSet also deletes the responses that point
          // to it. The SurveyQuestion, SurveySection and RelSurveyPatient blocks use the same
          // rule.
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["ListSurveyQuestion*SurveyResponse.SurveyQuestionUid"] == null && table.DataSet.Tables.Contains("ListSurveyQuestion"))
      {
          relation = table.DataSet.Relations.Add("ListSurveyQuestion*SurveyResponse.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"],table.DataSet.Tables["SurveyResponse"].Columns["SurveyQuestionUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["ListSurveySection*SurveyResponse.SurveySectionUid"] == null && table.DataSet.Tables.Contains("ListSurveySection"))
      {
          relation = table.DataSet.Relations.Add("ListSurveySection*SurveyResponse.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"],table.DataSet.Tables["SurveyResponse"].Columns["SurveySectionUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["Patient*SurveyResponse.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
      {
          // The parent column is Patient.PersonUid, the same join as the Patient RelationInfo.
          relation = table.DataSet.Relations.Add("Patient*SurveyResponse.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"],table.DataSet.Tables["SurveyResponse"].Columns["PatientUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["RelRosSystemSymptom*SurveyResponse.RelRosSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelRosSystemSymptom"))
      {
          relation = table.DataSet.Relations.Add("RelRosSystemSymptom*SurveyResponse.RelRosSystemSymptomUid", table.DataSet.Tables["RelRosSystemSymptom"].Columns["RelRosSystemSymptomUid"],table.DataSet.Tables["SurveyResponse"].Columns["RelRosSystemSymptomUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["RelRosSystemSymptom*SurveyResponse.PredeterminedRelRosSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelRosSystemSymptom"))
      {
          relation = table.DataSet.Relations.Add("RelRosSystemSymptom*SurveyResponse.PredeterminedRelRosSystemSymptomUid", table.DataSet.Tables["RelRosSystemSymptom"].Columns["RelRosSystemSymptomUid"],table.DataSet.Tables["SurveyResponse"].Columns["PredeterminedRelRosSystemSymptomUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["RelSurveyPatient*SurveyResponse.RelSurveyPatientUid"] == null && table.DataSet.Tables.Contains("RelSurveyPatient"))
      {
          relation = table.DataSet.Relations.Add("RelSurveyPatient*SurveyResponse.RelSurveyPatientUid", table.DataSet.Tables["RelSurveyPatient"].Columns["RelSurveyPatientUid"],table.DataSet.Tables["SurveyResponse"].Columns["RelSurveyPatientUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["SurveyResponse*SurveyResponse.DependentSurveyAnswerUid"] == null && table.DataSet.Tables.Contains("SurveyResponse"))
      {
          relation = table.DataSet.Relations.Add("SurveyResponse*SurveyResponse.DependentSurveyAnswerUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"],table.DataSet.Tables["SurveyResponse"].Columns["DependentSurveyAnswerUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // Here SurveyResponse is the parent, so deleting a response row cascades to its
      // SurveyResponseDiseaseHistory rows. The Family and Immunization history blocks that follow
      // work the same way.
      if (table.DataSet.Relations["SurveyResponse*SurveyResponseDiseaseHistory.SurveyResponseUid"] == null && table.DataSet.Tables.Contains("SurveyResponseDiseaseHistory"))
      {
          relation = table.DataSet.Relations.Add("SurveyResponse*SurveyResponseDiseaseHistory.SurveyResponseUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"],table.DataSet.Tables["SurveyResponseDiseaseHistory"].Columns["SurveyResponseUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["SurveyResponse*SurveyResponseFamilyHistory.SurveyResponseUid"] == null && table.DataSet.Tables.Contains("SurveyResponseFamilyHistory"))
      {
          relation = table.DataSet.Relations.Add("SurveyResponse*SurveyResponseFamilyHistory.SurveyResponseUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"],table.DataSet.Tables["SurveyResponseFamilyHistory"].Columns["SurveyResponseUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["SurveyResponse*SurveyResponseImmunizationHistory.SurveyResponseUid"] == null && table.DataSet.Tables.Contains("SurveyResponseImmunizationHistory"))
      {
          relation = table.DataSet.Relations.Add("SurveyResponse*SurveyResponseImmunizationHistory.SurveyResponseUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"],table.DataSet.Tables["SurveyResponseImmunizationHistory"].Columns["SurveyResponseUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
   }

   /// <summary>
   /// Linear, case-sensitive ordinal scan of the 32 column names. For example, "Notes" matches on
   /// the 30th comparison and returns true, while "notes" or null returns false.
   /// </summary>
   public override bool HasColumn(string propName)
   {
      foreach (string col in columns)
      {
         if(col == propName) return true;
      }
      return false;
   }

   /// <summary>
   /// Nine properties are required: the key, the two flags, the four survey, section and patient
   /// links, TargetType and LastModifiedDate. Any other name, including an unknown one, returns
   /// false rather than throwing.
   /// </summary>
   public override bool IsRequired(string propName)
   {
      switch(propName)
      {
      case "SurveyResponseUid" : 
         return true;
      case "Inactive" : 
         return true;
      case "Imported" : 
         return true;
      case "RelSurveyPatientUid" : 
         return true;
      case "PatientUid" : 
         return true;
      case "SurveyUid" : 
         return true;
      case "SurveySectionUid" : 
         return true;
      case "TargetType" : 
         return true;
      case "LastModifiedDate" : 
         return true;
         default: return false;
      }
   }

   /// <summary>
   /// Every name, known or not, is reported as visible.
   /// </summary>
   public override bool IsHidden(string propName)
   {
      return false;
   }

   /// <summary>
   /// Returns false for every name, in line with the empty largeProperties array.
   /// </summary>
   public override bool IsLargeProperty(string propName)
   {
      return false;
   }

   /// <summary>
   /// Gives a length limit only for the five bounded VARCHAR properties, for example 25 for
   /// ExternalID and 50 for both target-type fields. Every other name, including the TEXT
   /// properties such as QuestionText and Notes and any unknown name, gets -1.
   /// </summary>
   public override int GetPropertyMaxSize(string propName)
   {
      switch(propName)
      {
      case "ExternalID" : 
        return 25;
      case "QuestionName" : 
        return 255;
      case "AnswerName" : 
        return 255;
      case "TargetType" : 
        return 50;
      case "PredeterminedTargetType" : 
        return 50;
   default: 
         return -1;
      }
   }

   /// <summary>
   /// Returns -1 for every name, and GetPropertyPrecision below does the same, so no property
   /// declares a numeric scale or precision.
   /// </summary>
   public override int GetPropertyScale(string propName)
   {
     return -1;
   }

   public override int GetPropertyPrecision(string propName)
   {
      return -1;
   }

   /// <summary>
   /// Both named checks and the final return give DateTimeBehavior.None, so every property, named
   /// or not, receives None.
   /// </summary>
   public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
   {
      if (propName == "RecordDateTime")
          return Neo.Core.DateTimeBehavior.None;
      if (propName == "LastModifiedDate")
          return Neo.Core.DateTimeBehavior.None;
   return Neo.Core.DateTimeBehavior.None;
   }

   /// <summary>
   /// Maps each of the 32 properties to its database type name. Unlike GetPropertyType, an unknown
   /// name throws ApplicationException here, so callers must pass only mapped names.
   /// </summary>
   public override string GetPropertyTypeName(string propName)
   {
      switch(propName)
      {
      case "SurveyResponseUid" : 
         return "UNIQUEIDENTIFIER";
      case "ExternalID" : 
         return "VARCHAR";
      case "Inactive" : 
         return "BIT";
      case "Imported" : 
         return "BIT";
      case "RelSurveyPatientUid" : 
         return "UNIQUEIDENTIFIER";
      case "PatientUid" : 
         return "UNIQUEIDENTIFIER";
      case "SurveyUid" : 
         return "UNIQUEIDENTIFIER";
      case "SurveySectionUid" : 
         return "UNIQUEIDENTIFIER";
      case "SurveyQuestionUid" : 
         return "UNIQUEIDENTIFIER";
      case "SurveyAnswerUid" : 
         return "UNIQUEIDENTIFIER";
      case "DependentSurveyAnswerUid" : 
         return "UNIQUEIDENTIFIER";
      case "QuestionUid" : 
         return "UNIQUEIDENTIFIER";
      case "AnswerUid" : 
         return "UNIQUEIDENTIFIER";
      case "QuestionName" : 
         return "VARCHAR";
      case "AnswerName" : 
         return "VARCHAR";
      case "QuestionText" : 
         // QuestionText, AnswerText, Explanation, ResponseXML and Notes are TEXT, which is why
         // GetPropertyMaxSize gives them -1 rather than a length.
         return "TEXT";
      case "AnswerText" : 
         return "TEXT";
      case "Explanation" : 
         return "TEXT";
      case "ResponseXML" : 
         return "TEXT";
      case "RecordDateTime" : 
         return "DATETIME";
      case "TargetType" : 
         return "VARCHAR";
      case "RelRosSystemSymptomUid" : 
         return "UNIQUEIDENTIFIER";
      case "RosDenyFlag" : 
         return "BIT";
      case "DiseaseUid" : 
         return "UNIQUEIDENTIFIER";
      case "ProblemStatusUid" : 
         return "UNIQUEIDENTIFIER";
      case "PredeterminedTargetType" : 
         return "VARCHAR";
      case "PredeterminedQuestionUid" : 
         return "UNIQUEIDENTIFIER";
      case "PredeterminedDiseaseUid" : 
         return "UNIQUEIDENTIFIER";
      case "PredeterminedRelRosSystemSymptomUid" : 
         return "UNIQUEIDENTIFIER";
      case "Notes" : 
         return "TEXT";
      case "LastModifiedByUid" : 
         return "UNIQUEIDENTIFIER";
      case "LastModifiedDate" : 
         return "DATETIME";
         default: throw new ApplicationException("Unable to find property "+propName);
      }
   }

   /// <summary>
   /// Returns the CLR type for each of the 32 properties, matching the DataColumn types in
   /// WriteBasicSchema. An unknown name goes to the base class instead of throwing.
   /// </summary>
   public override System.Type GetPropertyType(string propName)
   {
      switch(propName)
      {
      case "SurveyResponseUid" : 
         return typeof(Guid);
      case "ExternalID" : 
         return typeof(string);
      case "Inactive" : 
         return typeof(bool);
      case "Imported" : 
         return typeof(bool);
      case "RelSurveyPatientUid" : 
         return typeof(Guid);
      case "PatientUid" : 
         return typeof(Guid);
      case "SurveyUid" : 
         return typeof(Guid);
      case "SurveySectionUid" : 
         return typeof(Guid);
      case "SurveyQuestionUid" : 
         return typeof(Guid);
      case "SurveyAnswerUid" : 
         return typeof(Guid);
      case "DependentSurveyAnswerUid" : 
         return typeof(Guid);
      case "QuestionUid" : 
         return typeof(Guid);
      case "AnswerUid" : 
         return typeof(Guid);
      case "QuestionName" : 
         return typeof(string);
      case "AnswerName" : 
         return typeof(string);
      case "QuestionText" : 
         return typeof(string);
      case "AnswerText" : 
         return typeof(string);
      case "Explanation" : 
         return typeof(string);
      case "ResponseXML" : 
         return typeof(string);
      case "RecordDateTime" : 
         return typeof(System.DateTime);
      case "TargetType" : 
         return typeof(string);
      case "RelRosSystemSymptomUid" : 
         return typeof(Guid);
      case "RosDenyFlag" : 
         return typeof(bool);
      case "DiseaseUid" : 
         return typeof(Guid);
      case "ProblemStatusUid" : 
         return typeof(Guid);
      case "PredeterminedTargetType" : 
         return typeof(string);
      case "PredeterminedQuestionUid" : 
         return typeof(Guid);
      case "PredeterminedDiseaseUid" : 
         return typeof(Guid);
      case "PredeterminedRelRosSystemSymptomUid" : 
         return typeof(Guid);
      case "Notes" : 
         return typeof(string);
      case "LastModifiedByUid" : 
         return typeof(Guid);
      case "LastModifiedDate" : 
         return typeof(System.DateTime);
      default:
         return base.GetPropertyType(propName);
      }
   }

   /// <summary>
   /// Builds a new RelationInfo on each call for the 15 foreign-key properties, with the same
   /// arguments as the matching GetRelationInfos entry. Any other name, including SurveyResponseUid
   /// on the parent side of the history relations, returns null.
   /// </summary>
   public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
   {
      if (propName == "DependentSurveyAnswerUid")
      {
          return new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponse), "SurveyResponseUid", "DependentSurveyAnswerUid");
      }
      if (propName == "AnswerUid")
      {
          return new RelationInfo(Factory, typeof(ListAnswer), typeof(SurveyResponse), "AnswerUid", "AnswerUid");
      }
      if (propName == "DiseaseUid")
      {
          return new RelationInfo(Factory, typeof(ListDisease), typeof(SurveyResponse), "DiseaseUid", "DiseaseUid");
      }
      if (propName == "PredeterminedDiseaseUid")
      {
          return new RelationInfo(Factory, typeof(ListDisease), typeof(SurveyResponse), "DiseaseUid", "PredeterminedDiseaseUid");
      }
      if (propName == "ProblemStatusUid")
      {
          return new RelationInfo(Factory, typeof(ListProblemStatus), typeof(SurveyResponse), "ProblemStatusUid", "ProblemStatusUid");
      }
      if (propName == "QuestionUid")
      {
          return new RelationInfo(Factory, typeof(ListQuestion), typeof(SurveyResponse), "QuestionUid", "QuestionUid");
      }
      if (propName == "PredeterminedQuestionUid")
      {
          return new RelationInfo(Factory, typeof(ListQuestion), typeof(SurveyResponse), "QuestionUid", "PredeterminedQuestionUid");
      }
      if (propName == "SurveyUid")
      {
          return new RelationInfo(Factory, typeof(ListSurvey), typeof(SurveyResponse), "SurveyUid", "SurveyUid");
      }
      if (propName == "SurveyAnswerUid")
      {
          return new RelationInfo(Factory, typeof(ListSurveyAnswer), typeof(SurveyResponse), "SurveyAnswerUid", "SurveyAnswerUid");
      }
      if (propName == "SurveyQuestionUid")
      {
          return new RelationInfo(Factory, typeof(ListSurveyQuestion), typeof(SurveyResponse), "SurveyQuestionUid", "SurveyQuestionUid");
      }
      if (propName == "SurveySectionUid")
      {
          return new RelationInfo(Factory, typeof(ListSurveySection), typeof(SurveyResponse), "SurveySectionUid", "SurveySectionUid");
      }
      if (propName == "PatientUid")
      {
          // PatientUid joins to Patient.PersonUid, matching the Patient entry in GetRelationInfos
          // and WriteRelations.
          return new RelationInfo(Factory, typeof(Patient), typeof(SurveyResponse), "PersonUid", "PatientUid");
      }
      if (propName == "RelRosSystemSymptomUid")
      {
          return new RelationInfo(Factory, typeof(RelRosSystemSymptom), typeof(SurveyResponse), "RelRosSystemSymptomUid", "RelRosSystemSymptomUid");
      }
      if (propName == "PredeterminedRelRosSystemSymptomUid")
      {
          return new RelationInfo(Factory, typeof(RelRosSystemSymptom), typeof(SurveyResponse), "RelRosSystemSymptomUid", "PredeterminedRelRosSystemSymptomUid");
      }
      if (propName == "RelSurveyPatientUid")
      {
          return new RelationInfo(Factory, typeof(RelSurveyPatient), typeof(SurveyResponse), "RelSurveyPatientUid", "RelSurveyPatientUid");
      }
      return null;
   }

   /// <summary>
   /// Throws ApplicationException for every name, mapped or not, so no property of this entity has
   /// an XML root name.
   /// </summary>
   public override string GetXmlPropertyRootName(string propName)
   {
      throw new ApplicationException("Unable to find property "+propName);
   }
}
}
