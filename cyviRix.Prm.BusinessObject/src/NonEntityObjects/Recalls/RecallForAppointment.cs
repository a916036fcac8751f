/*
 * Builds the recall details shown for an appointment from one of three sources: a PatientRecall
 * alone, a visit plan diagnosis with its recall, or a visit plan with an optional recall and visit
 * comment. GetFromPatientRecall supplies the recall and appointment identity that the other
 * factories can start from. Each factory then fills the return interval, its display text and the
 * notes from its own source.
 */
using System;
using System.Linq;
using cyviRix.Framework.RTF;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Recalls
{
    public class RecallForAppointment
    {
        public Guid? PatientRecallUid { get; set; }

        public Guid? AppointmentUid { get; set; }
        public DateTime? AppointmentStartDateTime { get; set; }

        /// <summary>
        /// ReturnDateDisplayText is the number, a space, then the period, so 3 and "weeks" give "3
        /// weeks".
        /// </summary>
        public int? ReturnDateNumber { get; set; }
        public string ReturnDatePeriod { get; set; }
        public string ReturnDateDisplayText { get; set; }

        public string BririrenText { get; set; }
        public string SymptomText { get; set; }

        public string Notes { get; set; }

        public Guid? VisitCommentUid { get; set; }

        /// <summary>
        /// pr must be non-null. Both appointment fields are null when the recall's AppointmentUid
        /// column is DB null; otherwise the start time is read through the linked Appointment.
        /// </summary>
        public static RecallForAppointment GetFromPatientRecall(PatientRecall pr)
        {
            var recallForAppointment = new RecallForAppointment
            {
                PatientRecallUid = pr.PatientRecallUid,
                AppointmentUid = pr.IsDBNullValue("AppointmentUid") ? (Guid?) null : pr.AppointmentUid,
                AppointmentStartDateTime = pr.IsDBNullValue("AppointmentUid") ? (DateTime?) null : pr.Appointment.StartDateTimeNull
            };

            return recallForAppointment;
        }

        public static RecallForAppointment GetFromVisitPlanDiagnosis(VisitPlanDiagnosis vpd, PatientRecall pr)
        {
            var recallForAppointment = GetFromPatientRecall(pr);

            // Notes is the diagnosis name, or the literal "NOS" when the plan diagnosis has none.
            if (vpd.VisitDiagnosis == null)
            {
                recallForAppointment.Notes = "NOS";
            }
            else
            {
                recallForAppointment.Notes = vpd.VisitDiagnosis.Name;
            }

            // Reads the recall node from the plan diagnosis's current data. First throws
            // InvalidOperationException when no node of the recall type exists, and Number.Value
            // throws when the stored selection has no number.
            var vpdData = VisitPlanDiagnosisData.Deserialize(vpd.DataXMLCurrent);
            var recallNode = vpdData.FindNodesByNodeType(SystemGuid.DpnNodeTypePlanRecallUid).First();
            var recallSelectionValue = RecallSelectionValue.Deserialize(recallNode.SelectionValue);

            recallForAppointment.ReturnDateNumber = recallSelectionValue.Number.Value;
            recallForAppointment.ReturnDatePeriod = recallSelectionValue.TimePeriod;
            recallForAppointment.ReturnDateDisplayText = recallForAppointment.ReturnDateNumber + " " + recallForAppointment.ReturnDatePeriod;

            return recallForAppointment;
        }

        public static RecallForAppointment GetFromVisitPlan(VisitPlan vp, VisitComment vc, PatientRecall pr)
        {
            RecallForAppointment recallForAppointment;

            // An existing recall takes precedence for the appointment; otherwise the plan's
            // follow-up appointment is used when its column is set.
            if (pr != null)
            {
                recallForAppointment = GetFromPatientRecall(pr);
            }
            else
            {
                recallForAppointment = new RecallForAppointment();

                if (!vp.IsDBNullValue("FUAppointmentUid"))
                {
                    recallForAppointment.AppointmentUid = vp.FUAppointmentUid;
                    recallForAppointment.AppointmentStartDateTime = vp.FUAppointment.StartDateTimeNull;
                }
            }

            if (!vp.IsDBNullValue("BririrenText"))
            {
                recallForAppointment.BririrenText = vp.BririrenText;
            }

            if (!vp.IsDBNullValue("SymptomText"))
            {
                recallForAppointment.SymptomText = vp.SymptomText;
            }

            // Both columns must be non-null, or the interval fields stay null. Unit IDs 1 to 4 map
            // to days, weeks, months and years. Any other ID leaves the period null, so a
            // ReturnNum of 2 yields the display text "2 " with a trailing space.
            if (!vp.IsDBNullValue("ReturnNum") && !vp.IsDBNullValue("ReturnUnitID"))
            {
                switch (vp.ReturnUnitID)
                {
                    case 1:
                        recallForAppointment.ReturnDatePeriod = "days";
                        break;

                    case 2:
                        recallForAppointment.ReturnDatePeriod = "weeks";
                        break;

                    case 3:
                        recallForAppointment.ReturnDatePeriod = "months";
                        break;

                    case 4:
                        recallForAppointment.ReturnDatePeriod = "years";
                        break;

                }

                recallForAppointment.ReturnDateNumber = vp.ReturnNum;
                recallForAppointment.ReturnDateDisplayText = recallForAppointment.ReturnDateNumber + " " + recallForAppointment.ReturnDatePeriod;
            }

            // The plan comment is converted from RTF to HTML; VisitCommentUid is set only when a
            // non-blank plan comment supplies the notes.
            if (vc != null && !string.IsNullOrWhiteSpace(vc.PlanComment))
            {
                recallForAppointment.Notes = RTF.Rtf2html(vc.PlanComment);
                recallForAppointment.VisitCommentUid = vc.VisitCommentUid;
            }

            return recallForAppointment;
        }
    }
}
