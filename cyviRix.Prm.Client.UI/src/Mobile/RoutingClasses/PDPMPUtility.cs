/*
 * Picks which controlled-substance history partner, Appriss Health or LogiCoy, serves a request
 * and opens the matching mobile browser view. ControlledSubstanceHxPartnerCheck refreshes the
 * ApprissActive and LogicoyActive flags. ControlledSubstanceHxAssetCheck only reads those flags,
 * so on a given instance it needs the partner check to have run first. The two
 * ControlledSubstanceHx overloads reach a service site either directly or through a visit, choose
 * the partner whose stored XML lists that site's state, and pass an OptionsDto to
 * LaunchControlledSubstanceHxView. Appriss is always tried before LogiCoy.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Appriss;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.LogiCoy;

using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class PDPMPUtility : IDisposable
    {
        #region Declarations

        /// <summary>
        /// Set only by CheckActiveSubstanceHxPartners. Until that runs, both flags are false and
        /// the asset check returns Invalid.
        /// </summary>
        private bool ApprissActive;
        private bool LogicoyActive;

        #endregion

        ///<summary>
        ///Constructor
        ///</summary>
        public PDPMPUtility()
        {
        }

        ///<summary>
        ///Dispose Method
        ///</summary> 
        public void Dispose()
        {
        }

        public enum PartnerStatus
        {
            Active,
            Inactive
        }
        public enum AssetStatus
        {
            Valid,
            Invalid
        }

        ///<summary>
        ///Check the status of the Substance History partner
        ///</summary>
        public PartnerStatus ControlledSubstanceHxPartnerCheck()
        {
            CheckActiveSubstanceHxPartners();

            // The status is Active when at least one partner is usable.
            if (ApprissActive == true || LogicoyActive == true)
            {
                return PartnerStatus.Active;
            }
            else
            {
                return PartnerStatus.Inactive;
            }
        }

        ///<summary>
        ///Verify that the asset is licensed and accessible
        ///</summary>
        public AssetStatus ControlledSubstanceHxAssetCheck(IPrmForm hostForm)
        {
            // The Appriss license is checked first. LogiCoy's license is checked only when Appriss
            // is inactive or its license check returns false.
            if (ApprissActive == true && ((ICurrentUserBase)(PrmApplication.ApplicationContext.CurrentUser)).ValidateLicense("Appriss Health", (IWin32Window)hostForm, "Appriss Health", "your reseller", false))
            {
                return AssetStatus.Valid;
            }
            else if (LogicoyActive == true && ((ICurrentUserBase)(PrmApplication.ApplicationContext.CurrentUser)).ValidateLicense("LOGICOY", (IWin32Window)hostForm, "LOGICOY", "your reseller", false))
            {
                return AssetStatus.Valid;
            }
            else
            {
                return AssetStatus.Invalid;
            }
        }

        ///<summary>
        ///Launch the controlled substance history view for a patient at a service site
        ///</summary>
        public void ControlledSubstanceHx(Guid patientId, Guid providerId, Guid serviceSiteId, Guid messageId, IPrmForm hostForm)
        {
            // A site-based launch has no visit, so LogicoyUtility later stores Guid.Empty as the
            // PDMPResponse visit.
            Guid visitId = Guid.Empty;
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListServiceSite serviceSite = new ListServiceSiteFactory(oc).FindObject(serviceSiteId);
                if (serviceSite == null)
                {
                    // An unknown service site id returns without opening any view.
                    return;
                }

                string partner = DecideSubstanceHxRequestPartner(serviceSite);
                // A null state is replaced by a single space. No state abbreviation equals a
                // space, so the partner choice falls back and the LogiCoy config lookup finds
                // nothing.
                LaunchControlledSubstanceHxView(partner, patientId, providerId, serviceSiteId, serviceSite.Address.State == null ? " " : serviceSite.Address.State, visitId, messageId, hostForm);
            }
        }

        ///<summary>
        ///Launch the controlled substance history view for a visit
        ///</summary>
        public void ControlledSubstanceHx(Guid visitId, IPrmForm hostForm)
        {
            using(ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) 
            {
                Visit visit = new VisitFactory(oc).FindObject(visitId);
                // A missing visit, or a visit without a service site, returns without opening a
                // view.
                if((visit?.ServiceSite) == null) 
                {
                    return;
                }

                Guid messageId = Guid.Empty;

                string partner = DecideSubstanceHxRequestPartner(visit.ServiceSite);
                if(visit != null) 
                {
                    // The rendering provider is preferred, and the visit's ProviderUid is used
                    // when the rendering provider is Guid.Empty.
                    Guid visitPrescriber = (visit.RenderingProviderUid != Guid.Empty) ? visit.RenderingProviderUid : visit.ProviderUid;
                    LaunchControlledSubstanceHxView(partner, visit.PatientUid, visitPrescriber, visit.ServiceSiteUid, visit.ServiceSite.Address.State == null ? " " : visit.ServiceSite.Address.State, visitId, messageId, hostForm);
                }
            }
        }

        ///<summary>
        ///Query partners to determine which are active
        ///</summary>
        private void CheckActiveSubstanceHxPartners()
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListIntegrationPartnerFactory partnerFactory = new ListIntegrationPartnerFactory(oc);
                IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;

                // The stored credential XML is read from the current user's integration partner
                // settings. The database partner record is looked up separately below.
                XmlElement elmAppriss = ((ICurrentUserBase)currentUser).GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerAppriussUid + "\"]", false);
                string apprissxml = elmAppriss.GetAttribute("AdditionalOutboundXml");

                XmlElement elmLogicoy = ((ICurrentUserBase)currentUser).GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerLogicoyUid + "\"]", false);
                string logicoyxml = elmLogicoy.GetAttribute("AdditionalOutboundXml");

                ListIntegrationPartner apprissPartner = partnerFactory.FindObject(SystemGuid.ListIntegrationPartnerAppriussUid);
                ListIntegrationPartner logicoyPartner = partnerFactory.FindObject(SystemGuid.ListIntegrationPartnerLogicoyUid);

                // A partner counts as active only when all three hold: its database record exists,
                // the user-settings XML is non-empty, and the record is not marked Inactive.
                ApprissActive = (apprissPartner != null && string.IsNullOrEmpty(apprissxml) == false && apprissPartner.Inactive == false);
                LogicoyActive = (logicoyPartner != null && string.IsNullOrEmpty(logicoyxml) == false && logicoyPartner.Inactive == false);
            }
        }

        /// <summary>
        /// Returns "Appriss Health" when any state element in the Appriss XML has an abbreviation
        /// equal to the site's state, otherwise "Logicoy" for the same test on the LogiCoy XML,
        /// otherwise an empty string. The active flags are not consulted here.
        /// </summary>
        private string DecideSubstanceHxRequestPartner(ListServiceSite serviceSite)
        {
            IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
            
            XmlElement elmAppriss = ((ICurrentUserBase)currentUser).GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerAppriussUid + "\"]", false);
            string apprissxml = elmAppriss.GetAttribute("AdditionalOutboundXml");
            
            XmlElement elmLogicoy = ((ICurrentUserBase)currentUser).GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerLogicoyUid + "\"]", false);
            string logicoyxml = elmLogicoy.GetAttribute("AdditionalOutboundXml");
            
            string serviceSiteState = serviceSite.Address.State;
            
            // One XmlDocument serves both partners, because each LoadXml call replaces its whole
            // content.
            XmlDocument xml = new XmlDocument();

            if(string.IsNullOrEmpty(apprissxml) == false)
            {
                xml.LoadXml(apprissxml);
                // "//state" matches state elements at any depth. The abbreviation comparison is
                // exact and case-sensitive.
                XmlNodeList nodelist = xml.SelectNodes("//state"); 

                if(nodelist != null) 
                {
                    foreach (XmlNode node in nodelist) 
                    {
                        if (node.Attributes != null && node.Attributes["abbreviation"].Value.Equals(serviceSiteState))
                        {
                            return "Appriss Health";
                        }
                    }
                }
            }
            if(string.IsNullOrEmpty(logicoyxml) == false)
            {
                xml.LoadXml(logicoyxml);
                XmlNodeList nodelist = xml.SelectNodes("//state");

                if (nodelist != null)
                {
                    foreach (XmlNode node in nodelist)
                    {
                        if (node.Attributes != null && node.Attributes["abbreviation"].Value.Equals(serviceSiteState))
                        {
                            return "Logicoy";
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The partner string both selects the OptionsDto type and is passed on to
        /// ControlMobileBrowser.Start.
        /// </summary>
        private void LaunchControlledSubstanceHxView(string partner, Guid patientId, Guid providerId, Guid serviceSiteId, string serviceSiteState, Guid visitId, Guid messageId, IPrmForm hostForm)
        {
            object[] obj;
            if (partner.Equals("Appriss Health"))
            {
                obj = new object[]
                {
                    new ApprissHealthUtility.OptionsDto()
                    {
                        patientId = patientId,
                        providerId = providerId,
                        locationId = serviceSiteId,
                        serviceSiteState = serviceSiteState,
                        visitUid = visitId,
                        messageId = messageId
                    }
                };
            }
            else if(partner.Equals("Logicoy")) 
            {
                obj = new object[]
                {
                    new LogicoyUtility.OptionsDto()
                    {
                        patientId = patientId,
                        providerId = providerId,
                        locationId = serviceSiteId,
                        serviceSiteState = serviceSiteState,
                        visitUid = visitId,
                        messageId = messageId
                    }
                };
            } 
            else
            {
                // An empty or unrecognised partner falls back to the Appriss view. Its options
                // have every id set to Guid.Empty and no serviceSiteState.
                partner = "Appriss Health";
                obj = new object[]
                {
                    new ApprissHealthUtility.OptionsDto()
                    {
                        patientId = Guid.Empty,
                        providerId = Guid.Empty,
                        locationId = Guid.Empty,
                        visitUid = Guid.Empty,
                        messageId = Guid.Empty
                    }
                };
            }
            // The host form is cast to IWin32Window and passed as the owner, with the CefSharp
            // engine. The single DTO in obj carries the ids to the view.
            PrmForm prmForm = (PrmForm)ControlMobileBrowser.Start((IWin32Window)hostForm, EmbeddedBrowserEngine.CefSharp, partner, obj, typeof(FormClose));
        }
    }
}
