/*
 * Imports one survey's active, not-yet-imported responses for one patient into patient history
 * records, in three passes over the same response list. The first pass sends immunization answers
 * to a separate import. It turns each answered anchor question into a history entry, reusing an
 * entry that already holds the same answer or building a new one with a row for each active
 * question of the group. It records which entry each anchor resolved to in two dictionaries. The
 * second and third passes read those dictionaries to write the remaining answers, so they depend
 * on the first pass having covered the whole list.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

using System.ServiceModel;


using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        /// <summary>
        /// vDate becomes the active date of newly created entries, and visitNoteBase is passed only
        /// to the immunization import. All objects are created and changed through objectContext;
        /// this method sets no Imported flag on the responses it reads.
        /// </summary>
        private static void ImportSurveyDependent(Guid RelSurveyPatientUid, Guid PatientUid, DateTime vDate, VisitNoteBase visitNoteBase, ObjectContext objectContext)
        {      
            PatientHistoryFactory _patientHistoryFactory = new PatientHistoryFactory(objectContext);
            // Serves as the collection that history entries created in the first pass are added
            // to.
            IEntityObjectList<PatientHistory> _patientHistoryList = _patientHistoryFactory.Find("PatientHistoryUid = {0}", Guid.Empty);
            PatientHistoryDetailFactory _patientHistoryDetailFactory = new PatientHistoryDetailFactory(objectContext);
            PatientHistoryDetail _patientHistoryDetail;
            
            // Maps an anchor response's own uid, and its dependent answer uid if it has one, to
            // the history entry the anchor resolved to. The second pass finds a dependent
            // response's entry by looking up its DependentSurveyAnswerUid here.
            Dictionary<Guid, Guid> _SurveyAnswerUidHistoryGroupDic = new Dictionary<Guid, Guid>();
            // Maps a history group to the entry produced by the first anchor in that group that
            // had no dependent answer. Because of the ContainsKey guard, a later anchor in the
            // same group does not replace this mapping; the third pass reads it.
            Dictionary<Guid, Guid> _SurveyHistoryGroupUidHistoryGroupDic = new Dictionary<Guid, Guid>();
            
            SurveyResponseFactory _surveyResponseFactory = new SurveyResponseFactory(objectContext);
            // Only active, unimported responses aimed at the 'KDB' target for this patient and
            // survey are read. The same list is walked three times below.
            IEntityObjectList<SurveyResponse> _surveyResponseList = _surveyResponseFactory.Find("(PatientUid = {0})and (RelSurveyPatientUid = {1})and (Inactive = false)and (Imported = false)and (TargetType = 'KDB')", PatientUid, RelSurveyPatientUid);
            bool _immunizationImported = false;
            foreach (SurveyResponse LoopVar in _surveyResponseList)
            {
                SurveyResponse _surveyResponse = LoopVar;       
                // Immunization answers bypass the history entry logic. The import runs once per
                // survey, on the first immunization response.
                if(_surveyResponse.Question?.HistoryGroupUid == SystemGuid.HistoryGroupImmunizationHistory){  
                    
                    if (!_immunizationImported)
                    {
                        _immunizationImported = true;
                        ImportSurveyPatientImmunizationHistory(RelSurveyPatientUid, PatientUid, vDate, visitNoteBase, objectContext);
                    }

                } else {
                    // A response starts or reuses a history entry only when it names a question,
                    // has non-empty answer text and that question is its group's anchor. If the
                    // group cannot be loaded, the anchor is Guid.Empty, which never matches
                    // because an empty QuestionUid is rejected first.
                    if(_surveyResponse.QuestionUid != Guid.Empty && _surveyResponse.AnswerText != "" && _surveyResponse.QuestionUid == HistoryGroupAnchorQuestionUid(_surveyResponse.Question.HistoryGroupUid)){


                         PatientHistory _patientHistory = null;
                        // Reuse check: a stored detail with the same patient, group, question,
                        // answer uid and answer text means this answer was imported before, so its
                        // entry is reused instead of duplicated. For example, an anchor answer
                        // stored by an earlier survey resolves straight to that existing entry.
                        _patientHistoryDetail = _patientHistoryDetailFactory.FindFirst("PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}and AnswerUid = {3}and AnswerName = {4}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _surveyResponse.QuestionUid, _surveyResponse.AnswerUid, surveyAnswerText(_surveyResponse));
                        if (_patientHistoryDetail != null)
                        {
                            _patientHistory = _patientHistoryDetail.PatientHistory;
                        }

                        if (_patientHistory == null)
                        {
                            //anchor add PatientHistory else existing PatientHistory
                            _patientHistory = _patientHistoryFactory.CreateObject();
                            _patientHistoryList.Add(_patientHistory);
                            // New entries in a surgical history group start in the inactive state,
                            // and entries in every other group start active.
                            _patientHistory.ActiveStateUid = IsSurgicalHistoryGroup(_surveyResponse.SurveyQuestion.HistoryGroupUid) ? SystemGuid.HistoryStateInactive : SystemGuid.HistoryStateActive;
                            _patientHistory.PatientUid = _surveyResponse.PatientUid;
                            _patientHistory.HistoryGroupUid = _surveyResponse.SurveyQuestion.HistoryGroupUid;
                            _patientHistory.Notes = _surveyResponse.Explanation;
                            _patientHistory.ActiveDate = (NeoDate)vDate;
                            
                            // InactiveDate is cleared through SetProperty with null rather than
                            // through a typed property.
                            _patientHistory.SetProperty("InactiveDate", null);
                            _patientHistory.OriginCreateTime = DateTime.Now;
                            _patientHistory.IsPatientInput = true;
                            // The patient is recorded as the last modifier, in line with
                            // IsPatientInput being set.
                            _patientHistory.LastModifiedByUid = _surveyResponse.PatientUid;

                            ListQuestionFactory _questionFactory = new ListQuestionFactory(objectContext);
                            // Each active question of the group gets a detail row, so the entry
                            // carries the group's full question set for later passes to fill in.
                            // With three active questions, three rows are added, and only the
                            // anchor's row is answered here.
                            IEntityObjectList<ListQuestion> _questionList = _questionFactory.Find("HistoryGroupUid = {0} and Inactive = 0", _surveyResponse.SurveyQuestion.HistoryGroupUid);
                            foreach (ListQuestion _question in _questionList)
                            {
                                PatientHistoryDetail _detail = _patientHistoryDetailFactory.CreateObject();
                                _patientHistory.PatientHistoryDetailPatientHistory.Add(_detail);
                                _detail.PatientHistoryUid = _patientHistory.PatientHistoryUid;
                                _detail.QuestionUid = _question.QuestionUid;
                                _detail.AnswerUid = Guid.Empty;
                                _detail.QuestionName = surveyQuestionText(_question.Name);
                                _detail.AnswerName = null;
                                _detail.LastModifiedByUid = _surveyResponse.PatientUid;

                                // Rows for non-anchor questions keep AnswerUid = Guid.Empty and a
                                // null AnswerName until the second or third pass writes into them.
                                if (_question.QuestionUid == _surveyResponse.QuestionUid)
                                {
                                    _detail.AnswerUid = _surveyResponse.AnswerUid;
                                    _detail.AnswerName = surveyAnswerText(_surveyResponse);
                                    _detail.LastModifiedByUid = _surveyResponse.PatientUid;
                                }
                            }
                        } //if (_patientHistory == null)   

                        // The entry is recorded under the response's own uid so that responses
                        // whose DependentSurveyAnswerUid points at this response find the same
                        // entry in the second pass.
                        if (!_SurveyAnswerUidHistoryGroupDic.ContainsKey(_surveyResponse.SurveyResponseUid))
                        {
                            _SurveyAnswerUidHistoryGroupDic.Add(_surveyResponse.SurveyResponseUid, _patientHistory.PatientHistoryUid);
                        }
                        // An anchor that itself depends on another answer also maps that answer's
                        // uid. An anchor without one maps its whole history group instead, and
                        // that mapping feeds the third pass.
                        if (_surveyResponse.DependentSurveyAnswerUid != Guid.Empty)
                        {
                            if (!_SurveyAnswerUidHistoryGroupDic.ContainsKey(_surveyResponse.DependentSurveyAnswerUid))
                            {
                                _SurveyAnswerUidHistoryGroupDic.Add(_surveyResponse.DependentSurveyAnswerUid, _patientHistory.PatientHistoryUid);
                            }
                        }

                        else if(_surveyResponse.QuestionUid != Guid.Empty)
                        {
                            if (!_SurveyHistoryGroupUidHistoryGroupDic.ContainsKey(_surveyResponse.Question.HistoryGroupUid))
                            {
                                _SurveyHistoryGroupUidHistoryGroupDic.Add(_surveyResponse.Question.HistoryGroupUid, _patientHistory.PatientHistoryUid);
                            }
                        }                       
                    }  
                }
            }  

            // Second pass: writes the answers of responses whose dependent answer was mapped in
            // the first pass. Immunization responses are skipped because their import has already
            // run.
            foreach (SurveyResponse LoopVar in _surveyResponseList)
            {
                SurveyResponse _surveyResponse = LoopVar;
                if(_surveyResponse.Question?.HistoryGroupUid != SystemGuid.HistoryGroupImmunizationHistory && _SurveyAnswerUidHistoryGroupDic.ContainsKey(_surveyResponse.DependentSurveyAnswerUid))
                {
                    // A non-checkbox question holds one answer, so the existing row for the
                    // question in the mapped entry is overwritten. If no such row is found, the
                    // response is not written anywhere.
                    if(_surveyResponse.SurveyQuestion.SurveyControlType.Name != "CHECKBOX"){
                        _patientHistoryDetail = _patientHistoryDetailFactory.FindFirst("PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}and PatientHistoryUid = {3}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _surveyResponse.QuestionUid, _SurveyAnswerUidHistoryGroupDic[_surveyResponse.DependentSurveyAnswerUid]);
                        if (_patientHistoryDetail != null)
                        {
                            _patientHistoryDetail.AnswerUid = _surveyResponse.AnswerUid;
                            _patientHistoryDetail.AnswerName = surveyAnswerText(_surveyResponse);
                            // The entry's Notes are overwritten by each response written into it,
                            // so the explanation of the last one processed is kept.
                            _patientHistoryDetail.PatientHistory.Notes = _surveyResponse.Explanation;
                            _patientHistoryDetail.LastModifiedByUid = _surveyResponse.PatientUid;
                        }
                    }
                    else{
                        // A checkbox question can hold several answers, so the row is also matched
                        // by answer uid. A missing row means a newly chosen option, and a row is
                        // added to the mapped entry if that entry can be found.
                        _patientHistoryDetail = _patientHistoryDetailFactory.FindFirst("PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}and AnswerUid = {3}and PatientHistoryUid = {4}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _surveyResponse.QuestionUid, _surveyResponse.AnswerUid, _SurveyAnswerUidHistoryGroupDic[_surveyResponse.DependentSurveyAnswerUid]);
                        if (_patientHistoryDetail == null)
                        {
                            PatientHistory ph = _patientHistoryFactory.FindFirst("PatientUid = {0}and HistoryGroupUid = {1}and PatientHistoryUid = {2}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _SurveyAnswerUidHistoryGroupDic[_surveyResponse.DependentSurveyAnswerUid]);
                            if (ph != null)
                            {
                                _patientHistoryDetail = _patientHistoryDetailFactory.CreateObject();
                                ph.PatientHistoryDetailPatientHistory.Add(_patientHistoryDetail);
                        
                                _patientHistoryDetail.PatientHistoryUid = ph.PatientHistoryUid;
                                _patientHistoryDetail.QuestionUid = _surveyResponse.QuestionUid;
                                _patientHistoryDetail.AnswerUid = _surveyResponse.AnswerUid;
                                // Question may be null here, so the question name falls back to
                                // null instead of being read.
                                _patientHistoryDetail.QuestionName = _surveyResponse.Question != null ? surveyQuestionText(_surveyResponse.Question.Name) : null;
                                _patientHistoryDetail.AnswerName = surveyAnswerText(_surveyResponse);
                                _patientHistoryDetail.PatientHistory.Notes = _surveyResponse.Explanation;
                                _patientHistoryDetail.LastModifiedByUid =_surveyResponse.PatientUid;
                            }
                        }
                        else
                        {
                            // The row already carries this answer uid, so only the answer text,
                            // the entry's notes and the modifier are refreshed.
                            _patientHistoryDetail.AnswerName = surveyAnswerText(_surveyResponse);
                            _patientHistoryDetail.PatientHistory.Notes = _surveyResponse.Explanation;   
                            _patientHistoryDetail.LastModifiedByUid =_surveyResponse.PatientUid;                     
                        }
                    }
                }
            }


             // Third pass: non-anchor answers without a dependent answer, in groups that
             // IsDependentHistoryGroup accepts, go into the entry mapped for their group. Answers
             // in groups whose anchor produced no mapping are skipped.
             foreach (SurveyResponse LoopVar in _surveyResponseList)
            {
                SurveyResponse _surveyResponse = LoopVar;
                if(_surveyResponse.Question?.HistoryGroupUid != SystemGuid.HistoryGroupImmunizationHistory && _surveyResponse.QuestionUid != Guid.Empty && _surveyResponse.QuestionUid != HistoryGroupAnchorQuestionUid(_surveyResponse.Question.HistoryGroupUid)
                    && _surveyResponse.DependentSurveyAnswerUid == Guid.Empty && IsDependentHistoryGroup(_surveyResponse.Question.HistoryGroupUid) && _SurveyHistoryGroupUidHistoryGroupDic.ContainsKey(_surveyResponse.SurveyQuestion.HistoryGroupUid))
                {
                    // The update rules are the same as in the second pass, but the entry is found
                    // by history group instead of by dependent answer.
                    if(_surveyResponse.SurveyQuestion.SurveyControlType.Name != "CHECKBOX"){

                        _patientHistoryDetail = _patientHistoryDetailFactory.FindFirst("PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}and PatientHistoryUid = {3}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _surveyResponse.QuestionUid, _SurveyHistoryGroupUidHistoryGroupDic[_surveyResponse.SurveyQuestion.HistoryGroupUid]);
                        if (_patientHistoryDetail != null)
                        {
                            _patientHistoryDetail.AnswerUid = _surveyResponse.AnswerUid;
                            _patientHistoryDetail.AnswerName = surveyAnswerText(_surveyResponse);
                            _patientHistoryDetail.PatientHistory.Notes = _surveyResponse.Explanation;
                            _patientHistoryDetail.LastModifiedByUid = _surveyResponse.PatientUid;
                        }
                    }
                    else{
                        _patientHistoryDetail = _patientHistoryDetailFactory.FindFirst("PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}and AnswerUid = {3}and PatientHistoryUid = {4}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _surveyResponse.QuestionUid, _surveyResponse.AnswerUid,  _SurveyHistoryGroupUidHistoryGroupDic[_surveyResponse.SurveyQuestion.HistoryGroupUid]);
                        if (_patientHistoryDetail == null)
                        {
                            // The entry is looked up by patient, group and the mapped uid
                            // together. If that lookup returns nothing, the checkbox answer is
                            // dropped.
                            PatientHistory ph = _patientHistoryFactory.FindFirst("PatientUid = {0}and HistoryGroupUid = {1}and PatientHistoryUid = {2}", PatientUid, _surveyResponse.SurveyQuestion.HistoryGroupUid, _SurveyHistoryGroupUidHistoryGroupDic[_surveyResponse.SurveyQuestion.HistoryGroupUid]);
                            if (ph != null)
                            {
                                _patientHistoryDetail = _patientHistoryDetailFactory.CreateObject();
                                ph.PatientHistoryDetailPatientHistory.Add(_patientHistoryDetail);
                        
                                _patientHistoryDetail.PatientHistoryUid = ph.PatientHistoryUid;
                                _patientHistoryDetail.QuestionUid = _surveyResponse.QuestionUid;
                                _patientHistoryDetail.AnswerUid = _surveyResponse.AnswerUid;
                                _patientHistoryDetail.QuestionName = _surveyResponse.Question != null ? surveyQuestionText(_surveyResponse.Question.Name) : null;
                                _patientHistoryDetail.AnswerName = surveyAnswerText(_surveyResponse);
                                _patientHistoryDetail.PatientHistory.Notes = _surveyResponse.Explanation;
                                _patientHistoryDetail.LastModifiedByUid =_surveyResponse.PatientUid;
                            }
                        }
                        else
                        {
                            _patientHistoryDetail.AnswerName = surveyAnswerText(_surveyResponse);
                            _patientHistoryDetail.PatientHistory.Notes = _surveyResponse.Explanation;   
                            _patientHistoryDetail.LastModifiedByUid =_surveyResponse.PatientUid;                     
                        }

                    }
                }
               
            } // foreach (SurveyResponse LoopVar in _surveyResponseList)
            
        }

        /// <summary>
        /// The anchor question of a history group: its answer starts a history entry. That is the
        /// group's required question; menstrual history anchors on the last-period question.
        /// </summary>
        private static Guid HistoryGroupAnchorQuestionUid(Guid historyGroupUid)
        {
            // Menstrual history is checked first and returns without opening a context.
            if (historyGroupUid == SystemGuid.HistoryGroupMenstrualHistory)
                return SystemGuid.PatientHistory_AnchorQuestion_Menstrual;
            // A separate default object context is opened and disposed on each call, independent
            // of the caller's context. The import calls this method once for each candidate
            // response in the first and third passes.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListHistoryGroup historyGroup = new ListHistoryGroupFactory(objectContext).FindObject(historyGroupUid);
                // An unknown group yields Guid.Empty, so no response in that group is treated as
                // an anchor.
                return historyGroup == null ? Guid.Empty : historyGroup.RequiredQuestionUid;
            }
        }
    }
}
