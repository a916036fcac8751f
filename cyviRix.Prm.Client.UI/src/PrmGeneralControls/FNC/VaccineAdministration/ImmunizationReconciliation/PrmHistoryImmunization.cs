/*
 * Wraps a locally stored immunization history record so it can be listed, sorted, shown and
 * deleted while reconciling it with received immunizations. Display text comes from
 * ImmunizationTextString, which joins the vaccine and type names with the administered date.
 * CompareByName orders by that text and then by date, while CompareByDate orders by date and then
 * by text; a missing record or date sorts first in both. CreateImmunization builds a new record
 * from a received vaccination, and DeleteObject finds the record again by MyUid in a given context
 * and deletes it.
 */
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    public class PrmHistoryImmunization : IPrmComparable, IDeletable
    {
        /// <summary>
        /// A null record leaves MyUid as Guid.Empty, which DeleteObject treats as nothing to
        /// delete.
        /// </summary>
        public PrmHistoryImmunization(ImmunizationHistory ih)
        {
            Ih = ih;
            if (Ih != null)
            {
                MyUid = Ih.ImmunizationHistoryUid;
            }
        }

        public PrmHistoryImmunization()
        {
        }

        public ImmunizationHistory Ih { get; set; }

        /// <summary>
        /// Key that DeleteObject uses to find the record again in the context it is given; reset to
        /// Guid.Empty once a delete is attempted.
        /// </summary>
        public Guid MyUid { get; set; }

        public string GetAsTextString()
        {
            return PrmHistoryImmunization.ImmunizationTextString(this);
        }

        public bool IsDeletedImmunization()
        {
            // Reads through Ih, so this needs a wrapper built around a record.
            return this.Ih.IsDeleted;
        }

        public int CompareByName(IPrmComparable rightSide)
        {
            if (rightSide == null)
            {
                return 1;
            }
            // The right side is cast to this type. Names are compared ignoring case, and because
            // the text already ends with the short date, the date comparison below only decides
            // ties left by the text.
            int num = string.Compare(this.GetAsTextString(), ((PrmHistoryImmunization)rightSide).GetAsTextString(), true);
            if (num != 0)
            {
                return num;
            }
            ImmunizationHistory ih = this.Ih;
            ImmunizationHistory ih2 = ((PrmHistoryImmunization)rightSide).Ih;
            // The same reference, including both being null, counts as equal.
            if (ih == ih2)
            {
                return 0;
            }
            if (ih == null)
            {
                return -1;
            }
            if (ih2 == null)
            {
                return 1;
            }
            DateTime? administeredDateTime = ih.AdministeredDateTime;
            DateTime? administeredDateTime2 = ih2.AdministeredDateTime;
            // Two missing dates, or two equal ones, count as equal; otherwise a missing date sorts
            // before a present one.
            if (administeredDateTime.HasValue == administeredDateTime2.HasValue && (!administeredDateTime.HasValue || administeredDateTime.GetValueOrDefault() == administeredDateTime2.GetValueOrDefault()))
            {
                return 0;
            }
            if (administeredDateTime == null)
            {
                return -1;
            }
            if (administeredDateTime2 == null)
            {
                return 1;
            }
            return DateTime.Compare(Convert.ToDateTime(administeredDateTime), Convert.ToDateTime(administeredDateTime2));
        }

        public int CompareByDate(IPrmComparable rightSide)
        {
            if (rightSide == null)
            {
                return 1;
            }
            ImmunizationHistory ih = this.Ih;
            ImmunizationHistory ih2 = ((PrmHistoryImmunization)rightSide).Ih;
            if (ih == ih2)
            {
                return 0;
            }
            if (ih == null)
            {
                return -1;
            }
            if (ih2 == null)
            {
                return 1;
            }
            DateTime? administeredDateTime = ih.AdministeredDateTime;
            DateTime? administeredDateTime2 = ih2.AdministeredDateTime;
            if (administeredDateTime.HasValue == administeredDateTime2.HasValue && (!administeredDateTime.HasValue || administeredDateTime.GetValueOrDefault() == administeredDateTime2.GetValueOrDefault()))
            {
                return 0;
            }
            if (administeredDateTime == null)
            {
                return -1;
            }
            if (administeredDateTime2 == null)
            {
                return 1;
            }
            // Dates decide first; the case-insensitive text only breaks ties between records with
            // the same date and time.
            int num = DateTime.Compare(Convert.ToDateTime(administeredDateTime), Convert.ToDateTime(administeredDateTime2));
            if (num != 0)
            {
                return num;
            }
            return string.Compare(this.GetAsTextString(), ((PrmHistoryImmunization)rightSide).GetAsTextString(), true);
        }

        /// <summary>
        /// Only a vaccination with a valid CVX code produces a new local record. Otherwise Ih keeps
        /// its previous value, which is null for a wrapper built with the parameterless
        /// constructor. A new record also sets MyUid to its uid.
        /// </summary>
        public void CreateImmunization(Vaccination v, Guid personUid, ObjectContext objContext)
        {
            if(v.validCVXCode)
            {
                // The record is created in the given context and its fields are copied from the
                // vaccination; nothing here saves it.
                Ih = new ImmunizationHistoryFactory(objContext).CreateObject();
                Ih.PatientUid = personUid;
                Ih.AdministeredDateTime = v.immunizationDate;
                Ih.TypeofVaccineUid = v.typeOfVaccineUid;
                Ih.TypeofVaccineName = v.typeOfVaccineName;
                Ih.VaccineUid = v.vaccineUid;
                Ih.VaccineName = v.vaccineName;
                Ih.VaccineRouteUid = v.administrationRouteUid;
                Ih.VaccineSiteUid = v.administrationSiteUid;
                Ih.VaccineLotNo = v.lotNumber;
                Ih.VaccineMfrUid = v.manufacturerCodeUid;
                Ih.VaccineDose = v.doseAmount;
                Ih.VaccineUnits = v.dosageUnitOfMeasure;
                Ih.VFCEligibilityUid = v.vfcStatusUid;
                MyUid = Ih.ImmunizationHistoryUid;
            }
        }

        public static string ImmunizationTextString(PrmHistoryImmunization prmHistoryImmunization)
        {
            string value = string.Empty;
            if (prmHistoryImmunization == null)
            {
                return string.Empty;
            }
            ImmunizationHistory ih = prmHistoryImmunization.Ih;
            if (ih != null)
            {
                // Order of preference: "vaccine - type" when both names are set, then the type
                // name alone, then the vaccine name alone, and the CVX full vaccine name when
                // neither name is set.
                if(ih.TypeofVaccine.Name != null)
                {
                    if(ih.VaccineName != null)
                        value = ih.VaccineName + " - " + ih.TypeofVaccine.Name;
                    else
                        value = ih.TypeofVaccine.Name;
                }
                else if(ih.VaccineName != null)
                {
                    value = ih.VaccineName;
                }
                else
                {
                    value = ih.TypeofVaccine.CVXCode.CVXFullVaccineName;
                }
                value = value +  " [" + ih.AdministeredDateTime.ToShortDateString() + "]"; //AdministeredDateTime is PrmDateTime that is empty not null
            }
            return value;
        }

        public void DeleteObject(ObjectContext context)
        {
            // An empty uid means no record was wrapped or a delete has already run, so a second
            // call does nothing.
            if (this.MyUid == Guid.Empty)
            {
                return;
            }
            Guid myUid = this.MyUid;
            // The uid is cleared before the lookup, so a record that this context cannot find is
            // not looked up again by a later call.
            this.MyUid = Guid.Empty;
            ImmunizationHistory immunizationHistory = new ImmunizationHistoryFactory(context).FindObject(myUid);
            if (immunizationHistory == null)
            {
                return;
            }
            // A record that is found is deleted only when IsCreated is true and it is not already
            // deleted.
            if (immunizationHistory.IsCreated && !immunizationHistory.IsDeleted)
            {
                immunizationHistory.Delete();
            }
        }


        public static string ViewHtml(PrmHistoryImmunization phi, ObjectContext objectContext)
        {
            PrmHistoryImmunizationHtml cphi = new PrmHistoryImmunizationHtml(phi);
            return (cphi.GetAsHtml());
        }
    }
}
