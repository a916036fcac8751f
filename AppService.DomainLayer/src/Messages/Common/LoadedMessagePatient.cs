/*
 * Bundles a patient with related appointments, visits, pharmacies and primary insurance, and a
 * loaded message holds it as its patient part.
 */
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.Common
{
    public class LoadedMessagePatient
    {
        public Patient Patient { get; set; }

        public IEnumerable<ViewAppointment> Appointments { get; set; }

        public IEnumerable<ViewVisit> EmVisits { get; set; }

        public IEnumerable<ListPharmacy> Pharmacies { get; set; }

        public ViewPrimaryInsurance PrimaryInsurance { get; set; }
    }
}
