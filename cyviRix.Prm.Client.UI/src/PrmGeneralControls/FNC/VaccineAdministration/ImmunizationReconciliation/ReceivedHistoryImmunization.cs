/*
 * Wraps an immunization received from an outside source so it can be listed, sorted and shown
 * beside local history during reconciliation. Each wrapper gets a new random MyUid when it is
 * built. Its display text is the vaccination's type name or vaccine code, followed by the
 * immunization date. CompareByDate orders first by that text and then by the date, and
 * CompareByName returns 1 for any input.
 */
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.BusinessObject;
using System;
using Neo.Core;
using Leadtools;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    public class ReceivedHistoryImmunization : IPrmComparable
    {
        public ReceivedHistoryImmunization(Vaccination v)
        {
            this.vaccination = v;
            // Each construction draws a new Guid, so two wrappers of the same vaccination get
            // different ids.
            this.MyUid = Guid.NewGuid();
        }

        public Guid MyUid { get; set; }

        public Vaccination vaccination { get; set; }

        public String GetAsTextString()
        {
            return ImmunizationTextString(this);
        }
        public String ImmunizationTextString(ReceivedHistoryImmunization rhi)
        {
            String value = String.Empty;
            if (rhi == null)
            {
                return String.Empty;
            }
            if (rhi.vaccination != null)
            {
                // The type name is used only when a vaccine code is also present; with no code the
                // text is just the bracketed date. Example: a code with an empty type name gives
                // the code followed by the date.
                if (!String.IsNullOrEmpty(rhi.vaccination.vaccineCode) && !String.IsNullOrEmpty(rhi.vaccination.typeOfVaccineName))
                {
                    value = rhi.vaccination.typeOfVaccineName;
                }
                else if(!String.IsNullOrEmpty(rhi.vaccination.vaccineCode))
                {
                    value = rhi.vaccination.vaccineCode;
                }
                // The "d" format gives the current culture's short date, without the time of day.
                value = value + " [" + rhi.vaccination.immunizationDate.Date.ToString("d") + "]";
            }
            return value;
        }

        // Compare the history by date
        public int CompareByDate(IPrmComparable rightSide)
        {
            if (rightSide == null)
                return 1;

            int result;

            // Text is compared first, ignoring case; the dates below only break ties between equal
            // texts.
            result = string.Compare(this.GetAsTextString(), ((ReceivedHistoryImmunization)rightSide).GetAsTextString(), true);

            if (result != 0)
                return result;

            DateTime? dt1 = new DateTime?(this.vaccination.immunizationDate);
            DateTime? dt2 = new DateTime?(((ReceivedHistoryImmunization)rightSide).vaccination.immunizationDate);
            // Equal dates give 0; otherwise the earlier date sorts first.
            if (dt1 == dt2) return 0;
            if (dt1 == null) return -1;
            if (dt2 == null) return 1;
            return DateTime.Compare(Convert.ToDateTime(dt1), Convert.ToDateTime(dt2));
        }

        public int CompareByName(IPrmComparable rightSide)
        {
            return 1;
        }

        public static String ViewHtml(ReceivedHistoryImmunization rhi, ObjectContext objectContext)
        {
            ReceivedHistoryImmunizationHtml cphi = new ReceivedHistoryImmunizationHtml(rhi);
            return (cphi.GetAsHtml());
        }
    }
}
