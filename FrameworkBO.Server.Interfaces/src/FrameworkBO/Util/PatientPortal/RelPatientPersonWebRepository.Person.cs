using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.PatientPortal
{
    public partial class RelPatientPersonWebRepository
    {
        /// <summary>
        /// The active links of the web person, with their patients.
        /// </summary>
        public IEntityObjectList<RelPatientPersonWeb> Get(Guid personUid)
        {
            return new RelPatientPersonWebFactory(_objectContext)
                .Find("PersonUid = {0} and Inactive = {1}", personUid, (short)RelPatientPersonWeb.Inactives.False);
        }

        /// <summary>
        /// Deactivates, because of age, the person's links to other patients who have reached the
        /// legal age to consent (links marked IgnoreAge stay), then saves the context. True when saved.
        /// </summary>
        public bool ValidateAndSavePersonEntries(Guid personUid)
        {
            var legalAge = new ListProductParameterFactory(_objectContext)
                .FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_LegalAgeToConsent).IntegerValue;

            foreach (var link in Get(personUid).Cast<RelPatientPersonWeb>().Where(l => !l.IgnoreAge && l.PatientUid != personUid))
            {
                var birthdate = link.Patient?.Birthdate.AsNullable();
                if (birthdate != null && birthdate.Value.Date.AddYears(Convert.ToInt32(legalAge)) <= DateTime.Today)
                {
                    link.Inactive = RelPatientPersonWeb.Inactives.Deactivated_Due_To_Age;
                }
            }

            _objectContext.SaveChanges();
            return true;
        }
    }
}
