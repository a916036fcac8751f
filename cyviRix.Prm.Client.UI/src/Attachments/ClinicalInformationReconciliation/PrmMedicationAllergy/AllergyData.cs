/*
 * Gathers one drug allergy, with its reactions, from either of two sources: a patient history with
 * its detail rows, or a list of CDS drug-allergy view rows. Both constructors fill the same header
 * properties and feed each row to an AddReaction overload. AddReaction turns every row that has an
 * answer name into a Reaction keyed by that name. Only the CDS path sets the SNOMED answer code,
 * the RxNorm code and each reaction's detail uid.
 */
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedicationAllergy
{
    /// <summary>
    /// An AllergyData is made on a patient history and a collection of
    /// patient history detail items for that history.
    /// </summary>
    public class AllergyData
    {
        /// <summary>
        /// Keyed by answer name. Dictionary.Add throws ArgumentException if two rows share an
        /// answer name, so the names must be unique within one allergy.
        /// </summary>
        private readonly Dictionary<string, Reaction> reactions;

        /// <summary>
        ///     Construct the allergy information from the given patient history and patient history
        ///     details that form its reactions collection.
        /// </summary>
        /// <param name="history"></param>
        /// <param name="phds"></param>
        public AllergyData(BusinessObject.PatientHistory history, List<BusinessObject.PatientHistoryDetail> phds)
        {
            reactions = new Dictionary<string, Reaction>();
            PatientHistoryUid = history.PatientHistoryUid;
            PersonUid = history.PatientUid;
            ActiveDate = history.ActiveDate;
            InactiveDate = history.InactiveDate;
            foreach(BusinessObject.PatientHistoryDetail phd in phds)
            {
                // The first detail with a non-empty question uid and name supplies them, and later
                // details never override them. A detail without an answer still contributes these
                // fields.
                if(QuestionUid == Guid.Empty) QuestionUid = phd.QuestionUid;
                if(string.IsNullOrEmpty(QuestionName)) QuestionName = phd.QuestionName;
                AddReaction(phd);
            }
        }

        /// <summary>
        ///     Construct an allergy from the list of ViewCDSPatientDrugAllergy instances.
        ///     (A CDS record linked to a patient_history_detail). 
        /// </summary>
        /// <param name="drugAllergies"></param>
        public AllergyData(List<BusinessObject.ViewCDSPatientDrugAllergy> drugAllergies)
        {
            reactions = new Dictionary<string, Reaction>();
            // Rows with an empty QuestionUid are dropped entirely and add no header fields and no
            // reaction.
            foreach(BusinessObject.ViewCDSPatientDrugAllergy drugAllergy in
                drugAllergies.Where(drugAllergy => drugAllergy.QuestionUid != Guid.Empty))
            {
                // An empty PatientHistoryUid marks the header as unset, so the first kept row
                // fills it. If that row's own PatientHistoryUid is empty, the next row overwrites
                // the header again.
                if(PatientHistoryUid == Guid.Empty)
                {
                    PatientHistoryUid = drugAllergy.PatientHistoryUid;
                    PersonUid = drugAllergy.PersonUid;
                    ActiveDate = drugAllergy.ActiveDate;
                    InactiveDate = drugAllergy.InactiveDate;
                    QuestionUid = drugAllergy.QuestionUid;
                    QuestionName = drugAllergy.QuestionName;
                    SnomedAnswerCode = drugAllergy.SnomedConceptID;
                    RxNormCode = drugAllergy.RxNormCode;
                }

                AddReaction(drugAllergy);
            }
        }

        public Guid PatientHistoryUid { get; private set; }
        public NeoDate ActiveDate { get; private set; }
        public NeoDate InactiveDate { get; private set; }
        public Guid PersonUid { get; private set; }
        public string QuestionName { get; private set; }
        public Guid QuestionUid { get; private set; }
        public string RxNormCode { get; private set; }
        public string SnomedAnswerCode { get; private set; }
        /// <summary>
        /// Returns the live dictionary rather than a copy, so callers can change this allergy's
        /// reactions.
        /// </summary>
        public Dictionary<string, Reaction> Reactions { get { return reactions; } }

        private void AddReaction(BusinessObject.ViewCDSPatientDrugAllergy drugAllergy)
        {
            // Rows with no answer name, such as a history with no recorded reaction, add nothing,
            // and Reactions can then be empty.
            if(string.IsNullOrEmpty(drugAllergy.AnswerName)) return;
            reactions.Add(drugAllergy.AnswerName,
                          new Reaction
                          {
                              PatientHistoryDetailUid = drugAllergy.PatientHistoryDetailUid,
                              AnswerName = drugAllergy.AnswerName,
                              AnswerUid = drugAllergy.AnswerUid,
                              SnomedCode = drugAllergy.ReactionSnomedConceptID
                          });
        }

        private void AddReaction(BusinessObject.PatientHistoryDetail phd)
        {
            if(string.IsNullOrEmpty(phd.AnswerName)) return;
            // PatientHistoryDetailUid is not set on this path, so it stays Guid.Empty.
            reactions.Add(phd.AnswerName,
                          new Reaction
                          {
                              AnswerName = phd.AnswerName,
                              AnswerUid = phd.AnswerUid,
                              SnomedCode = phd.PatientHistoryDetail_AnswerSnomedConceptID
                          });
        }
        
        public class Reaction
        {
            public string AnswerName { get; set; }
            public Guid AnswerUid { get; set; }
            public Guid PatientHistoryDetailUid { get; set; }
            public string SnomedCode { get; set; }
        }
    }
}
