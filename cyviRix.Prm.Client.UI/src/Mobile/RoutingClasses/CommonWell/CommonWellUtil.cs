/*
 * Decides whether the CommonWell page may be shown for a patient and, if so, opens it in an
 * embedded CefSharp browser. Each static method opens its own default object context and loads the
 * CommonWell integration partner row by its system GUID. For consent it looks up that patient's
 * consent row for the same partner. Process adapts the IPartnerHIEProcessor call by passing the
 * patient and provider from the options, plus the appointment status, to OpenCommonWell.
 * WillCommonWellUIOpen applies the same consent rules without the provider, user setting,
 * appointment status or license checks, so callers can ask ahead of time.
 */
using Newtonsoft.Json;
using System;
using cyviRix.Prm.Client.UI.HIEPartner;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.IntegrationPartners;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CommonWell
{
    public class CommonWellUtil : IPartnerHIEProcessor
    {
        public void Process(ObjectContext context, Form parentForm, HIEPatientDto options, Guid appointmentStatusUid)
        {
            OpenCommonWell(parentForm, options.PatientUid, options.ProviderUid, appointmentStatusUid);
        }

        public static bool IsCommonWellActive()
        {
            using (ObjectContext appContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListIntegrationPartnerFactory partnerFactory = new ListIntegrationPartnerFactory(appContext);
                ListIntegrationPartner partner = partnerFactory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerCommonWellUid);

                // True whenever the partner row is not flagged inactive, whatever its consent
                // settings.
                return !partner.Inactive;
            }
        }

        public static bool WillCommonWellUIOpen(Guid patientUid)
        {
            bool hasConsent = false;

            // An empty patient GUID answers false without touching the database.
            if (patientUid == Guid.Empty)
            {
                return false;
            }

            using (ObjectContext appContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListIntegrationPartnerFactory partnerFactory = new ListIntegrationPartnerFactory(appContext);
                ListIntegrationPartner partner = partnerFactory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerCommonWellUid);

                // When consent is not required, or the partner is inactive, hasConsent stays false
                // and the method returns false.
                if (partner.ConsentRequired && !partner.Inactive)
                {
                    RelHL7PartnerPatientConsentFactory patientConsentFactory = new RelHL7PartnerPatientConsentFactory(appContext);
                    RelHL7PartnerPatientConsent consent = patientConsentFactory.FindUnique("IntegrationPartnerUid={0} AND PatientUid={1}", SystemGuid.ListIntegrationPartnerCommonWellUid, patientUid);

                    // A stored agreement value decides the outcome: agreed gives true, declined
                    // gives false. Only a missing row, or a row with no recorded value, falls back
                    // to the partner's ConsentStatus. For example, with no row and ConsentStatus 1
                    // the result is true, but with ConsentStatus 2 it is false.
                    if (consent != null && consent.ConsentAgreedNull.HasValue == true)
                    {
                        if (consent.ConsentAgreed == true)
                        {
                            hasConsent = true;
                        }
                    }
                    else if (partner.ConsentStatus != 2)
                    {
                        hasConsent = true;
                    }
                }
                
            }

            return hasConsent;
        }

        /// <summary>
        /// Silently does nothing when any gate fails: a missing id, the user's DisableHIE setting,
        /// a non-consent partner, a wrong appointment status, an inactive partner, a failed license
        /// check, or no consent.
        /// </summary>
        public static void OpenCommonWell(Form parentForm, Guid? patientUid, Guid? providerUid, Guid? appointmentStatusUid = null)
        {
            // The Guid? values are compared with lifted equality, so both null and Guid.Empty are
            // rejected here. That lets the .Value reads further down go through without throwing.
            if (patientUid != Guid.Empty && patientUid != null && providerUid != Guid.Empty && providerUid != null)
            {
                using (ObjectContext appContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The user setting is checked before any partner lookup. The early return
                    // still disposes the context through the using block.
                    if (PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("DisableHIE") == true)
                    {
                        return;
                    }

                    ListIntegrationPartnerFactory partnerFactory = new ListIntegrationPartnerFactory(appContext);
                    ListIntegrationPartner partner = partnerFactory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerCommonWellUid);

                    if (partner.ConsentRequired)
                    {
                        // A null status (the default) skips this gate. Any supplied status other
                        // than checked-in stops the launch.
                        if (appointmentStatusUid != null && appointmentStatusUid != SystemGuid.CheckedInAppointmentStatusUid)
                            return;

                        // Partner activity is tested first, so the license check with parentForm
                        // runs only for an active partner.
                        if (!partner.Inactive && PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("COMMONWELL", parentForm, "CommonWell", "your reseller", false))
                        {
                            RelHL7PartnerPatientConsentFactory patientConsentFactory = new RelHL7PartnerPatientConsentFactory(appContext);
                            RelHL7PartnerPatientConsent consent = patientConsentFactory.FindUnique("IntegrationPartnerUid={0} AND PatientUid={1}", SystemGuid.ListIntegrationPartnerCommonWellUid, patientUid);

                            bool hasConsent = false;

                            // Same consent rule as WillCommonWellUIOpen: a recorded agreement
                            // wins, otherwise any ConsentStatus other than 2 counts as consent.
                            if (consent != null && consent.ConsentAgreedNull.HasValue == true)
                            {
                                if (consent.ConsentAgreed == true)
                                {
                                    hasConsent = true;
                                }
                            }
                            else if (partner.ConsentStatus != 2)
                            {
                                hasConsent = true;
                            }

                            if (hasConsent)
                            {
                                object[] options = { new PatientOptionsDto() { PatientUid = patientUid.Value, ProviderUid = providerUid.Value } };
                                // The patient and provider DTO is wrapped in an object array and
                                // handed to the "CommonWell" route, with FormEdit passed as the
                                // form type.
                                ControlMobileBrowser.Start(parentForm, EmbeddedBrowserEngine.CefSharp, "CommonWell", options, typeof(FormEdit));
                            }
                        }
                    }
                }
            }
        }
    }
}
