using System;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.PatientPortal
{
    public partial class RelPatientPersonWebRepository
    {
        /// <summary>The link of the web person to the patient, whatever its status; null when there is none.</summary>
        public RelPatientPersonWeb Get(Guid personUid, Guid patientUid)
        {
            return new RelPatientPersonWebFactory(_objectContext)
                .FindFirst("PersonUid = {0} and PatientUid = {1}", personUid, patientUid);
        }

        /// <summary>The link of the web person to the patient, made when missing, set active.</summary>
        public RelPatientPersonWeb CreateActivateRelationship(Guid personUid, Guid patientUid)
        {
            var link = Get(personUid, patientUid);
            if (link == null)
            {
                link = new RelPatientPersonWebFactory(_objectContext).CreateObject(Guid.NewGuid());
                link.PersonUid = personUid;
                link.PatientUid = patientUid;
            }

            link.Inactive = RelPatientPersonWeb.Inactives.False;
            return link;
        }

        /// <summary>The link of the web person to the patient, set inactive for the reason given; null when there is none.</summary>
        public RelPatientPersonWeb DisableRelationship(Guid personUid, Guid patientUid, RelPatientPersonWebBase.Inactives reason)
        {
            var link = Get(personUid, patientUid);
            if (link != null)
            {
                link.Inactive = reason;
            }

            return link;
        }
    }
}
