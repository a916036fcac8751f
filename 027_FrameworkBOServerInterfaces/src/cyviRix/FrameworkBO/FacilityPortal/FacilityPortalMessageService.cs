using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FacilityPortal
{
    /// <summary>Facility portal messages of the practice to a patient's facilities.</summary>
    public class FacilityPortalMessageService
    {
        /// <summary>
        /// The default recipients of a message about a patient: the facility portal users of the patient's current
        /// programs and of the patient's service site (active links only), once each.
        /// </summary>
        public IEnumerable<Guid> GetPatientProgramsAndServiceSites(Message message)
        {
            if (message == null || message.PersonUid == Guid.Empty)
                return Enumerable.Empty<Guid>();
            var context = message.Context;
            DateTime today = DateTime.Today;
            var programs = new RelPatientProgramFactory(context).Find("PatientUid = {0}", message.PersonUid).Cast<RelPatientProgram>()
                .Where(p => (!p.EffectiveDate.HasValue || p.EffectiveDate.DateTime.Date <= today) && (!p.ExpirationDate.HasValue || p.ExpirationDate.DateTime.Date >= today))
                .Select(p => p.PatientProgramUid).ToList();
            var recipients = new GetPatientProgramsForFacilityPortalUserFactory(context).FindAllObjects().Cast<GetPatientProgramsForFacilityPortalUser>()
                .Where(u => programs.Contains(u.PatientProgramUid) && !u.PatientProgramInactive && !u.RelPatientProgramPersonWebInactive)
                .Select(u => u.PersonUid).ToList();
            cyviRix.Prm.BusinessObject.Patient patient = new PatientFactory(context).FindObject(message.PersonUid);
            if (patient != null && patient.ServiceSiteUid != Guid.Empty)
                recipients.AddRange(new GetServiceSitesForFacilityPortalUserFactory(context).FindAllObjects().Cast<GetServiceSitesForFacilityPortalUser>()
                    .Where(u => u.ServiceSiteUid == patient.ServiceSiteUid && !u.ServiceSiteInactive && !u.RelServiceSitePersonWebInactive)
                    .Select(u => u.PersonUid));
            return recipients.Distinct().ToList();
        }
    }
}
