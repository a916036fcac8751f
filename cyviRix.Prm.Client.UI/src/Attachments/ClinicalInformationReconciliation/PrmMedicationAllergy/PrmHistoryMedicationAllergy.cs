/*
 * Wraps an AllergyData so that a drug allergy stored as a patient history can take part in
 * reconciliation. It does four things: it orders allergies by name or by date, checks whether an
 * allergy is active, formats the allergy as text, and deletes it. CreateDrugAllergy builds a new
 * allergy from a chart document in a set order. It checks that the mapped import question allows
 * import, resolves the target question, creates the PatientHistory, and then creates one detail
 * per coded reaction. It then rebuilds Allergy and MyUid from those new objects, so that later
 * DeleteObject calls can remove them again. MyUid is the key that DeleteObject uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FrameworkBO.Util;
using FrameworkBO.Util.ChartDocParsing;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedicationAllergy
{
    /// <summary>
    /// Provides the reconciliation services for PatientHistory and patient_history_detail objects
    /// that form a drug allergy.
    /// </summary>
    public class PrmHistoryMedicationAllergy: IPrmComparable, IDeletable
    {
        public PrmHistoryMedicationAllergy(AllergyData allergy)
        {
            Allergy = allergy;
            // MyUid follows the allergy's PatientHistoryUid. With a null allergy it keeps its
            // default, Guid.Empty, and DeleteObject then does nothing.
            if(allergy != null) MyUid = allergy.PatientHistoryUid;
        }

        public PrmHistoryMedicationAllergy()
        {
            Allergy = null;
            MyUid = Guid.Empty;
        }

        public AllergyData Allergy { get; set; }
        public Guid MyUid { get; set; }

        /// <summary>
        /// Sorts by the case-insensitive text from GetAsTextString, then by ActiveDate ascending; a
        /// null allergy or null date sorts first. rightSide must be a PrmHistoryMedicationAllergy,
        /// or the cast throws InvalidCastException.
        /// </summary>
        public int CompareByName(IPrmComparable rightSide)
        {
            if(rightSide == null) return 1;
            AllergyData leftSideAllergy = Allergy;
            AllergyData rightSideAllergy = ((PrmHistoryMedicationAllergy) rightSide).Allergy;
            // Reference equality returns 0 for the same instance, and also when both allergies are
            // null.
            if((object) leftSideAllergy == (object) rightSideAllergy) return 0;
            if(leftSideAllergy == null) return -1;
            if(rightSideAllergy == null) return 1;
            int compare = string.Compare(GetAsTextString(), 
                                         ((PrmHistoryMedicationAllergy) rightSide).GetAsTextString(), true);
            if(compare != 0) return compare;
            DateTime? leftSideActiveDate = (DateTime?) leftSideAllergy.ActiveDate;
            DateTime? rightSideActiveDate = (DateTime?) rightSideAllergy.ActiveDate;
            // Two null dates are equal, so the name tie stands at 0.
            if(leftSideActiveDate == rightSideActiveDate) return 0;
            if(leftSideActiveDate == null) return -1;
            if(rightSideActiveDate == null) return 1;
            return DateTime.Compare(Convert.ToDateTime(leftSideActiveDate), Convert.ToDateTime(rightSideActiveDate));
        }

        public int CompareByDate(IPrmComparable rightSide)
        {
            if(rightSide == null) return 1;
            AllergyData leftSideAllergy = Allergy;
            AllergyData rightSideAllergy = ((PrmHistoryMedicationAllergy) rightSide).Allergy;
            if((object) leftSideAllergy == (object) rightSideAllergy) return 0;
            if(leftSideAllergy == null) return -1;
            if(rightSideAllergy == null) return 1;
            DateTime? leftSideActiveDate = (DateTime?) leftSideAllergy.ActiveDate;
            DateTime? rightSideActiveDate = (DateTime?) rightSideAllergy.ActiveDate;
            if(leftSideActiveDate == rightSideActiveDate) return 0;
            if(leftSideActiveDate == null) return -1;
            if(rightSideActiveDate == null) return 1;
            int compare = DateTime.Compare(Convert.ToDateTime(rightSideActiveDate), Convert.ToDateTime(leftSideActiveDate));
            if(compare != 0) return compare;
            return string.Compare(GetAsTextString(), ((PrmHistoryMedicationAllergy) rightSide).GetAsTextString(), true);
        }

        public bool IsActive(DateTime timeToCheck)
        {
            // An allergy is active when it has no inactive date or the inactive date is later than
            // timeToCheck. An inactive date equal to timeToCheck counts as inactive. Allergy must
            // not be null here.
            return !Allergy.InactiveDate.HasValue || Allergy.InactiveDate > timeToCheck;
        }
        
        public string GetAsTextString()
        {
            // The text is the question name followed by " [ActiveDate]", for example "Penicillin
            // [<active date>]". It is an empty string when there is no allergy.
            return PatientDrugAllergyTextString(this);
        }

        /// <summary>
        ///     Create a patient history and a collection of patient history details to implement the 
        ///     creation of the allergy specified by the chart document.
        ///     This can be then read as PrmHistoryMedicationAllergy.Allergy.
        /// </summary>
        /// <param name="chartDoc"></param>
        /// <param name="patientUid"></param>
        /// <param name="context"></param>
        /// <param name="mappedImportQuestions"></param>
        public void CreateDrugAllergy(ChartDocumentHistoryMedicationAllergy chartDoc,
                                      Guid patientUid,
                                      ObjectContext context,
                                           MedicationAllergyMappedImportQuestions mappedImportQuestions)
        {
            // Its return value is ignored because it either returns true or throws
            // ReconcileException; it only serves as a guard.
            IsImportAllowed(chartDoc, mappedImportQuestions);
            ListQuestion question = FindQuestion(context, chartDoc, mappedImportQuestions);
            if(question == null)
                throw new ReconcileException(chartDoc.MyUid, chartDoc.GetAsTextString() + " Unable to create Question - import is not allowed.");
            // The history is created before the details because each detail copies the history's
            // PatientHistoryUid.
            PatientHistory history = CreatePatientHistory(chartDoc, patientUid, context);
            var phds = CreatePatientHistoryDetails(chartDoc, context, history, question);
            // Rebuilding from the new objects takes the question name from the first detail, which
            // is the allergen name rather than the ListQuestion's name.
            Allergy = new AllergyData(history, phds);
            // Updating MyUid lets DeleteObject remove the history and details that were just
            // created.
            MyUid = history.PatientHistoryUid;
        }

        /// <summary>
        /// Never returns false: a refusal throws ReconcileException, with the mapping's reason in
        /// the message.
        /// </summary>
        public bool IsImportAllowed(ChartDocumentHistoryMedicationAllergy chartDoc, MedicationAllergyMappedImportQuestions mappedImportQuestions)
        {
            string reason;
            if(mappedImportQuestions.IsImportAllowed(chartDoc.MapImportQuestionId, out reason)) return true;
            throw new ReconcileException(chartDoc.MyUid, chartDoc.GetAsTextString() + " " + reason +  " - import is not allowed.");
        }

        /// <summary>
        ///     We fix the question that we are using based on the mapped import question of the chart document.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="chartDoc"></param>
        /// <param name="mappedImportQuestions"></param>
        /// <returns></returns>
        public ListQuestion FindQuestion(ObjectContext context, 
                                         ChartDocumentHistoryMedicationAllergy chartDoc, 
                                         MedicationAllergyMappedImportQuestions mappedImportQuestions)
        {
            CCDAMapImportQuestion mapImportQuestion = mappedImportQuestions.GetMapImportQuestion(chartDoc.MapImportQuestionId);
            // An unmapped id, or a mapping whose UpdatedQuestionUid is empty, yields null, and
            // CreateDrugAllergy then throws.
            if (mapImportQuestion == null || mapImportQuestion.UpdatedQuestionUid == Guid.Empty) return null;
            return new ListQuestionFactory(context).FindObject(mapImportQuestion.UpdatedQuestionUid);
        }

        public void UpdateRelPatientMedication()
        {
        }

        /// <summary>
        ///     Create a collection of patient history details to contain the reactions to the allergy.
        /// </summary>
        /// <param name="question"></param>
        /// <param name="context"></param>
        /// <param name="chartDoc"></param>
        /// <param name="history"></param>
        /// <returns></returns>
        private static List<PatientHistoryDetail> CreatePatientHistoryDetails(ChartDocumentHistoryMedicationAllergy chartDoc, 
                                                                              ObjectContext context, PatientHistory history, 
                                                                              ListQuestion question)
        {
            var result = new List<PatientHistoryDetail>();
            // With coded reactions, one detail is created per reaction and null results are
            // dropped. Without them, a single detail with no answer records the allergen alone.
            // The list can be empty when there is no allergen name.
            if(chartDoc.MedicationAllergy.CodedReactionList.Any())
            {
                result.AddRange(
                    chartDoc.MedicationAllergy.CodedReactionList.Select(
                        reaction => CreatePatientHistoryDetail(chartDoc, context, history, question, reaction)).
                        Where(phd => phd != null));
            }
            else
            {
                PatientHistoryDetail phd = CreatePatientHistoryDetail(chartDoc, context, history, question, null);
                if(phd != null) result.Add(phd);
            }
            return result;
        }

        private static string FindAllergenName(ChartDocumentHistoryMedicationAllergy chartDoc)
        {
            // With no Allergen set, the result is null even if Description has text, so no details
            // are created.
            if(chartDoc.MedicationAllergy.Allergen == null) return null;
            return chartDoc.MedicationAllergy.Description;
        }

        /// <summary>
        ///     Create the patient history detail for the coded answer. 
        /// </summary>
        /// <param name="chartDoc"></param>
        /// <param name="context"></param>
        /// <param name="history"></param>
        /// <param name="question"></param>
        /// <param name="reaction"></param>
        /// <returns></returns>
        private static PatientHistoryDetail CreatePatientHistoryDetail(ChartDocumentHistoryMedicationAllergy chartDoc, 
                                                                       ObjectContext context, PatientHistory history,
                                                                       ListQuestion question, CodedValue reaction)
        {
            if(question == null) return null;
            string allergenName = FindAllergenName(chartDoc);
            // Without an allergen name no detail is created.
            if(string.IsNullOrEmpty(allergenName)) return null;
            PatientHistoryDetail phd = new PatientHistoryDetailFactory(context).CreateObject();
            phd.PatientHistoryUid = history.PatientHistoryUid;
            // The detail's QuestionName holds the allergen name; QuestionUid still points at the
            // mapped ListQuestion.
            phd.QuestionName = allergenName;
            phd.QuestionUid = question.QuestionUid;
            // An answer is set only for a reaction with displayable text; otherwise the detail
            // records the allergen without a reaction.
            if(reaction != null && !string.IsNullOrEmpty(reaction.DisplayableText()))
            {
                phd.AnswerName = reaction.DisplayableText();
                if(question.AnswerGroupUid != Guid.Empty &&
                   question.AnswerGroup.RelAnswerGroupAnswerAnswerGroup != null)
                {
                    // The reaction text is matched by name against the question's answer group,
                    // and the first match supplies AnswerUid. With no match, AnswerUid keeps its
                    // default and only the name is stored.
                    RelAnswerGroupAnswer raga = question.AnswerGroup.RelAnswerGroupAnswerAnswerGroup.FindFirst(
                        "Name = {0} ", phd.AnswerName);
                    if(raga != null) phd.AnswerUid = raga.AnswerUid;
                }
            }

            phd.RecordDateTime = DateTime.Now;
            return phd;
        }

        private static PatientHistory CreatePatientHistory(ChartDocumentHistoryMedicationAllergy chartDoc, 
                                                           Guid patientUid, ObjectContext context)
        {
            PatientHistory history = new PatientHistoryFactory(context).CreateObject();
            history.PatientUid = patientUid;
            ListHistoryGroup historyGroup = new ListHistoryGroupFactory(context).FindObject(
                SystemGuid.HistoryGroupDrugAllergy);
            history.HistoryGroupUid = historyGroup.HistoryGroupUid;
            history.HistoryGroupName = historyGroup.Name;
            history.HistoryGroupDisplayOrder = historyGroup.DisplayOrder;
            history.ActiveStateUid = SystemGuid.HistoryStateActive;
            history.ActiveDate = DateTime.Now;
            // OriginCreateTime is copied from the current time before ActiveDate may be replaced
            // by the onset date, so it keeps the creation time.
            history.OriginCreateTime = (DateTime) history.ActiveDate;
            if(chartDoc.MedicationAllergy.OnsetDate.HasValue) history.ActiveDate = chartDoc.MedicationAllergy.OnsetDate; 
            // A resolved date in the chart document makes the new history inactive from that date.
            if(chartDoc.MedicationAllergy.ResolvedDate.HasValue) history.InactiveDate = chartDoc.MedicationAllergy.ResolvedDate;
            return history;
        }

        public static string PatientDrugAllergyTextString(PrmHistoryMedicationAllergy prmHistoryMedicationAllergy)
        {
            StringBuilder result = new StringBuilder();
            if(prmHistoryMedicationAllergy != null && prmHistoryMedicationAllergy.Allergy != null)
            {
                AllergyData allergy = prmHistoryMedicationAllergy.Allergy;
                if(!string.IsNullOrEmpty(allergy.QuestionName)) result.Append(allergy.QuestionName);
                if(allergy.ActiveDate.HasValue) result.Append(" [" + allergy.ActiveDate.ToString() + "]");
            }

            return result.ToString();
        }

        /// <summary>
        /// Delete the parent patient history and all of its patient history details.
        /// </summary>
        /// <param name="context"></param>
        public void DeleteObject(ObjectContext context)
        {
            // An empty MyUid means nothing was loaded or created, so there is nothing to delete.
            if(MyUid == Guid.Empty) return;
            PatientHistory history = new PatientHistoryFactory(context).FindObject(MyUid);
            var phds = new PatientHistoryDetailFactory(context).Find("PatientHistoryUid = {0}", MyUid);
            // Details are deleted before their parent history. Rows that are null, already deleted
            // or not IsCreated are skipped.
            foreach(PatientHistoryDetail phd in phds)
            {
                if(phd == null || phd.IsDeleted || !phd.IsCreated) continue;
                phd.Delete();
            }

            // The history is deleted only if it was found, is IsCreated and is not already
            // deleted; the details are handled first either way.
            if(history == null || !history.IsCreated || history.IsDeleted) return;
            history.Delete();
        }
    }
}
