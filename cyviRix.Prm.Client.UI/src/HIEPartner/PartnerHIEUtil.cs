/*
 * Runs every active HIE integration partner's handler for one patient, provider and appointment
 * status. Each partner names its handler type by string. The handler is created at run time, is
 * given a new HIEPartnerForm that is disposed when Process returns, and is given the shared
 * patient/provider DTO.
 */
using System;
using System.Linq;
using AppService.Core.Models.IntegrationPartners;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.IntegrationPartners.Common;
using Framework.Activation;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.HIEPartner
{
    public class PartnerHIEUtil
    {
        #region Public Methods

        /// <summary>
        /// Handlers run one after another in the order GetActiveHIEPartners returns them. All of
        /// them receive the same hiePatientDto instance.
        /// </summary>
        public static void ProcessAll(ObjectContext context, Guid patientUid, Guid providerUid, Guid appointmentStatusUid)
        {
            // A true "DisableHIE" setting for the current user skips every partner, including the
            // DTO and the partner lookup.
            if (PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("DisableHIE"))
                return;

            HIEPatientDto hiePatientDto = new HIEPatientDto()
            {
                PatientUid = patientUid,
                ProviderUid = providerUid
            };

            var activeHIEPartners = IntegrationPartnerUtil.GetActiveHIEPartners(context);
            // Partners whose ActivationHandlerAQN is null, empty or whitespace are skipped, since
            // there is no type name to create.
            if (activeHIEPartners != null && activeHIEPartners.Count > 0)
                foreach (ListIntegrationPartner integrationPartner in activeHIEPartners.Where(p => !string.IsNullOrWhiteSpace(p.ActivationHandlerAQN)))
                {
                    // The direct cast throws InvalidCastException if the created type does not
                    // implement IPartnerHIEProcessor. A null result is skipped below.
                    var handler = (IPartnerHIEProcessor)TypeResolver.CreateInstance(integrationPartner.ActivationHandlerAQN);
                    if (handler != null)
                    {
                        // The form is disposed when Process returns, even if it throws, so a
                        // handler must not keep using it afterwards.
                        using (var hIEPartnerForm = new HIEPartnerForm())
                        {
                            handler.Process(context, hIEPartnerForm, hiePatientDto, appointmentStatusUid);
                        }
                    }
                }
        }

        #endregion
    }
}
