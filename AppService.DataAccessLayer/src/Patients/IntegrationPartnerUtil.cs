using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Patients
{
    public static class IntegrationPartnerUtil
    {
        /// <summary>
        /// The health information exchanges the patient is registered with (one HIEPatient row per exchange), each once.
        /// </summary>
        public static List<ListIntegrationPartner> GetHIEPartnersForPatient(ObjectContext oc, Guid patientUid)
        {
            return new HIEPatientFactory(oc).Find("PersonUid={0}", patientUid).Cast<HIEPatient>()
                .Select(x => x.IntegrationPartner).Where(x => x != null)
                .GroupBy(x => x.IntegrationPartnerUid).Select(x => x.First()).ToList();
        }
    }
}
