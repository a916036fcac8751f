using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.PatientPortal
{
    /// <summary>
    /// Portal links between patients and the web persons who may see them; changes stay in the context
    /// until the caller saves it.
    /// </summary>
    public partial class RelPatientPersonWebRepository
    {
        private readonly ObjectContext _objectContext;

        public RelPatientPersonWebRepository(ObjectContext objectContext)
        {
            _objectContext = objectContext;
        }

        /// <summary>
        /// Deactivates, because of age, the active links of every patient who reached the legal age to
        /// consent after lastTransitionDate and on or before transitionDate. Links marked IgnoreAge stay.
        /// </summary>
        public void RemoveAllPortalAccessDueToAgebyDate(DateTime transitionDate, DateTime lastTransitionDate)
        {
            var legalAge = new ListProductParameterFactory(_objectContext)
                .FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_LegalAgeToConsent).IntegerValue;

            var links = new RelPatientPersonWebFactory(_objectContext)
                .Find("Inactive = {0} and IgnoreAge = {1}", (short)RelPatientPersonWeb.Inactives.False, false);
            for (int i = 0; i < links.Count; i++)
            {
                var link = links[i];
                var birthdate = link.Patient?.Birthdate.AsNullable();
                if (birthdate == null)
                {
                    continue;
                }

                var consentDate = birthdate.Value.Date.AddYears(Convert.ToInt32(legalAge));
                if (consentDate > lastTransitionDate.Date && consentDate <= transitionDate.Date)
                {
                    link.Inactive = RelPatientPersonWeb.Inactives.Deactivated_Due_To_Age;
                }
            }
        }
    }
}
