/*
 * Keeps a visit's list of patient education forms (VisitEduForm rows) in step with the visit's
 * clinical data. Init stores the visit, its object context and the parent. It hooks row-change
 * events on observations, patient history, chief complaints, diagnoses and procedures, and starts
 * loading the association rows for the rendering provider, patient and visit on a background task.
 * Each change handler calls ValidateEduForms with a mode. That method waits on the loaded list and
 * runs the matching Handle method for each association whose age range fits the patient; each
 * Handle method adds or removes the form. Init must run first, because every other member reads
 * the visit and context it sets.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Neo.Core.Util;
using log4net;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Works per visit: one instance is bound to one visit through Init and then reacts to that
    /// visit's collections changing.
    /// </summary>
    public class EduFormUtil
    {
        // Private Fields
        protected Visit visit;
        /// <summary>
        /// Stored by Init from the caller's window handle.
        /// </summary>
        protected IWin32Window parentWindowHandle;
        /// <summary>
        /// Parent that supplies the visit note's rendering provider and the VisitProcedureUtil used
        /// to add and remove form procedures.
        /// </summary>
        protected IFNCParent fncParent;
        /// <summary>
        /// Optional separate context for vital-sign reads; while it is null, VitalObjectContext
        /// falls back to objectContext.
        /// </summary>
        protected ObjectContext vitalOC = null;
        /// <summary>
        /// Set by Init to visit.Context; every fetch and factory query in this class goes through
        /// it.
        /// </summary>
        protected ObjectContext objectContext;
        /// <summary>
        /// Association rows loaded by Init. ValidateEduForms and HandleBMI read Result, which
        /// blocks until the load finishes; before Init it is null.
        /// </summary>
        protected Task<IEntityObjectList<ViewFNCEduFormAssociation>> relEduFormList = null;

        public EduFormUtil()
        {
        }

        // Public Events
        public event EventHandler VisitEduFormChanged;

        // Protected Event Handlers
        protected void OnVisitEduFormChanged()
        {
            // The null check means the event is only raised when something has subscribed.
            if (this.VisitEduFormChanged != null)
            {
                // Passes a fresh EventArgs; listeners only learn that a validation pass finished,
                // not what changed.
                this.VisitEduFormChanged(this, new EventArgs());
            }
        }
        /// <summary>
        /// Runs on RowUpdateComplete and RowDeleted of the visit's procedures and re-checks only
        /// procedure-based associations.
        /// </summary>
        private async void VisitProcedureVisit_Changed(object sender, EntityObjectEventArgs e)
        {
            await ValidateEduForms(LoadValidateEduFormsModes.Procedure);
        }
        /// <summary>
        /// Re-checks diagnosis-based associations after a visit diagnosis is updated or deleted.
        /// </summary>
        private async void VisitDiagnosisVisit_Changed(object sender, EntityObjectEventArgs e)
        {
            await ValidateEduForms(LoadValidateEduFormsModes.Diagnosis);
        }
        /// <summary>
        /// Re-checks chief-complaint-based associations after a visit complaint row is updated or
        /// deleted.
        /// </summary>
        private async void VisitCCVisit_Changed(object sender, EntityObjectEventArgs e)
        {
            await ValidateEduForms(LoadValidateEduFormsModes.CCSymptom);
        }
        /// <summary>
        /// Handles observation order changes. Events tagged "RemoveEduFormProcedure" are ignored.
        /// </summary>
        private async void ObservationVisit_Changed(object sender, EntityObjectEventArgs e)
        {
            EntityObjectEventTagArgs ew = e as EntityObjectEventTagArgs;
            // The tag is the one RemoveEduFormProcedure gives its Suppress scope on
            // ObservationOrderVisit. Skipping it keeps a procedure removal from setting off
            // another observation pass. Untagged events (ew null) always revalidate.
            if (ew == null || ew.Tag != "RemoveEduFormProcedure")
            {
                await ValidateEduForms(LoadValidateEduFormsModes.Observation);
            }
        }
        /// <summary>
        /// Any update or delete in the patient's history reruns only the smoker check.
        /// </summary>
        private async void PatientHistoryPatient_Changed(object sender, EntityObjectEventArgs e)
        {
            await ValidateEduForms(LoadValidateEduFormsModes.Smoker);
        }

        // Protected Methods
        protected VisitEduForm Add(ViewFNCEduFormAssociation refa)
        {
            // The duplicate check is repeated in the inner Add, so this early return only saves
            // the lookup of fncParent.VisitNote.
            VisitEduForm veduf = null;
            veduf = this.FindVisitEduForm(refa.EduFormUid);
            if (veduf != null)
                return null;
            veduf = this.Add(refa.EduFormUid, fncParent.VisitNote.ProviderRenderingUid, refa.EduForm.PatientCommunications, true );
            return veduf;
        }

        /// <summary>
        /// Creates the VisitEduForm item. It returns null instead when the visit already holds a
        /// form with this uid, so calling it again for the same form adds no second row.
        /// </summary>
        protected VisitEduForm Add(Guid eduFormUid, Guid releaseProviderUid, UidList patientCommunications, bool isAssociationAdded)
        {
            VisitEduForm veduf = null;
            veduf = this.FindVisitEduForm(eduFormUid);
            if (veduf != null)
                return null;
            var eduFormAppropriateForm = this.FindPatientAppropriateForm(eduFormUid);
            ListEduForm lveduf = this.FindListEduForm(eduFormAppropriateForm);

            // Runs AddEduFormProcedure on a thread-pool task without awaiting it. The visit item
            // below is created without waiting for the procedure, and the returned procedure uid
            // is discarded.
            Task.Run(async () => { var procedureUid = await AddEduFormProcedure(eduFormUid); }); //Notify info education form procedure added

            // VisitItemCreate records the current user's login and guid as the creator.
            veduf = this.visit.VisitItemCreate<VisitEduForm>(PrmApplication.ApplicationContext.CurrentUser.Login, PrmApplication.RuntimeContext.CurrentUserGuid);
            veduf.EduFormUid = eduFormUid;
            veduf.Name = lveduf.Name;
            veduf.ReleaseProviderUid = releaseProviderUid;
            veduf.PatientCommunications = patientCommunications;
            veduf.IsAssociationAdded = isAssociationAdded;
            // UpdateCompleted is called after all fields are set, so the new row is only finished
            // once it is fully filled in.
            veduf.UpdateCompleted();
            return veduf;
        }

        /// <summary>
        /// Looks up a ListEduForm by its uid in objectContext. Returns null if neither attempt
        /// finds it.
        /// </summary>
        protected ListEduForm FindListEduForm(Guid eduFormUid)
        {

            // The first attempt uses the context as it stands.
            FetchSpecification<ListEduForm> fspec = new FetchSpecification<ListEduForm>(this.objectContext);
            fspec.Qualifier = Qualifier.Format("EduFormUid={0}", eduFormUid );
            ListEduForm leduf = this.objectContext.GetObject<ListEduForm>(fspec);
            if (leduf == null)
            {
                // On a miss, the same query runs again inside an ObjectContextUnloadType scope for
                // ListEduForm.
                using (new ObjectContextUnloadType(this.objectContext, typeof(ListEduForm)))
                {
                    fspec = new FetchSpecification<ListEduForm>(this.objectContext);
                    fspec.Qualifier = Qualifier.Format("EduFormUid={0}", eduFormUid);
                    leduf = this.objectContext.GetObject<ListEduForm>(fspec);
                }
            }
            return leduf;
        }

        /// <summary>
        /// Searches only this visit's VisitEduFormVisit collection. An empty uid returns null
        /// without querying.
        /// </summary>
        protected VisitEduForm FindVisitEduForm(Guid eduFormUid)
        {
            VisitEduForm veduf = null;
            if (eduFormUid != Guid.Empty)
                veduf = this.visit.VisitEduFormVisit.FindFirst("EduFormUid = {0}", eduFormUid);
            return veduf;
        }

        /// <summary>
        /// Returns the latest value recorded for one observation item in this visit, or null. The
        /// query keeps only orders for visit.VisitUid, sorts by the order's LastModifiedDate newest
        /// first, and keeps one row. The caller chooses which context to read from.
        /// </summary>
        private ObservationValue GetMostRecentObservationValue(ObjectContext oc, Guid observationItemUid)
        {
            FetchSpecification fSpec = new FetchSpecification(typeof(ObservationValue));
            fSpec.Qualifier = Qualifier.Format("ObservationOrder.VisitUid = {0} AND ObservationItemUid = {1}", visit.VisitUid, observationItemUid);
            fSpec.FetchLimit = 1;
            fSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("ObservationOrder.LastModifiedDate", SortDirection.Descending) };
            return oc.GetObject<ObservationValue>(fSpec);
        }

        /// <summary>
        /// True when the association is flagged Overweight or Underweight, or lists the BMI vital
        /// among its observation items. It decides whether HandleBMI acts at all.
        /// </summary>
        protected bool IsBMIAssociation(ViewFNCEduFormAssociation refa)
        {
            bool issn = false;
            if (refa.Overweight || refa.Underweight)
                return true;

            for (int i = 0; i < refa.RelEduFormObservationItemRelEduFormAssociation.Count; i++)
            {
                RelEduFormObservationItem reofi = refa.RelEduFormObservationItemRelEduFormAssociation[i];
                if (reofi.ObservationItemUid == SystemGuid.Vital_BMI)
                    return true;
            }
            // issn is never set, so reaching this line always returns false.
            return issn;
        }

        /// <summary>
        /// Removes the visit's copy of the form, if any, together with the procedure linked to the
        /// form. The procedure goes first, inside the Suppress scope that keeps the observation
        /// handler quiet. No-op when the visit lacks the form.
        /// </summary>
        protected void DeleteVisitEduForm(ViewFNCEduFormAssociation refa)
        {
            VisitEduForm veduf = this.FindVisitEduForm(refa.EduFormUid);
            if (veduf != null)
            {
                RemoveEduFormProcedure(refa.EduFormUid);
                veduf.Delete();
            }
        }

        /// <summary>
        /// Compares a blood pressure reading with a rule value written as "systolic/diastolic". The
        /// result is true if either half satisfies the operator. Example: reading 130/95 against
        /// "&gt; 140/90" gives 130&gt;140 false, 95&gt;90 true, so the result is true.
        /// </summary>
        protected bool CampareBloodPressure(ObservationValue ov, ListRelationalOperator comparison, string testString)
        {
            decimal iBlood1 = 0;
            decimal iBlood2 = 0;
            int iSeparate = testString.IndexOf("/");
            // Needs at least two characters before the slash and one after it. "1/2" (slash at 1)
            // and "140/" (slash at Length-1) both return false.
            if (iSeparate < 2  || iSeparate > testString.Length - 2)
                return false;
            decimal.TryParse(testString.Substring(0, iSeparate), out iBlood1);
            decimal.TryParse(testString.Substring(iSeparate + 1), out iBlood2);
            // Both metric values must be present and above zero; otherwise no operator can match.
            if (ov.MetricValue1Null.HasValue && ov.MetricValue1>0)
            {
                if (ov.MetricValue2Null.HasValue && ov.MetricValue2 > 0 && iBlood1>0 && iBlood2>0)
                {
                    // Unknown operators, and all text operators such as LIKE, fall to default and
                    // give false.
                    switch (comparison.RelationalOperator)
                    {
                        case ">":
                            if (ov.MetricValue1 > iBlood1 || ov.MetricValue2 > iBlood2)
                                return true;
                            break;
                        case "<>":
                            if (ov.MetricValue1 != iBlood1 || ov.MetricValue2 != iBlood2)
                                return true;
                            break;
                        case "<":
                            if (ov.MetricValue1 < iBlood1 || ov.MetricValue2 < iBlood2)
                                return true;
                            break;
                        case "<=":
                            if (ov.MetricValue1 <= iBlood1 || ov.MetricValue2 <= iBlood2)
                                return true;
                            break;
                        case "=":
                            if (ov.MetricValue1 == iBlood1 || ov.MetricValue2 == iBlood2)
                                return true;
                            break;
                        case ">=":
                            if (ov.MetricValue1 >= iBlood1 || ov.MetricValue2 >= iBlood2)
                                return true;
                            break;
                        default:
                            break;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares one observation value with a rule value. Numbers are compared when both sides
        /// are nonzero numbers; otherwise the text operators are used. Example: ObservationValue
        /// "Positive" with LIKE "pos" gives a vital of 0, strVital "Positive", and
        /// "positive".Contains("pos") is true.
        /// </summary>
        protected bool CampareVitalItem(ObservationValue ov, ListRelationalOperator comparison, string testString)
        {
            decimal iVital = 0;
            decimal iTest = 0;
            string strVital = "";
            // An unparsable or "0" rule value leaves iTest at 0, which sends the comparison down
            // the text branch.
            decimal.TryParse(testString, out iTest);
            // A metric value takes priority over the text value. Text that parses as a number
            // becomes iVital; only text that won't parse goes to strVital.
            if (ov.MetricValue1Null.HasValue)
                iVital = ov.MetricValue1Null.Value;
            else if (!string.IsNullOrEmpty(ov.ObservationValue))
            {
                if (!decimal.TryParse(ov.ObservationValue, out iVital))
                    strVital = ov.ObservationValue;
            }
            // Zero on either side counts as "no number". A reading of exactly 0 is therefore
            // compared as text, with strVital still "".
            if (iVital != 0 && iTest != 0)
            {
                switch (comparison.RelationalOperator)
                {
                    case ">":
                        if (iVital > iTest)
                            return true;
                        break;
                    case "<>":
                        if (iVital != iTest)
                            return true;
                        break;
                    case "<":
                        if (iVital < iTest)
                            return true;
                        break;
                    case "<=":
                        if (iVital <= iTest)
                            return true;
                        break;
                    case "=":
                        if (iVital == iTest)
                            return true;
                        break;
                    case ">=":
                        if (iVital >= iTest)
                            return true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // In this branch the numeric operators >, <, <= and >= hit default and return
                // false.
                switch (comparison.RelationalOperator)
                {
                    case "<>":
                        if (strVital != testString)
                            return true;
                        break;
                    case "=":
                        if (strVital == testString)
                            return true;
                        break;
                    case "IS NULL":
                        // Tests the stored ObservationValue column for DB null, apart from any
                        // metric value.
                        if (ov.IsDBNullValue("ObservationValue"))
                            return true;
                        break;
                    case "IS NOT NULL":
                        if (!ov.IsDBNullValue("ObservationValue"))
                            return true;
                        break;
                    case "NOT LIKE":
                        // Only strVital is lowercased, so the rule text is matched as written. An
                        // empty rule value makes LIKE and NOT LIKE fall through to false.
                        if (!string.IsNullOrEmpty(testString))
                            return !strVital.ToLower().Contains(testString);
                        break;
                    case "LIKE":
                        if (!string.IsNullOrEmpty(testString))
                            return strVital.ToLower().Contains(testString);
                        break;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Evaluates an association's observation item rules against this visit's latest readings.
        /// It adds the form when the combined result is true and removes it otherwise. Associations
        /// without observation items are left untouched.
        /// </summary>
        protected void HandleVitalObservation(ViewFNCEduFormAssociation refa)
        {
            if (refa.RelEduFormObservationItemRelEduFormAssociation.Count > 0)
            {
                // val accumulates left to right with no precedence. Each item is joined to the
                // running result by the previous item's Conjunctor: true means AND, false means
                // OR. Example: A (Conjunctor true), then B gives val = (false|A) & B; with A true
                // and B false, the result is false.
                bool val = false;
                bool lastConj = false;
                for (int i = 0; i < refa.RelEduFormObservationItemRelEduFormAssociation.Count; i++)
                {
                    RelEduFormObservationItem reofi = refa.RelEduFormObservationItemRelEduFormAssociation[i];
                    // The operator row is taken from the local context by uid.
                    var comparison = objectContext.GetLocalObject<ListRelationalOperator>(reofi.RelationalOperatorUid);
                    ObservationValue ov = null;
                    // Vitals and the BMI item are read through VitalObjectContext, which may be a
                    // separate context; all other items use objectContext.
                    if (reofi.ObservationItem.IsVitals || reofi.ObservationItemUid == SystemGuid.Vital_BMI)
                        ov = this.GetMostRecentObservationValue(this.VitalObjectContext, reofi.ObservationItemUid);
                    else
                        ov = this.GetMostRecentObservationValue(this.objectContext, reofi.ObservationItemUid);
                    // Items with no reading, a reading from another visit, or a deleted order are
                    // skipped entirely. They don't change val or lastConj, so the next counted
                    // item joins with the last counted item's conjunctor.
                    if (ov != null && ov.ObservationOrder.VisitUid == this.visit.VisitUid && !ov.ObservationOrder.IsDelete)
                    {
                        bool val1 = false;
                        // Blood pressure items use the two-part systolic/diastolic comparison; all
                        // others use the single-value comparison.
                        if (ListObservationItem.IsBloodPressure(ov.ObservationItemUid))
                            val1 = this.CampareBloodPressure(ov, comparison, reofi.DataValue);
                        else
                            val1 = this.CampareVitalItem(ov, comparison, reofi.DataValue);
                        if (lastConj)
                            val &= val1;
                        else
                            val |= val1;
                        lastConj = reofi.Conjunctor;
                    }
                }
                // This is a straight delete, not HandleMultiSourceRemoval. A false result removes
                // the form even when a diagnosis or procedure would also justify it.
                if (val)
                    this.Add(refa);
                else
                    this.DeleteVisitEduForm(refa);
            }
        }

        /// <summary>
        /// Handles Overweight/Underweight associations and those listing the BMI item. It
        /// classifies the latest BMI reading and adds or removes the form. It then re-runs the
        /// observation rules for every age-eligible association that lists BMI.
        /// </summary>
        protected void HandleBMI(ViewFNCEduFormAssociation refa)
        {
            if (IsBMIAssociation(refa))
            {
                bool val = false;
                ObservationValue ov = this.GetMostRecentObservationValue(this.VitalObjectContext, SystemGuid.Vital_BMI);
                if (ov != null && ov.ObservationOrder.VisitUid == this.visit.VisitUid && !ov.ObservationOrder.IsDelete)
                {
                    bool bSetDefault = false;
                    bool bSetOverW = false;
                    double dVal = 0;
                    // A positive metric value wins. Otherwise the text value is parsed, and a
                    // parse failure leaves dVal at 0, which means no usable reading.
                    if (ov.MetricValue1Null.HasValue && ov.MetricValue1>0)
                        dVal = (double)ov.MetricValue1;
                    else if (!string.IsNullOrEmpty(ov.ObservationValue))
                    {
                        if (!double.TryParse(ov.ObservationValue, out dVal))
                            dVal = 0;
                    }
                    if (dVal > 0)
                    {
                        // The out parameters are (underweight, overweight), so bSetDefault
                        // receives underweight and bSetOverW receives overweight.
                        EduFormUtil.WeightBMI(this.visit, dVal, out bSetDefault, out bSetOverW);
                        // Non-short-circuit & on bools. Either matching flag is enough, so an
                        // association flagged both ways matches whichever side the BMI falls on.
                        if (refa.Overweight & bSetOverW)
                            val = true;
                        if (refa.Underweight & bSetDefault)
                            val = true;
                    }
                }
                // No usable BMI reading, or a BMI in the normal range, deletes the form for this
                // association.
                if (val)
                    Add(refa);
                else
                    DeleteVisitEduForm(refa);

                // After the add or delete above, associations whose rules mention BMI are
                // evaluated again. The inner loop calls HandleVitalObservation once per BMI item
                // found, so an association listing BMI twice is evaluated twice.
                for (int i = 0; i < this.relEduFormList.Result.Count; i++)
                {
                    ViewFNCEduFormAssociation relefa = this.relEduFormList.Result[i];
                    if (this.visit.Patient.Person.AgeInRange(relefa.AgeFromNull, relefa.AgeToNull, relefa.AgeTimeTypeUid))
                    {
                        for (int j = 0; j < relefa.RelEduFormObservationItemRelEduFormAssociation.Count; j++)
                        {
                            RelEduFormObservationItem reofi = relefa.RelEduFormObservationItemRelEduFormAssociation[j];
                            if (reofi.ObservationItemUid == SystemGuid.Vital_BMI)
                                this.HandleVitalObservation(relefa);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Classifies a BMI using age-dependent cut-offs, and sets at most one flag. Age 65 and
        /// over: overweight at 30 or more, underweight below 22. Younger: overweight at 25 or more,
        /// underweight below 18.5. Example: BMI 21 is underweight at 70 and neither at 40.
        /// </summary>
        public static void WeightBMI(Visit visit, double bmi, out bool underweight, out bool overweight)
        {
            overweight = false;
            underweight = false;
            // Age is the patient's age in whole years, so a patient turns to the older thresholds
            // on reaching 65.
            int age = visit.Patient.Person.AgeInYears;
            if (age >= 65)
            {
                if (bmi >= 30)
                    overweight = true;
                else if (bmi < 22)
                    underweight = true;
            }
            else
            {
                if (bmi >= 25)
                    overweight = true;
                else
                    if (bmi < 18.5)
                        underweight = true;
            }
        }

        /// <summary>
        /// An association with no criteria of any kind (no complaints, diagnoses, observations,
        /// procedures or weight/smoker flags) applies to every patient in its age range. Its form
        /// is added unconditionally.
        /// </summary>
        protected void HandleAgeOnly(ViewFNCEduFormAssociation refa)
        {
            if (refa.RelEduFormCCSymptomRelEduFormAssociation.Count == 0
                && refa.RelEduFormDiagnosisRelEduFormAssociation.Count == 0
                && refa.RelEduFormObservationItemRelEduFormAssociation.Count == 0
                && refa.RelEduFormProcedureRelEduFormAssociation.Count == 0
                && !refa.Overweight
                && !refa.Underweight
                && !refa.Smoker
                )
            {
                // Only adds. Nothing here ever removes an age-only form.
                this.Add( refa );
            }
        }

        /// <summary>
        /// For smoker associations, looks through the patient's active social history answers to
        /// the tobacco question. Any smoking answer adds the form; otherwise the multi-source check
        /// decides whether to remove it.
        /// </summary>
        protected void HandleSmoker(ViewFNCEduFormAssociation refa)
        {
            if (refa.Smoker)
            {
                bool answer = false;
                // InactiveDate = null keeps only active history records for this patient in the
                // social history group.
                IEntityObjectList<PatientHistory> pcphs = new PatientHistoryFactory(this.objectContext).Find("PatientUid = {0} AND HistoryGroupUid = {1} AND InactiveDate = {2}"
                                                                                                            , this.visit.PatientUid, SystemGuid.HistoryGroupSocialHistory, null);
                foreach (PatientHistory ph in pcphs)
                {
                    foreach (PatientHistoryDetail phd in ph.PatientHistoryDetailPatientHistory.Find("QuestionUid = {0}", SystemGuid.SocialHistory_TobaccoHistory))
                    {
                        if (phd != null && phd.AnswerUid != Guid.Empty)
                        {
                            // Five fixed answer uids count as smoking. Any other non-empty answer
                            // is tested against its SNOMED concept mappings.
                            if (phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_CurrentlySmokes
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_EverydaySmoker
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_SomeDaySmoker
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_HeavySmoker
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_LightSmoker)
                            {
                                answer = true;
                                break;
                            }
                            else
                            {
                                answer = IsAnswerSmokingSnomedConceptId(phd);
                                if (answer)
                                    break;
                            }
                        }
                    }
                    if (answer)
                        break;

                }
                if (answer)
                    this.Add(refa);
                else
                    this.HandleMultiSourceRemoval(refa);

            }
        }

        /// <summary>
        /// True when any SNOMED mapping of the answer is one of the listed cigarette, tobacco or
        /// pipe smoker concepts. An empty AnswerUid, a null Answer or no mappings give false.
        /// </summary>
        private bool IsAnswerSmokingSnomedConceptId(PatientHistoryDetail phd)
        {
            if (phd == null || phd.AnswerUid == Guid.Empty)
                return false;
            bool answer = false;
            if (phd.Answer != null && phd.Answer.RelQuestionAnswerSnomedAnswer.Count > 0)
            {
                if (phd.Answer.RelQuestionAnswerSnomedAnswer.Cast<RelQuestionAnswerSnomed>().Any(rqas => rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Light_Cigarette_Smoker_1_9_Cigs_Day ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Moderate_Cigarette_Smoker_10_19_Cigs_Day ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Heavy_Cigarette_Smoker_20_39_Cigs_Day ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Very_Heavy_Cigarette_Smoker_40_Plus_Cigs_Day ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Rolls_Own_Cigarettes ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Occassional_Cigarette_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Light_Cigarette_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Moderate_Cigarette_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Heavy_Cigarette_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Very_Heavy_Cigarette_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Chain_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Trivial_Cigarette_Smoker_Less_Than_One_Cigarette_Day ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Smokes_Tobacco_Daily ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Cigarette_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Pipe_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Occasional_Tobacco_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Light_Tobacco_Smoker ||
                                                                                                        rqas.AnswerSnomedConceptID == SystemConstants.Snomed_ConceptId_Heavy_Tobacco_Smoker
                                                                                                       ))
                {
                    answer = true;
                }
            }
            return answer;
        }

        /// <summary>
        /// Counts how many of the association's complaint symptoms appear among the visit's
        /// non-deleted chief complaints. One match is enough to add the form.
        /// </summary>
        protected void HandleCCSymptom(ViewFNCEduFormAssociation refa)
        {
            if (refa.RelEduFormCCSymptomRelEduFormAssociation.Count > 0)
            {
                int cnt = 0;
                for (int i = 0; i < refa.RelEduFormCCSymptomRelEduFormAssociation.Count; i++)
                {
                    RelEduFormCCSymptom rcs = refa.RelEduFormCCSymptomRelEduFormAssociation[i];
                    // The symptom uid is reached through the rule's RelCCSystemSymptom link and
                    // matched against CCSymptomUid on the visit rows.
                    VisitCC vcc = visit.VisitCCVisit.FindFirst("IsDelete = false AND CCSymptomUid = {0}", rcs.RelCCSystemSymptom.CCSymptomUid);
                    if (vcc != null)
                        cnt += 1;
                }
                // With no match, removal goes through the multi-source check, so another criterion
                // that still matches keeps the form.
                if (cnt > 0)
                    this.Add(refa);
                else
                    this.HandleMultiSourceRemoval(refa);

            }
        }

        /// <summary>
        /// Adds the form when the visit has any of the association's diagnoses. Each rule passes
        /// both its ICD-9 and ICD-10 code to the visit's lookup.
        /// </summary>
        protected void HandleDiagnosis(ViewFNCEduFormAssociation refa)
        {
            if (refa.RelEduFormDiagnosisRelEduFormAssociation.Count > 0)
            {
                int cnt = 0;
                for (int i = 0; i < refa.RelEduFormDiagnosisRelEduFormAssociation.Count; i++)
                {
                    RelEduFormDiagnosis red = refa.RelEduFormDiagnosisRelEduFormAssociation[i];
                    VisitDiagnosis vd = this.visit.FindVisitDiagnosis(red.Code9, red.Code10);
                    if (vd != null)
                        cnt += 1;
                }
                // Only cnt > 0 matters; the loop doesn't stop early, so all rules are looked up.
                if (cnt > 0)
                    this.Add(refa);
                else
                    this.HandleMultiSourceRemoval(refa);
            }
        }

        /// <summary>
        /// Adds the form when any of the association's procedures is present and not deleted on the
        /// visit.
        /// </summary>
        protected void HandleProcedure(ViewFNCEduFormAssociation refa)
        {
            if (refa.RelEduFormProcedureRelEduFormAssociation.Count > 0)
            {
                int cnt = 0;
                for (int i = 0; i < refa.RelEduFormProcedureRelEduFormAssociation.Count; i++)
                {
                    RelEduFormProcedure rep = refa.RelEduFormProcedureRelEduFormAssociation[i];
                    VisitProcedure vp = visit.VisitProcedureVisit.FindFirst("IsDelete = false AND ProcedureUid = {0} ", rep.ProcedureUid);
                    if (vp != null)
                        cnt += 1;
                }
                if (cnt > 0)
                    this.Add(refa);
                else
                    this.HandleMultiSourceRemoval(refa);

            }
        }

        //if a socialhistory question is removed the patient no longer qualifies and the document for smoker should be removed from the note.
        protected void HandleMultiSourceRemoval(ViewFNCEduFormAssociation refa)
        {
            // del starts true for a non-smoker association. For a smoker association it becomes
            // true only if no smoking answer is found. Each later block runs only while del is
            // true: it sets del to false and back to true only if none of its rules match. The
            // form is deleted only when every configured source (smoker, procedures, diagnoses,
            // complaints) fails. Observation and BMI rules are not checked here.
            bool del = !refa.Smoker;
            if (refa.Smoker)
            {
                bool answer = false;
                IEntityObjectList<PatientHistory> pcphs = new PatientHistoryFactory(this.objectContext).Find("PatientUid = {0} AND HistoryGroupUid = {1} AND InactiveDate = {2}"
                                                                                                            , this.visit.PatientUid, SystemGuid.HistoryGroupSocialHistory, null);
                foreach (PatientHistory ph in pcphs)
                {
                    foreach (PatientHistoryDetail phd in ph.PatientHistoryDetailPatientHistory.Find("QuestionUid = {0}", SystemGuid.SocialHistory_TobaccoHistory))
                    {
                        if (phd != null && phd.AnswerUid != Guid.Empty)
                        {
                            if (phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_CurrentlySmokes
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_EverydaySmoker
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_SomeDaySmoker
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_HeavySmoker
                                || phd.AnswerUid == SystemGuid.SocialHistory_TobaccoHistory_LightSmoker)
                            {
                                answer = true;
                                break;
                            }
                            else
                            {
                                answer = IsAnswerSmokingSnomedConceptId(phd);
                                if (answer)
                                    break;
                            }
                        }
                    }
                    if (answer)
                        break;

                }
                if (!answer)
                    del = true;
            }
            // Example: Smoker plus one diagnosis, patient not a smoker but the diagnosis is on the
            // visit. del is true after the smoker check, this block is skipped because there are
            // no procedure rules, and the diagnosis block sets del to false, so the form stays.
            if (del && refa.RelEduFormProcedureRelEduFormAssociation.Count > 0)
            {
                del = false;
                int cnt = 0;
                for (int i = 0; i < refa.RelEduFormProcedureRelEduFormAssociation.Count; i++)
                {
                    RelEduFormProcedure rep = refa.RelEduFormProcedureRelEduFormAssociation[i];
                    VisitProcedure vp = visit.VisitProcedureVisit.FindFirst("IsDelete = false AND ProcedureUid = {0} ", rep.ProcedureUid);
                    if (vp != null)
                        cnt += 1;
                }
                if (cnt == 0)
                    del = true;
            }
            if (del && refa.RelEduFormDiagnosisRelEduFormAssociation.Count > 0)
            {
                del = false;
                int cnt = 0;
                for (int i = 0; i < refa.RelEduFormDiagnosisRelEduFormAssociation.Count; i++)
                {
                    RelEduFormDiagnosis red = refa.RelEduFormDiagnosisRelEduFormAssociation[i];
                    VisitDiagnosis vd = this.visit.FindVisitDiagnosis(red.Code9, red.Code10);
                    if (vd != null)
                        cnt += 1;
                }
                if (cnt == 0)
                    del = true;
            }
            if (del && refa.RelEduFormCCSymptomRelEduFormAssociation.Count > 0)
            {
                del = false;
                int cnt = 0;
                for (int i = 0; i < refa.RelEduFormCCSymptomRelEduFormAssociation.Count; i++)
                {
                    RelEduFormCCSymptom rcs = refa.RelEduFormCCSymptomRelEduFormAssociation[i];
                    VisitCC vcc = visit.VisitCCVisit.FindFirst("IsDelete = false AND CCSymptomUid = {0}", rcs.RelCCSystemSymptom.CCSymptomUid);
                    if (vcc != null)
                        cnt += 1;
                }
                if (cnt == 0)
                    del = true;
            }
            // Deleting also removes the form's linked procedure through DeleteVisitEduForm.
            if (del )
            {
                this.DeleteVisitEduForm(refa);
            }
        }

        /// <summary>
        /// False when there is no visit or the uid is empty. Otherwise the result depends on
        /// whether the visit has a procedure row with that uid.
        /// </summary>
        protected bool IsVisitProcedureExist(Guid procedureUid)
        {
            bool exist = false;
            if (this.visit != null && procedureUid != Guid.Empty)
            {
                exist = (visit.VisitProcedureVisit.FindFirst("VisitUid = {0} and ProcedureUid = {1}", visit.VisitUid, procedureUid) != null);
            }
            return exist;
        }

        /// <summary>
        /// Returns the uid of the variant of this form that is in the patient's language. It falls
        /// back to the English variant, then to the original uid. Example: base form in English,
        /// patient language Spanish, vendor rows in English and Spanish, so the Spanish row's
        /// EduFormUid is returned.
        /// </summary>
        public Guid FindPatientAppropriateForm(Guid eduFormUid)
        {
            Guid retVal = eduFormUid;
            ListEduForm baseEduForm = this.FindListEduForm(eduFormUid);

            // Finds the patient appropriate document. Search the Edu Forms, Languages.

            if (baseEduForm == null || this.visit.Patient == null || this.visit.Patient.Person == null ||
                this.visit.Patient.Person.LanguageUid == Guid.Empty || baseEduForm.LanguageUid == this.visit.Patient.Person.LanguageUid || baseEduForm.VendorID == null)
                return eduFormUid;

            if (baseEduForm != null && this.visit.Patient != null && this.visit.Patient.Person != null)
            {
                // 1. Load a collection of Patient Communications via Patient.Person.Language.
                Guid patLang = this.visit.Patient.Person.LanguageUid;
                if (patLang == Guid.Empty)
                    patLang = SystemGuid.LanguageEnglish;

                // Variants are the ListEduForm rows that share the base form's VendorID.
                FetchSpecification fspec = new FetchSpecification<ListEduForm>(this.objectContext);
                fspec.Qualifier = Qualifier.Format("VendorID={0}", baseEduForm.VendorID);
                IEntityObjectList<ListEduForm> leduf = this.objectContext.GetObjects<ListEduForm>(fspec);

                // 2. Loop to find one with correct language.
                if (leduf != null && leduf.Count > 1)
                {
                    Guid EduFormUidEngl = Guid.Empty;
                    bool found = false;
                    foreach (ListEduForm ledufs in leduf)
                    {
                        // The first row in the patient's language wins. If no such row exists, the
                        // last English row seen is used instead.
                        if (ledufs.LanguageUid != Guid.Empty && ledufs.LanguageUid == patLang)
                        {
                            retVal = ledufs.EduFormUid;
                            found = true;
                            break;
                        }
                        else if (ledufs.LanguageUid == SystemGuid.LanguageEnglish)
                        {
                            EduFormUidEngl = ledufs.EduFormUid;
                        }
                    }
                    if (!found && EduFormUidEngl != Guid.Empty)
                        retVal = EduFormUidEngl;

                }

            }
            return retVal;
        }

        // Public Methods
        public async Task<VisitEduForm> Add(Guid eduFormUid, Guid releaseProviderUid)
        {
            // Completes at once. The work is the synchronous Add, with null patient communications
            // and IsAssociationAdded false, which marks the form as added by hand, not by a rule.
            await Task.Delay(0);
            return this.Add(eduFormUid, releaseProviderUid, null, false);
        }
        /// <summary>
        /// Binds this helper to a visit and must run before any other member. Each collection gets
        /// handlers for both RowUpdateComplete and RowDeleted, so edits and removals both trigger
        /// revalidation. Calling it twice adds a second set of handlers.
        /// </summary>
        public void Init(Visit visit, ObjectContextCache readOnlyContext, IWin32Window parentWindowHandle, IFNCParent fncParent)
        {
            this.visit = visit;
            this.objectContext = visit.Context;
            this.parentWindowHandle = parentWindowHandle;
            this.fncParent = fncParent;
            visit.ObservationOrderVisit.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(this.ObservationVisit_Changed);
            visit.ObservationOrderVisit.RowDeleted += new EventHandler<EntityObjectEventArgs>(this.ObservationVisit_Changed);
            visit.Patient.PatientHistoryPatient.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(this.PatientHistoryPatient_Changed);
            visit.Patient.PatientHistoryPatient.RowDeleted += new EventHandler<EntityObjectEventArgs>(this.PatientHistoryPatient_Changed);
            visit.VisitCCVisit.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(this.VisitCCVisit_Changed);
            visit.VisitCCVisit.RowDeleted += new EventHandler<EntityObjectEventArgs>(this.VisitCCVisit_Changed);
            visit.VisitDiagnosisVisit.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(this.VisitDiagnosisVisit_Changed);
            visit.VisitDiagnosisVisit.RowDeleted += new EventHandler<EntityObjectEventArgs>(this.VisitDiagnosisVisit_Changed);
            visit.VisitProcedureVisit.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(this.VisitProcedureVisit_Changed);
            visit.VisitProcedureVisit.RowDeleted += new EventHandler<EntityObjectEventArgs>(this.VisitProcedureVisit_Changed);
            // Starts the association query on a background task. The query is named
            // "LoadEduFormInformationPrintedDate" and filtered by the rendering provider, patient
            // and visit. Task.Run unwraps the inner task, so relEduFormList completes with the
            // loaded list.
            this.relEduFormList = Task.Run(() =>
                {
                    var providerUid = this.visit.ProviderUid;
                    return this.objectContext.GetObjectsAsync<ViewFNCEduFormAssociation>("LoadEduFormInformationPrintedDate", "@providerUid", this.visit.RenderingProviderUid, "@patientUid", this.visit.PatientUid, "@visitUid", this.visit.VisitUid);
                });
        }

        /// <summary>
        /// Re-evaluates every age-eligible association for the given mode, adding or removing visit
        /// forms, then raises VisitEduFormChanged. A completed visit is left unchanged and no event
        /// is raised.
        /// </summary>
        public async Task ValidateEduForms(LoadValidateEduFormsModes loadMode)
        {
            // wait if the relation is still loading, prevent intermittent error access collection while enumerating.
            if (this.relEduFormList != null && this.relEduFormList.Status == TaskStatus.Running)
                this.relEduFormList.Wait();
            // Completed visits are frozen: no forms are added or removed.
            if (this.visit.IsCompleted)
            {
                await Task.Delay(0);
                return;
            }
            var veduflist = this.visit.VisitEduFormVisit.Find("IsAssociationAdded = {0}", true);
            // Reading Result blocks until the load finishes even when Status was not Running
            // above. If the load failed, Result throws here.
            if (this.relEduFormList.Result.Count > 0)
            {
                for (int i = 0; i < this.relEduFormList.Result.Count; i++)
                {
                    ViewFNCEduFormAssociation relefa = this.relEduFormList.Result[i];

                    // Associations outside their age range are skipped entirely; they are neither
                    // added nor removed in this pass.
                    if (this.visit.Patient.Person.AgeInRange(relefa.AgeFromNull, relefa.AgeToNull, relefa.AgeTimeTypeUid))
                    {
                        switch (loadMode)
                        {
                            case LoadValidateEduFormsModes.Observation:
                                {
                                    this.HandleVitalObservation(relefa);
                                    break;
                                }
                            case LoadValidateEduFormsModes.BMI:
                                {
                                    this.HandleBMI(relefa);
                                    break;
                                }
                            case LoadValidateEduFormsModes.Smoker:
                                {
                                    this.HandleSmoker(relefa);
                                    break;
                                }
                            case LoadValidateEduFormsModes.CCSymptom:
                                {
                                    this.HandleCCSymptom(relefa);
                                    break;
                                }
                            case LoadValidateEduFormsModes.Diagnosis:
                                {
                                    this.HandleDiagnosis(relefa);
                                    break;
                                }
                            case LoadValidateEduFormsModes.Procedure:
                                {
                                    this.HandleProcedure(relefa);
                                    break;
                                }
                            // All runs every handler in a fixed order. A later handler can undo an
                            // earlier one for the same association, for example
                            // HandleVitalObservation deleting a form that HandleAgeOnly just
                            // added.
                            case LoadValidateEduFormsModes.All:
                                {
                                    this.HandleAgeOnly(relefa);
                                    this.HandleVitalObservation(relefa);
                                    this.HandleBMI(relefa);
                                    this.HandleSmoker(relefa);
                                    this.HandleCCSymptom(relefa);
                                    this.HandleDiagnosis(relefa);
                                    this.HandleProcedure(relefa);
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            // Raised after every pass that reaches this point, whether or not any form changed.
            this.OnVisitEduFormChanged();
        }

        /// <summary>
        /// Adds the procedure linked to a form to the visit, through the parent's procedure utility
        /// on its UI task. Returns its uid, or Guid.Empty when the form is unknown, has no
        /// procedure, or the visit already has it.
        /// </summary>
        public async Task<Guid> AddEduFormProcedure(Guid eduFormUid)
        {
            ListEduForm eduForm = this.FindListEduForm(eduFormUid);
            if (eduForm != null && eduForm.ProcedureUid != Guid.Empty && !eduForm.ProcedureUid.Equals(Guid.Empty) && !IsVisitProcedureExist(eduForm.ProcedureUid))
            {
                ListProcedure procedure = eduForm.Procedure;                
                // The callback captures the visit field and the form's procedure. The returned uid
                // is read only after creation completes.
                await fncParent.VisitProcedureUtil.StartUITaskAsync(() =>  fncParent.VisitProcedureUtil.CreateVisitProcedure(visit, Guid.Empty, procedure, procedure.Name, Guid.Empty, true, false));
                return procedure.ProcedureUid;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Removes the visit's procedure linked to the form. It runs inside a Suppress scope tagged
        /// "RemoveEduFormProcedure", which ObservationVisit_Changed recognizes and ignores. Forms
        /// without a procedure are skipped.
        /// </summary>
        public void RemoveEduFormProcedure(Guid eduFormUid)
        {
            ListEduForm eduForm = this.FindListEduForm(eduFormUid);
            if (eduForm != null && eduForm.ProcedureUid != Guid.Empty)
            {
                using (new EntityObjectCollection<ObservationOrder>.Suppress(visit.ObservationOrderVisit, "RemoveEduFormProcedure"))
                    fncParent.VisitProcedureUtil.RemoveByProcedure(visit, eduForm.ProcedureUid, true, true);
            }            
        }

        /// <summary>
        /// Context for vital-sign and BMI lookups. Returns the assigned context, or objectContext
        /// while none is set; setting null restores that fallback.
        /// </summary>
        public ObjectContext VitalObjectContext
        {
            get
            {
                if (this.vitalOC != null)
                    return this.vitalOC;
                else
                    return this.objectContext;
            }

            set
            {
                this.vitalOC = value;
            }
        }
    }
}
