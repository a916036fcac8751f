/*
 * Imports a patient's completed, not-yet-imported survey records into patient history, visit and
 * attachment records, all through the patient's shared object context. TryImport first checks that
 * there is something to import and that a missing visit does not block pending ROS answers. It
 * then asks IsLatestData whether stored data is newer than the responses, and if so asks the user
 * to confirm. It imports each survey record in completion order and stores an HTML copy when no
 * scantron attachment was saved. It then deletes inactive responses and clears the context's
 * loaded state for every type involved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        /// <summary>
        /// Returns false as soon as any stored KDB history detail or ROS visit entry is at least as
        /// new as an unimported response it would overwrite. Returns true otherwise, including when
        /// rspl is empty or holds no matching responses.
        /// </summary>
        private static bool IsLatestData(IEntityObjectList<RelSurveyPatient> rspl, Guid PatientUid, VisitNoteBase _visitNoteBase, ObjectContext objectContext)
        {
            // The factories are created once and reused for every survey record and response in
            // the loops below.
            SurveyResponseFactory surveyResponseFactory = new SurveyResponseFactory(objectContext);
            PatientHistoryDetailFactory patientHistoryDetailFactory = new PatientHistoryDetailFactory(objectContext);
            VisitRosFactory visitRosFactory = new VisitRosFactory(objectContext);
            foreach (RelSurveyPatient relSurveyPatient in rspl)
            {
                // Only responses for this patient and this survey record that are still unimported
                // are checked.
                IEntityObjectList<SurveyResponse> responseList = surveyResponseFactory.Find("(PatientUid = {0})and (RelSurveyPatientUid = {1})and (Imported = false)", PatientUid, relSurveyPatient.RelSurveyPatientUid);
                foreach (SurveyResponse surveyResponse in responseList)
                {
                    // The KDB branch looks only at answered responses that are tied to a question
                    // in a normal history group; the ROS branch below needs a linked
                    // system/symptom pair.
                    if (surveyResponse.TargetType == "KDB" && surveyResponse.QuestionUid != Guid.Empty && surveyResponse.AnswerText != "" && SurveyImport.IsNormalHistoryGroup(surveyResponse.Question.HistoryGroupUid))
                    {
                        IEntityObjectList<PatientHistoryDetail> historyDetails = patientHistoryDetailFactory.Find("PatientHistory.PatientUid = {0}and PatientHistory.HistoryGroupUid = {1}and QuestionUid = {2}", PatientUid, surveyResponse.SurveyQuestion.HistoryGroupUid, surveyResponse.QuestionUid);
                        foreach (PatientHistoryDetail historyDetail in historyDetails)
                        {
                            // Uses >=, so a tie counts as newer stored data: a detail and a
                            // response both modified at 10:00 make the method return false.
                            if (historyDetail.LastModifiedDate >= surveyResponse.LastModifiedDate)
                                return false;
                        }
                    }
                    // TargetType cannot equal both "KDB" and "ROS", so each response goes through
                    // at most one of the two checks.
                    if (surveyResponse.TargetType == "ROS" && surveyResponse.RelRosSystemSymptomUid != Guid.Empty)
                    {
                        var visitRos = visitRosFactory.FindFirst("(VisitUid = {0}) and (RosSystemUid = {1}) and (RosSymptomUid = {2})", _visitNoteBase.VisitUid, surveyResponse.RelRosSystemSymptom.RosSystemUid, surveyResponse.RelRosSystemSymptom.RosSymptomUid);
                        // Uses a strict >, unlike the KDB check, so equal timestamps do not count
                        // as conflicts. A missing VisitRos row means there is nothing to
                        // overwrite.
                        if (visitRos != null && visitRos.LastModifiedDate > surveyResponse.LastModifiedDate)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// KDB_260:G.KDB_202*2b,2c
        /// </summary>
        private static bool TryImport(ControlHistoryTab _controlHistoryTab, VisitNoteBase _visitNoteBase, DateTime _visitDate)
        {
            // Drops the time of day by formatting the date as a short date and parsing it back,
            // both under the current culture. For example, 2:30 PM on a given day becomes midnight
            // of that day. Most import calls receive this value, while ImportSurveyMedication also
            // gets the original.
            DateTime visitDate = Convert.ToDateTime(_visitDate.ToShortDateString());
            Patient patient = _visitNoteBase.Patient;
            RelSurveyPatientFactory rspf = new RelSurveyPatientFactory(patient.Context);
            // Runs the LoadSurveyImport stored procedure for this patient and visit before the
            // survey records are queried.
            IList l1 = rspf.FindStoredProcedure("LoadSurveyImport", "@PatientUid", patient.PersonUid, "@VisitUid", _visitNoteBase.VisitUid);
            // Only completed survey records that are not yet imported qualify. With none, the
            // method returns false without showing anything.
            IEntityObjectList<RelSurveyPatient> rspl = rspf.Find("(PatientUid = {0}) and (Imported = false) and (Completed = true)", patient.PersonUid);
            if (rspl.Count <= 0)
            {
                return false;
            }

            // With no visit, any active unimported ROS response blocks the whole import, because
            // ROS entries are matched and stored against a visit. The message is shown only when a
            // history tab is given; otherwise the method quietly returns false.
            if (_visitNoteBase.VisitUid == Guid.Empty)
            {
                SurveyResponseFactory surveyResponseFactory = new SurveyResponseFactory(patient.Context);
                SurveyResponse surveyResponse = surveyResponseFactory.FindFirst("(PatientUid = {0}) and (TargetType = 'ROS') and (Imported = false) and (Inactive = false)", patient.PersonUid);
                if (surveyResponse != null)
                {
                    if (_controlHistoryTab != null)
                    {
                        MessageBox.Show(_controlHistoryTab, "Patient Questionnaire contains ROS responses.  Import can only be done in Full Note Composer.", "Import Not Available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
            }

            // The records are sorted oldest completion first, so an earlier questionnaire is
            // always imported before a later one.
            rspl.Sort("CompletionDate", SortDirection.Ascending);

            // When stored data is newer, the user must confirm. Without a history tab there is no
            // prompt and the import goes ahead.
            if (!IsLatestData(rspl, patient.PersonUid, _visitNoteBase, patient.Context))
            {
                if (_controlHistoryTab != null)
                {
                    DialogResult result = MessageBox.Show(_controlHistoryTab, "Import Patient Questionnaire will update responses.  Ok to Proceed?", "Proceed with Import", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }

            // For each survey record, the import routines run in this fixed order with the same
            // record uid, patient and context. ImportSurveyCompleted is the last of them, before
            // any attachment handling.
            foreach (RelSurveyPatient rsp in rspl)
            {
                ImportSurveyNormal(rsp.RelSurveyPatientUid, patient.PersonUid, visitDate, patient.Context);
                ImportSurveyPatientImmunizationHistory(rsp.RelSurveyPatientUid, patient.PersonUid, visitDate, _visitNoteBase, patient.Context);
                ImportSurveyPatientProblemHistory(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyFamilyProblemHistory(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyMedicalSurgeries(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyDependent(rsp.RelSurveyPatientUid, patient.PersonUid, visitDate, _visitNoteBase, patient.Context);
                ImportSurveyMedication(rsp.RelSurveyPatientUid, patient.PersonUid, visitDate, patient.Context, _controlHistoryTab, _visitDate);
                ImportSurveyRos(rsp.RelSurveyPatientUid, patient.PersonUid, patient.Context, _visitNoteBase);
                ImportSurveyProblem(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyPredeterminedKDB(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyPredeterminedProblems(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyPredeterminedROS(rsp.RelSurveyPatientUid, patient.PersonUid, _visitNoteBase, visitDate, patient.Context);
                ImportSurveyCompleted(rsp.RelSurveyPatientUid, patient.PersonUid, visitDate, patient.Context);
                /**************   Raw attachment   Scantron Attachments *******************/
                bool isCopied = SaveScantronAttachments(patient, patient.Context, rsp, _visitNoteBase);
                // When no scantron attachment was saved, the survey is rendered as HTML and stored
                // as a new raw attachment for this record.
                if (!isCopied)
                {
                    // Save imported survey response as raw attachment record if already not creatd
                    string survey = SurveyHtml(rsp, patient.Context);
                    // Each char is cast straight to one byte; characters above 255 are first
                    // written as HTML character references, so none loses its high byte. The
                    // buffer length equals the string length.
                    survey = System.Text.RegularExpressions.Regex.Replace(survey, @"[\uD800-\uDBFF][\uDC00-\uDFFF]|[^\u0000-\u00FF]",
                        m => "&#" + (m.Value.Length == 2 ? char.ConvertToUtf32(m.Value[0], m.Value[1]) : m.Value[0]) + ";");
                    // One byte per character of the escaped string, so an HTML string of 1,200
                    // characters gives a 1,200-byte buffer.
                    byte[] bPdfFile = new byte[survey.Length];

                    for (int i = 0; i < survey.Length; i++)
                        bPdfFile[i] = (byte)survey[i];

                    // The attachment type is looked up by name and created only when missing. Once
                    // created, later records in the loop can find it by the same name.
                    ListAttachmentTypeFactory altf = new ListAttachmentTypeFactory(patient.Context);
                    ListAttachmentType at = altf.FindFirst("Name = {0}", "Patient Web Input");

                    if (at == null)
                    {
                        at = altf.CreateObject();
                        at.Name = "Patient Web Input";
                    }

                    AttachmentGroupFactory agf = new AttachmentGroupFactory(patient.Context);
                    // Every survey record that takes this branch gets its own new attachment
                    // group.
                    AttachmentGroup ag = agf.CreateObject();
                    ag.Name = "Patient Questionnaire Input";
                    ag.AttachmentTypeUid = at.AttachmentTypeUid;

                    // Without a visit, the group is linked to the patient's person record. With a
                    // visit, it is linked to both the patient and that visit.
                    if (_visitNoteBase == null || _visitNoteBase.VisitUid == Guid.Empty)
                    {
                        RelAttachmentGroupFactory ragf = new RelAttachmentGroupFactory(patient.Context);
                        RelAttachmentGroup rag = ragf.CreateObject();
                        rag.Person = patient.Person;
                        rag.AttachmentGroup = ag;
                    }
                    else
                    {
                        RelAttachmentGroupFactory ragf = new RelAttachmentGroupFactory(patient.Context);
                        RelAttachmentGroup rag = ragf.CreateObject();
                        rag.PersonUid = _visitNoteBase.PatientUid;
                        rag.VisitUid = _visitNoteBase.VisitUid;
                        rag.AttachmentGroup = ag;
                    }

                    AttachmentFactory atf = new AttachmentFactory(patient.Context);
                    Attachment attachment = atf.CreateObject();
                    attachment.AttachmentGroup = ag;
                    attachment.AttachmentGroupUid = ag.AttachmentGroupUid;
                    attachment.AttachmentType = at;
                    attachment.AttachmentTypeUid = at.AttachmentTypeUid;
                    attachment.AttachmentContentType = ".html";
                    attachment.FileName = "PatientWebInput.html";
                    attachment.FileExtension = ".html";
                    attachment.DisplayOrder = 1;
                    attachment.AttachmentContentSize = bPdfFile.Length;
                    RawAttachment rawAttachment = attachment.RawAttachment;
                    // A newly created attachment may have no raw attachment yet, so one is created
                    // under the attachment's uid before the content is set.
                    if (rawAttachment == null)
                    {
                        RawAttachmentFactory rayatf = new RawAttachmentFactory(patient.Context);
                        rawAttachment = rayatf.CreateObject(attachment.AttachmentUid);
                    }
                    rawAttachment.AttachmentContent = bPdfFile;

                    // The response XML is cleared only in this branch, after its HTML copy has
                    // been stored as an attachment.
                    rsp.ResponseXML = null;
                }

                SurveyResponseFactory srf = new SurveyResponseFactory(patient.Context);
                // Inactive responses for this record are deleted. Their disease, family and
                // immunization history children are deleted first, then the response itself.
                IEntityObjectList<SurveyResponse> responseList = srf.Find("(PatientUid = {0}) and (RelSurveyPatientUid = {1}) and (Inactive = true)", patient.PersonUid, rsp.RelSurveyPatientUid);

                foreach (SurveyResponse response in responseList)
                {
                    SurveyResponseDiseaseHistoryFactory dhf = new SurveyResponseDiseaseHistoryFactory(patient.Context);
                    IEntityObjectList<SurveyResponseDiseaseHistory> dhl = dhf.Find("SurveyResponseUid = {0}", response.SurveyResponseUid);
                    foreach (SurveyResponseDiseaseHistory history in dhl)
                    {
                        history.Delete();
                    }

                    SurveyResponseFamilyHistoryFactory fhf = new SurveyResponseFamilyHistoryFactory(patient.Context);
                    IEntityObjectList<SurveyResponseFamilyHistory> fhl = fhf.Find("SurveyResponseUid = {0}", response.SurveyResponseUid);
                    foreach (SurveyResponseFamilyHistory history in fhl)
                    {
                        history.Delete();
                    }

                    SurveyResponseImmunizationHistoryFactory ihf = new SurveyResponseImmunizationHistoryFactory(patient.Context);
                    IEntityObjectList<SurveyResponseImmunizationHistory> ihl = ihf.Find("SurveyResponseUid = {0}", response.SurveyResponseUid);
                    foreach (SurveyResponseImmunizationHistory history in ihl)
                    {
                        history.Delete();
                    }

                    response.Delete();
                }
            }

            // Runs once after all survey records. For each survey, history, attachment-type and
            // ROS type the import reads or writes, it clears the context's loaded state so those
            // types are not treated as already loaded afterwards.
            patient.Context.UnMarkAsLoaded(typeof(RelSurveyPatient));
            patient.Context.UnMarkAsLoaded(typeof(SurveyResponse));

            patient.Context.UnMarkAsLoaded(typeof(ListSurvey));
            patient.Context.UnMarkAsLoaded(typeof(RelSurveySurveySection));
            patient.Context.UnMarkAsLoaded(typeof(ListSurveySection));
            patient.Context.UnMarkAsLoaded(typeof(RelSurveySectionSurveyQuestion));
            patient.Context.UnMarkAsLoaded(typeof(ListSurveyQuestion));
            patient.Context.UnMarkAsLoaded(typeof(ListSurveyAnswerGroup));
            patient.Context.UnMarkAsLoaded(typeof(RelSurveyAnswerGroupSurveyAnswer));
            patient.Context.UnMarkAsLoaded(typeof(ListSurveyAnswer));
            patient.Context.UnMarkAsLoaded(typeof(ListSurveyControlType));
            patient.Context.UnMarkAsLoaded(typeof(ListQuestion));
            patient.Context.UnMarkAsLoaded(typeof(ListAnswer));

            patient.Context.UnMarkAsLoaded(typeof(PatientHistory));
            patient.Context.UnMarkAsLoaded(typeof(PatientHistoryDetail));
            patient.Context.UnMarkAsLoaded(typeof(ListAttachmentType));

            // KDB_260
            patient.Context.UnMarkAsLoaded(typeof(VisitRos));
            patient.Context.UnMarkAsLoaded(typeof(RelRosSystemSymptom));
            patient.Context.UnMarkAsLoaded(typeof(ListSystem));
            patient.Context.UnMarkAsLoaded(typeof(ListSymptom));
            patient.Context.UnMarkAsLoaded(typeof(RosSystem));
            patient.Context.UnMarkAsLoaded(typeof(ListTimeFrame));

            patient.Context.UnMarkAsLoaded(typeof(SurveyResponseDiseaseHistory));
            patient.Context.UnMarkAsLoaded(typeof(SurveyResponseFamilyHistory));
            patient.Context.UnMarkAsLoaded(typeof(SurveyResponseImmunizationHistory));

            // Reached whenever the import loop ran, whether or not the individual routines changed
            // anything.
            return true;
        }
    }
}
