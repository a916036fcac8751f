/*
 * Turns a patient's completed survey responses into chart data: review-of-systems rows on the
 * visit, patient history answers, problem entries and attachments. Each import step loads the
 * SurveyResponse rows of one RelSurveyPatient that are active and not yet imported, picks them by
 * TargetType ('KDB', 'ROS', 'Problem', or 'None' plus a PredeterminedTargetType), and changes or
 * creates objects in the ObjectContext it is given; none of the methods shown saves that context.
 * ImportSurveyCompleted then flags the survey and all of its remaining responses as imported, so
 * it belongs after the other steps. Import is the public entry point: it hands the work to
 * TryImport, tells the history and ROS controls when that succeeds, and otherwise lets the user
 * view or pick a completed survey.
 */
#region USING DIRECTIVES
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        /// <summary>
        /// Handles responses with no direct target whose predetermined target is ROS. It adds or
        /// updates the visit's review-of-systems row for the predetermined system and symptom pair,
        /// and always marks it as not denied, whatever the answer was. The _vDate parameter is not
        /// read here.
        /// </summary>
        private static void ImportSurveyPredeterminedROS(Guid RelSurveyPatientUid, Guid PatientUid,
            VisitNoteBase _visitNoteBase, DateTime _vDate, ObjectContext objectContext)
        {
            // Created once per call and reused for the row lookup of every response in the loop.
            VisitRosFactory _visitRosFactory = new VisitRosFactory(objectContext);
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            // 'None' selects responses without a direct target. The predetermined KDB and Problem
            // steps run this same query, and each keeps only its own PredeterminedTargetType.
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})" +
                "and (RelSurveyPatientUid = {1})" +
                "and (Inactive = false)" +
                "and (Imported = false)" +
                "and (TargetType = 'None')",
                PatientUid, RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                // The DB-null test comes first so that the string property is never read from a
                // null column. The empty-Guid test drops responses without a linked pair, because
                // the navigation below needs that relation.
                if (_surveyResponse.IsDBNullValue("PredeterminedTargetType") == false
                    && string.IsNullOrEmpty(_surveyResponse.PredeterminedTargetType) == false
                    && _surveyResponse.PredeterminedTargetType == "ROS"
                    && _surveyResponse.PredeterminedRelRosSystemSymptomUid != Guid.Empty)
                {
                    // Looks the row up by visit, system and symptom, so an entry the visit already
                    // holds for that pair is updated in place rather than added again.
                    VisitRos _visitRos = _visitRosFactory.FindFirst(
                        "(VisitUid = {0}) and (RosSystemUid = {1}) and (RosSymptomUid = {2})",
                        _visitNoteBase.VisitUid,
                        _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystemUid,
                        _surveyResponse.PredeterminedRelRosSystemSymptom.RosSymptomUid);

                    if (_visitRos == null)
                    {
                        _visitRos = _visitRosFactory.CreateObject();
                        _visitRos.VisitUid = _visitNoteBase.VisitUid;
                        _visitRos.RosSystemUid = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystemUid;
                        _visitRos.RosSymptomUid = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSymptomUid;
                        // The name is taken through RosSystem.RosSystem, one level deeper than the
                        // symptom name. Names and display orders are copied onto the row, so it
                        // carries its own labels and sort keys.
                        _visitRos.RosSystemName = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystem.RosSystem.Name;
                        _visitRos.RosSymptomName = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSymptom.Name;
                        _visitRos.RosSystemDisplayOrder = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystem.DisplayOrder;
                        _visitRos.RosSystemSystemDisplayOrder = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystem.SystemDisplayOrder;
                        _visitRos.DisplayOrder = _surveyResponse.PredeterminedRelRosSystemSymptom.DisplayOrder;
                        // False records the symptom as reported rather than denied, and
                        // IsPatientInput marks it as coming from the patient.
                        _visitRos.DenyFlag = false;
                        _visitRos.IsPatientInput = true;
                        // A new row takes the explanation as it is, even when it is null or blank.
                        _visitRos.Notes = _surveyResponse.Explanation;
                    }
                    else
                    {
                        // For an existing row the labels and orders are refreshed from the current
                        // relation, and any earlier denial is overwritten with false.
                        _visitRos.RosSystemName = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystem.RosSystem.Name;
                        _visitRos.RosSymptomName = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSymptom.Name;
                        _visitRos.RosSystemDisplayOrder = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystem.DisplayOrder;
                        _visitRos.RosSystemSystemDisplayOrder = _surveyResponse.PredeterminedRelRosSystemSymptom.RosSystem.SystemDisplayOrder;
                        _visitRos.DisplayOrder = _surveyResponse.PredeterminedRelRosSystemSymptom.DisplayOrder;
                        _visitRos.DenyFlag = false;
                        _visitRos.IsPatientInput = true;

                        // A blank explanation leaves the notes alone, and blank notes are
                        // replaced. Otherwise the text is appended after one space unless it is
                        // exactly equal. For example, notes "mild" and explanation "at night" give
                        // "mild at night". Only an exact match is skipped, so a second "at night"
                        // would be appended to "mild at night".
                        if (_surveyResponse.Explanation != null && _surveyResponse.Explanation.Trim() != "")
                        {
                            if (_visitRos.Notes == null || _visitRos.Notes.Trim() == "")
                            {
                                _visitRos.Notes = _surveyResponse.Explanation;
                            }
                            else if (_visitRos.Notes != _surveyResponse.Explanation)
                            {
                                _visitRos.Notes = _visitRos.Notes + " " + _surveyResponse.Explanation;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the answers of this survey's active, unimported KDB responses into the patient's
        /// history, for questions of the normal history groups (the dependent, surgical and
        /// medication groups have their own steps).
        /// </summary>
        private static void ImportSurveyNormal(Guid RelSurveyPatientUid, Guid PatientUid, DateTime vDate,
            ObjectContext objectContext)
        {
            // Uses its own factory on the shared context, like every other step.
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})" +
                "and (RelSurveyPatientUid = {1})" +
                "and (Inactive = false)" +
                "and (Imported = false)" +
                "and (TargetType = 'KDB')",
                PatientUid, RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                // A response is skipped unless it has a question link, non-empty answer text, a
                // loaded question, and a history group that is normal but not dependent.
                // ImportSurveyCompleted still flags skipped responses as imported.
                if (_surveyResponse.QuestionUid != Guid.Empty && !string.IsNullOrEmpty(_surveyResponse.AnswerText)
                    && _surveyResponse.Question != null && IsNormalHistoryGroup(_surveyResponse.Question.HistoryGroupUid)
                    && !IsDependentHistoryGroup(_surveyResponse.Question.HistoryGroupUid))
                {
                    // The predetermined KDB step passes PredeterminedQuestion to the same helper,
                    // so both paths write history in the same way.
                    ImportHistoryAnswer(_surveyResponse, _surveyResponse.Question, vDate, objectContext);
                }
            }
        }

        /// <summary>
        /// Writes the answers of this survey's active, unimported responses that carry no direct
        /// target but a predetermined KDB question into the patient's history.
        /// </summary>
        private static void ImportSurveyPredeterminedKDB(Guid RelSurveyPatientUid, Guid PatientUid,
            VisitNoteBase _visitNoteBase, DateTime _vDate, ObjectContext objectContext)
        {
            // Same query as the predetermined ROS and Problem steps.
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})" +
                "and (RelSurveyPatientUid = {1})" +
                "and (Inactive = false)" +
                "and (Imported = false)" +
                "and (TargetType = 'None')",
                PatientUid, RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                // Comparing with "KDB" already rules out empty text, so no IsNullOrEmpty test is
                // needed. Unlike ImportSurveyNormal, an empty AnswerText does not skip the
                // response.
                if (_surveyResponse.IsDBNullValue("PredeterminedTargetType") == false
                    && _surveyResponse.PredeterminedTargetType == "KDB"
                    && _surveyResponse.PredeterminedQuestionUid != Guid.Empty
                    && _surveyResponse.PredeterminedQuestion != null
                    && IsNormalHistoryGroup(_surveyResponse.PredeterminedQuestion.HistoryGroupUid)
                    && !IsDependentHistoryGroup(_surveyResponse.PredeterminedQuestion.HistoryGroupUid))
                {
                    ImportHistoryAnswer(_surveyResponse, _surveyResponse.PredeterminedQuestion, _vDate, objectContext);
                }
            }
        }

        /// <summary>
        /// The answer goes onto the patient's existing history detail of the question (the import
        /// asked before overwriting newer answers, see IsLatestData); without one a new active
        /// history entry with that detail is made, as the patient's own input.
        /// </summary>
        private static void ImportHistoryAnswer(SurveyResponse _surveyResponse, ListQuestion _question, DateTime vDate,
            ObjectContext objectContext)
        {
            // Made per call, because each response is written on its own.
            PatientHistoryDetailFactory _patientHistoryDetailFactory = new PatientHistoryDetailFactory(objectContext);
            // Matches the patient, the question's history group (through the PatientHistory
            // relation) and the question. If several details match, only the first one found is
            // updated.
            PatientHistoryDetail _detail = _patientHistoryDetailFactory.FindFirst(
                "PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}",
                _surveyResponse.PatientUid, _question.HistoryGroupUid, _question.QuestionUid);
            PatientHistory _patientHistory;
            // With no detail, a new history record is built as active from the visit date.
            // InactiveDate is cleared through SetProperty with null, and OriginCreateTime takes
            // the local clock.
            if (_detail == null)
            {
                _patientHistory = new PatientHistoryFactory(objectContext).CreateObject();
                _patientHistory.ActiveStateUid = SystemGuid.HistoryStateActive;
                _patientHistory.PatientUid = _surveyResponse.PatientUid;
                _patientHistory.HistoryGroupUid = _question.HistoryGroupUid;
                _patientHistory.ActiveDate = (NeoDate)vDate;
                _patientHistory.SetProperty("InactiveDate", null);
                _patientHistory.OriginCreateTime = DateTime.Now;

                _detail = _patientHistoryDetailFactory.CreateObject();
                // The detail is added to the history's collection and its foreign key is also set,
                // so both sides of the relation agree.
                _patientHistory.PatientHistoryDetailPatientHistory.Add(_detail);
                _detail.PatientHistoryUid = _patientHistory.PatientHistoryUid;
                _detail.QuestionUid = _question.QuestionUid;
                // The stored question name goes through surveyQuestionText, while the answer name
                // below goes through surveyAnswerText.
                _detail.QuestionName = surveyQuestionText(_question.Name);
            }
            else
            {
                // An existing detail keeps its history record. That record is then re-flagged
                // below as patient input.
                _patientHistory = _detail.PatientHistory;
            }

            // Runs in both branches, so an earlier answer on the detail is overwritten. The
            // modifier is set to the patient's own uid.
            _detail.AnswerUid = _surveyResponse.AnswerUid;
            _detail.AnswerName = surveyAnswerText(_surveyResponse);
            _detail.LastModifiedByUid = _surveyResponse.PatientUid;
            _patientHistory.IsPatientInput = true;
            _patientHistory.LastModifiedByUid = _surveyResponse.PatientUid;
            // Notes are replaced here, not merged as in the ROS steps, and only when an
            // explanation is present. An empty explanation keeps the old notes.
            if (!string.IsNullOrEmpty(_surveyResponse.Explanation))
            {
                _patientHistory.Notes = _surveyResponse.Explanation;
            }
        }

        /// <summary>
        /// Adds or updates a review-of-systems row for each active, unimported response of this
        /// survey targeted at ROS, with the patient's finding (denied or not) as the deny flag.
        /// </summary>
        private static void ImportSurveyRos(Guid RelSurveyPatientUid, Guid PatientUid, ObjectContext objectContext,
            VisitNoteBase _visitNoteBase)
        {
            // One factory serves the lookups for every response in the loop.
            VisitRosFactory _visitRosFactory = new VisitRosFactory(objectContext);
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})" +
                "and (RelSurveyPatientUid = {1})" +
                "and (Inactive = false)" +
                "and (Imported = false)" +
                "and (TargetType = 'ROS')",
                PatientUid, RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                // The system and symptom relation is needed for the lookup and the labels below,
                // so responses without one are passed over.
                if (_surveyResponse.RelRosSystemSymptomUid == Guid.Empty)
                {
                    continue;
                }

                RelRosSystemSymptom _systemSymptom = _surveyResponse.RelRosSystemSymptom;
                // As in the predetermined import, one visit ROS row per system and symptom.
                VisitRos _visitRos = _visitRosFactory.FindFirst(
                    "(VisitUid = {0}) and (RosSystemUid = {1}) and (RosSymptomUid = {2})",
                    _visitNoteBase.VisitUid, _systemSymptom.RosSystemUid, _systemSymptom.RosSymptomUid);
                // A new row only gets its keys and the explanation here. The labels, orders and
                // flags are set below for new and existing rows alike.
                if (_visitRos == null)
                {
                    _visitRos = _visitRosFactory.CreateObject();
                    _visitRos.VisitUid = _visitNoteBase.VisitUid;
                    _visitRos.RosSystemUid = _systemSymptom.RosSystemUid;
                    _visitRos.RosSymptomUid = _systemSymptom.RosSymptomUid;
                    _visitRos.Notes = _surveyResponse.Explanation;
                }
                else if (_surveyResponse.Explanation != null && _surveyResponse.Explanation.Trim() != "")
                {
                    if (_visitRos.Notes == null || _visitRos.Notes.Trim() == "")
                    {
                        _visitRos.Notes = _surveyResponse.Explanation;
                    }
                    else if (_visitRos.Notes != _surveyResponse.Explanation)
                    {
                        _visitRos.Notes = _visitRos.Notes + " " + _surveyResponse.Explanation;
                    }
                }
                // Labels and display orders are refreshed on every run from the current relation.
                _visitRos.RosSystemName = _systemSymptom.RosSystem.RosSystem.Name;
                _visitRos.RosSymptomName = _systemSymptom.RosSymptom.Name;
                _visitRos.RosSystemDisplayOrder = _systemSymptom.RosSystem.DisplayOrder;
                _visitRos.RosSystemSystemDisplayOrder = _systemSymptom.RosSystem.SystemDisplayOrder;
                _visitRos.DisplayOrder = _systemSymptom.DisplayOrder;
                // Unlike the predetermined ROS step, the deny flag comes from the response, so an
                // existing row can be set to denied or not denied.
                _visitRos.DenyFlag = _surveyResponse.RosDenyFlag;
                _visitRos.IsPatientInput = true;
            }
        }

        /// <summary>
        /// Adds a problem for each active, unimported response of this survey that carries no
        /// direct target but a predetermined problem (disease).
        /// </summary>
        private static void ImportSurveyPredeterminedProblems(Guid RelSurveyPatientUid, Guid PatientUid,
            VisitNoteBase _visitNoteBase, DateTime _vDate, ObjectContext objectContext)
        {
            // Feeds AddPatientProblemEntry, which takes care of yes/no filtering and duplicates.
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})" +
                "and (RelSurveyPatientUid = {1})" +
                "and (Inactive = false)" +
                "and (Imported = false)" +
                "and (TargetType = 'None')",
                PatientUid, RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                // Only the PredeterminedDiseaseUid is checked for empty. Comparing with "Problem"
                // rules out both empty and other target types.
                if (_surveyResponse.IsDBNullValue("PredeterminedTargetType") == false
                    && _surveyResponse.PredeterminedTargetType == "Problem"
                    && _surveyResponse.PredeterminedDiseaseUid != Guid.Empty)
                {
                    // DB-null answer and explanation columns are replaced by Guid.Empty and
                    // string.Empty before the call, so the helper never reads a DB null. An empty
                    // answer uid turns off its yes/no check.
                    AddPatientProblemEntry(PatientUid, _surveyResponse.PredeterminedDiseaseUid, _surveyResponse.ProblemStatusUid,
                        _surveyResponse.SurveyQuestionUid,
                        _surveyResponse.IsDBNullValue("SurveyAnswerUid") ? Guid.Empty : _surveyResponse.SurveyAnswerUid,
                        _surveyResponse.IsDBNullValue("Explanation") ? string.Empty : _surveyResponse.Explanation,
                        _visitNoteBase, _vDate, objectContext, _surveyResponse);
                }
            }
        }

        /// <summary>
        /// Handles responses aimed directly at a problem. It works like the predetermined step,
        /// except that the disease comes from DiseaseUid instead of PredeterminedDiseaseUid.
        /// </summary>
        private static void ImportSurveyProblem(Guid RelSurveyPatientUid, Guid PatientUid,
            VisitNoteBase _visitNoteBase, DateTime _vDate, ObjectContext objectContext)
        {
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})" +
                "and (RelSurveyPatientUid = {1})" +
                "and (Inactive = false)" +
                "and (Imported = false)" +
                "and (TargetType = 'Problem')",
                PatientUid, RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                // Responses without a disease are skipped here.
                if (_surveyResponse.DiseaseUid != Guid.Empty)
                {
                    AddPatientProblemEntry(PatientUid, _surveyResponse.DiseaseUid, _surveyResponse.ProblemStatusUid,
                        _surveyResponse.SurveyQuestionUid,
                        _surveyResponse.IsDBNullValue("SurveyAnswerUid") ? Guid.Empty : _surveyResponse.SurveyAnswerUid,
                        _surveyResponse.IsDBNullValue("Explanation") ? string.Empty : _surveyResponse.Explanation,
                        _visitNoteBase, _vDate, objectContext, _surveyResponse);
                }
            }
        }

        /// <summary>
        /// Adds one problem entry for a disease unless the survey question is a yes/no question
        /// answered NO, or the disease is already an active, uncoded entry on the chart. The entry
        /// is created through PatientProblemDiagnosisUtility for the visit and date. It is then
        /// marked as patient input and given a status, notes and an onset time frame taken from the
        /// answer.
        /// </summary>
        private static void AddPatientProblemEntry(Guid _patientUid, Guid _diseaseUid, Guid _problemStatusUid,
            Guid _surveyQuestionUid, Guid _surveyAnswerUid, string _notes,
            VisitNoteBase _visitNoteBase, DateTime _vDate, ObjectContext _objectContext, SurveyResponse _surveyResponse)
        {
            // With no answer uid, the yes/no test is skipped and the problem is added.
            if (_surveyAnswerUid != Guid.Empty && _surveyAnswerUid != Guid.Empty)
            {
                ListSurveyQuestionFactory _listSurveyQuestionFactory = new ListSurveyQuestionFactory(_objectContext);
                // Only the first question found for the uid is used.
                IEntityObjectList<ListSurveyQuestion> _question = _listSurveyQuestionFactory.Find(
                    "SurveyQuestionUid={0}", _surveyQuestionUid);
                if (_question != null && _question.Count > 0
                    && _question[0].SurveyAnswerGroupUid == ListSurveyAnswerGroup_YESNO)
                {
                    ListSurveyAnswerFactory _listSurveyAnswerFactory = new ListSurveyAnswerFactory(_objectContext);
                    IEntityObjectList<ListSurveyAnswer> _surveyAnswer = _listSurveyAnswerFactory.Find(
                        "SurveyAnswerUid={0}", _surveyAnswerUid);
                    if (_surveyAnswer != null && _surveyAnswer.Count > 0
                        && _surveyAnswer[0].AnswerUid == ListSurveyAnswer_NO)
                    {
                        // A NO answer to a yes/no question adds nothing.
                        return;
                    }
                }
            }
            // Stops before anything is created when IsDiseaseIdOnPatientChart finds the disease.
            if (IsDiseaseIdOnPatientChart(_patientUid, _diseaseUid, _objectContext)) return;
            PatientProblemDiagnosisUtility _patientProblemDiagnosisUtility =
                new PatientProblemDiagnosisUtility(_patientUid, _visitNoteBase.VisitUid, _vDate, _objectContext);

            PatientProblemDiagnosisHistory _patientProblemDiagnosisHistory =
                _patientProblemDiagnosisUtility.AddProblemDiagnosis(_diseaseUid);

            _patientProblemDiagnosisUtility.UpdateIsPatientInput(_patientProblemDiagnosisHistory, true);

            // A response without a status falls back to SystemGuid.ProblemStatus_Active.
            _patientProblemDiagnosisUtility.UpdateProblemStatus(_patientProblemDiagnosisHistory,
                _problemStatusUid == Guid.Empty ? SystemGuid.ProblemStatus_Active : _problemStatusUid);
            _patientProblemDiagnosisUtility.UpdateNotes(_patientProblemDiagnosisHistory, _notes);

            // The response's AnswerName is looked up as a ListTimeFrame name to choose the onset
            // unit.
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("Name", _surveyResponse.AnswerName);

            ListTimeFrameFactory _listTimeFrameFactory = new ListTimeFrameFactory(_objectContext);
            IEntityObjectList<ListTimeFrame> _listTimeFrameList = _listTimeFrameFactory.Find(qualifier.Qualifer);
            TimespanControlProperties _timespanControlProperties = new TimespanControlProperties();
            // DateTimeProperties is given a new object before the properties are passed on.
            _timespanControlProperties.DateTimeProperties = new DateTimeProperties();

            // Only exactly one matching time frame counts. Then its uid is used with the raw
            // AnswerText as the value. No match, or more than one, falls back to TimeFrame_Default
            // with the surveyAnswerText form of the answer.
            if (_listTimeFrameList != null && _listTimeFrameList.Count == 1)
            {
                _timespanControlProperties.TimeFrameUid = _listTimeFrameList[0].TimeFrameUid;
                _timespanControlProperties.EditText = _surveyResponse.AnswerText;
                _timespanControlProperties.Value = _surveyResponse.AnswerText;
            }
            else
            {
                _timespanControlProperties.TimeFrameUid = SystemGuid.TimeFrame_Default;
                _timespanControlProperties.EditText = surveyAnswerText(_surveyResponse);
                _timespanControlProperties.Value = surveyAnswerText(_surveyResponse);
            }

            _patientProblemDiagnosisUtility.UpdateOnsetTimeFrame(_patientProblemDiagnosisHistory,
                _timespanControlProperties);
        }

        /// <summary>
        /// Looks through the context's GetLocalObjects for a current, not inactivated history row
        /// of this patient and disease with both Code9 and Code10 null. A row that has either code
        /// set does not count, so the disease would be added again.
        /// </summary>
        private static bool IsDiseaseIdOnPatientChart(Guid patientId, Guid diseaseId, ObjectContext objectContext)
        {
            FetchSpecification fs = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
            DynamicQualifier q = new DynamicQualifier();
            q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientId);
            q.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, true);
            q.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
            q.AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.Equal, diseaseId);
            q.AppendCondition("Code9", DynamicQualifier.ComparisonType.Equal, null);
            q.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, null);
            fs.Qualifier = q.Qualifer;
            IEntityObjectList<PatientProblemDiagnosisHistory> dList =
                (IEntityObjectList<PatientProblemDiagnosisHistory>)objectContext.GetLocalObjects(fs);

            // True only when at least one row matched. A null list counts as no match.
            return dList != null && 0 < dList.Count ? true : false;
        }
        /// <summary>
        /// Flags the survey link and then every still-unimported response of that link. The
        /// response query has no Inactive or TargetType filter, so inactive responses and responses
        /// skipped by the other steps are flagged too.
        /// </summary>
        private static void ImportSurveyCompleted(Guid RelSurveyPatientUid, Guid PatientUid, DateTime vDate,
            ObjectContext objectContext)
        {
            RelSurveyPatientFactory _relSurveyPatientFactory = new RelSurveyPatientFactory(objectContext);
            RelSurveyPatient _relSurveyPatient = _relSurveyPatientFactory.FindFirst(
                "(PatientUid = {0})and (RelSurveyPatientUid = {1})",
                PatientUid, RelSurveyPatientUid);
            // Uses the FindFirst result directly, so a matching RelSurveyPatient has to exist.
            _relSurveyPatient.Imported = true;

            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find(
                "(PatientUid = {0})and (RelSurveyPatientUid = {1})and (Imported = false)", PatientUid,
                RelSurveyPatientUid);
            foreach (SurveyResponse _surveyResponse in _surveyResponseList)
            {
                _surveyResponse.Imported = true;
            }
        }

        /// <summary>
        /// Moves each non-web attachment of the survey into the chart's attachment tables. The
        /// returned value is true if at least one attachment was moved, and false otherwise.
        /// </summary>
        private static bool SaveScantronAttachments(Patient pat, ObjectContext objContext, RelSurveyPatient rsp,
            VisitNoteBase _visitNoteBase)
        {
            bool result = false;
            SurveyAttachmentFactory _surveyAttachmentFactory = new SurveyAttachmentFactory(objContext);
            IEntityObjectList<SurveyAttachment> iosa = _surveyAttachmentFactory.Find(
                "RelSurveyPatientUid={0} AND WebSurvey=false", rsp.RelSurveyPatientUid);
            foreach (SurveyAttachment osa in iosa)
            {
                if (osa.WebSurvey == false)
                {
                    result = true;
                    ListAttachmentTypeFactory _listAttachmentTypeFactory = new ListAttachmentTypeFactory(objContext);
                    // The attachment type is matched by its name, taken from AttachmentGroupType,
                    // and a type with that name is created when none exists.
                    ListAttachmentType _listAttachmentType = _listAttachmentTypeFactory.FindFirst(
                        "Name = {0}", osa.AttachmentGroupType);
                    if (_listAttachmentType == null)
                    {
                        _listAttachmentType = _listAttachmentTypeFactory.CreateObject();
                        _listAttachmentType.Name = osa.AttachmentGroupType;
                    }

                    AttachmentGroupFactory _attachmentGroupFactory = new AttachmentGroupFactory(objContext);
                    AttachmentGroup _attachmentGroup = _attachmentGroupFactory.CreateObject();
                    // Name and FileType are simply joined, with no separator added, and the same
                    // value becomes the attachment's file name.
                    _attachmentGroup.Name = osa.Name + osa.FileType;
                    _attachmentGroup.AttachmentTypeUid = _listAttachmentType.AttachmentTypeUid;

                    // Without a visit, or with an empty visit uid, the group is linked to the
                    // patient's person. Otherwise it is linked to the visit's patient uid and the
                    // visit.
                    if (_visitNoteBase == null || _visitNoteBase.VisitUid == Guid.Empty)
                    {
                        RelAttachmentGroupFactory _relAttachmentGroupFactory =
                            new RelAttachmentGroupFactory(objContext);
                        RelAttachmentGroup _relAttachmentGroup = _relAttachmentGroupFactory.CreateObject();
                        _relAttachmentGroup.Person = pat.Person;
                        _relAttachmentGroup.AttachmentGroup = _attachmentGroup;
                    }
                    else
                    {
                        RelAttachmentGroupFactory _relAttachmentGroupFactory =
                            new RelAttachmentGroupFactory(objContext);
                        RelAttachmentGroup _relAttachmentGroup = _relAttachmentGroupFactory.CreateObject();
                        _relAttachmentGroup.PersonUid = _visitNoteBase.PatientUid;
                        _relAttachmentGroup.VisitUid = _visitNoteBase.VisitUid;
                        _relAttachmentGroup.AttachmentGroup = _attachmentGroup;
                    }


                    AttachmentFactory _attachmentFactory = new AttachmentFactory(objContext);
                    Attachment _attachment = _attachmentFactory.CreateObject();

                    // Both the object references and the uids are set for the group and the type.
                    _attachment.AttachmentGroup = _attachmentGroup;
                    _attachment.AttachmentGroupUid = _attachmentGroup.AttachmentGroupUid;
                    _attachment.AttachmentType = _listAttachmentType;
                    _attachment.AttachmentTypeUid = _listAttachmentType.AttachmentTypeUid;

                    _attachment.AttachmentContentType = osa.FileType;
                    _attachment.FileName = osa.Name + osa.FileType;
                    _attachment.FileExtension = osa.FileType;

                    // Each group holds this single attachment, so its display order is fixed at 1.
                    _attachment.DisplayOrder = 1;
                    _attachment.AttachmentContentSize = osa.FileSize;

                    // Uses the attachment's own raw record when it has one. Otherwise one is
                    // created, keyed by the attachment's uid.
                    RawAttachment _rawAttachment = _attachment.RawAttachment;
                    if (_rawAttachment == null)
                    {
                        RawAttachmentFactory _rawAttachmentFactory = new RawAttachmentFactory(objContext);
                        _rawAttachment = _rawAttachmentFactory.CreateObject(_attachment.AttachmentUid);
                    }
                    byte[] content = new byte[0];
                    content = osa.FileContents;
                    _rawAttachment.AttachmentContent = content;
                    // The survey attachment is deleted from the context once its bytes are handed
                    // over, so the content is moved rather than copied.
                    osa.Delete();
                }
            }
            return result;
        }

        public static void Import(PrmForm _form, ControlHistoryTab _controlHistoryTab, ControlRos _controlRos,
            VisitNoteBase _visitNoteBase)
        {
            // The old cursor is kept so it can be restored before any message box or dialog
            // appears.
            Cursor _tmpCrs = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            DateTime _tmpDateDt = (DateTime)_visitNoteBase.VisitDate;

            // On success each control that was passed in is told to refresh. Either control may be
            // null.
            if (TryImport(_controlHistoryTab, _visitNoteBase, _tmpDateDt) == true)
            {
                if (_controlHistoryTab != null)
                {
                    _controlHistoryTab.SurveyImportCompleted();
                }

                if (_controlRos != null)
                {
                    _controlRos.SurveyImportCompleted();
                }

                Cursor.Current = _tmpCrs;
                MessageBox.Show(_form,
                    "Import Patient Questionnaire completed.",
                    "Completed",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                Cursor.Current = _tmpCrs;
                try
                {
                    // Uses a fresh context of its own, disposed at the end of the using block.
                    using (ObjectContext objectContext =
                           PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        RelSurveyPatientFactory _rspFactory = new RelSurveyPatientFactory(objectContext);
                        IEntityObjectList<RelSurveyPatient> _rspList = _rspFactory.Find(
                            "(PatientUid = {0}) and (Completed = true)",
                            _visitNoteBase.Patient.PersonUid);

                        // Exactly one completed survey opens it for viewing, and several open a
                        // picker for the patient. With none, nothing is shown.
                        if (_rspList.Count == 1)
                        {
                            using (FormSurveyView frmSurveyView = new FormSurveyView(new PrmDataObject(_rspList[0])))
                            {
                                frmSurveyView.ShowDialog(_form);
                                // Returning inside the using blocks still disposes both the dialog
                                // and the context.
                                return;
                            }
                        }
                        else if (_rspList.Count > 1)
                        {
                            using (FormSurveyPick frmSurveyPick =
                                   new FormSurveyPick(new PrmDataObject(_rspList[0].Patient)))
                            {
                                frmSurveyPick.ShowDialog(_form);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures while looking up or showing surveys are reported to the
                    // application's exception handler instead of being thrown to the caller.
                    PrmApplication.ApplicationContext.RaiseUnhandledException(_form, ex, false);
                }
            }
        }
    }
}
