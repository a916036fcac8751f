/*
 * Keeps a "FacilityCertificateActive" flag in an integration partner's outbound XML in step with
 * the facility status reported by the HISP, while polling no more often than a configured
 * interval. CheckForStatusChange asks whether a poll is due by comparing the time since the last
 * poll with an interval from product parameters. Separate intervals exist for an active and an
 * inactive subdomain. Last poll times live in a tracker on the current server runtime context,
 * keyed by partner uid and database context string, so they are shared by every checker using that
 * context. When a poll is due, the status is fetched through IDirectMail, the XML is rewritten and
 * saved only if the status changed, and the poll time is then recorded.
 */
namespace cyviRix.Framework.DirectMail.Nitor
{
    using System;
    using System.Linq;
    using System.Xml.Linq;

    using cyviRix.Framework.Context;
    using cyviRix.Framework.Interfaces;    
    using cyviRix.Framework.Util;    
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;

    using Neo.Core;
    using Neo.Framework;


    public class FacilityActiveStatusChangeChecker
    {
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");
        private readonly IDBContext dbContext;
        private readonly IDirectMail directMail;

        public FacilityActiveStatusChangeChecker(IDBContext dbContext, IDirectMail directMail)
        {
            this.dbContext = dbContext;
            this.directMail = directMail;
        }

        public void CheckForStatusChange(DirectMessageIntegrationPartner dmip)
        {
            if (IsTimeToPollForFacilityStatus(dmip))
            {                    
                 PollHispForLatestFacilityStatus(dmip);
                 // Recorded after the poll returns, even when it returned early for a missing list
                 // partner or an unchanged status; if the poll throws, nothing is recorded and the
                 // next call polls again.
                 SaveLastTimeFacilityStatusWasPolled(dmip);
            }
            else
            {                
                traceDirectMessage.TraceVerbose("It is not Time to Poll for Facility Status Change");
            }
        }

        private bool IsTimeToPollForFacilityStatus(DirectMessageIntegrationPartner dmip)
        {
            // The interval is chosen from the stored status, not the HISP's, so a facility known
            // to be inactive can be polled at its own rate.
            var frequencyInSeconds = GetFrequencyInSeconds(dmip.IsSubdomainActive());
            
            traceDirectMessage.TraceVerbose("Is it TIME to poll for Facility status? frequencyInSeconds: " + frequencyInSeconds);

            var uniqueIdentifier = CreateUniqueFaciltyIdentiferForPolling(dmip.IntegrationPartnerUid);

            var currentServerContext = ServerRuntimeContext.CurrentRuntimeContext;

            var tracker = currentServerContext.DirectMailInactiveFacilityPollTracker;
            // A partner with no entry yet, such as on the first check in this runtime context, is
            // always due.
            if (!tracker.ContainsKey(uniqueIdentifier))
            {                
                return true;
            }            
            
            var lastTimePolled  = tracker[uniqueIdentifier];
            // Example: last polled at 10:00:00 and now 10:04:30 gives 270 seconds, which is not
            // due with a 300-second interval but is due with 240. Local time is used both here and
            // when saving.
            var elapsedSecondsSinceLastStatusCheck = (DateTime.Now - lastTimePolled).TotalSeconds;

            traceDirectMessage.TraceVerbose("Elapsed Seconds since last status check: " + elapsedSecondsSinceLastStatusCheck);

            return elapsedSecondsSinceLastStatusCheck >= frequencyInSeconds;
        }

        private int GetFrequencyInSeconds(bool isActive)
        {
            int frequencyInSeconds;
            // A separate, short-lived object context is opened only to read the product parameter.
            using (var objectContext = dbContext.GetObjectContext("NitorDirectMessageCorepointDownloader.IsTimeToPoll"))
            {
                frequencyInSeconds = isActive ? NitorDirectMessageListProductParameterRepository.FacilityActivePollSeconds(objectContext) : 
                                                NitorDirectMessageListProductParameterRepository.FacilityInactivePollSeconds(objectContext);
            }
            return frequencyInSeconds;
        }

        private void PollHispForLatestFacilityStatus(DirectMessageIntegrationPartner dmip)
        {
            traceDirectMessage.TraceInformation("Polling HISP for latest Facility Status.");

            using (var objectContext = dbContext.GetObjectContext("NitorDirectMessageCorepointDownloader.PollHispForLatestFacilityStatus"))
            {
                var listIntegrationPartner = GetListIntegrationPartner(objectContext, dmip.IntegrationPartnerUid);
                // Without a list integration partner there is no XML to update, so the HISP is not
                // contacted.
                if (listIntegrationPartner == null)
                {
                    return;
                }

                var normalizedFacilityStatus = directMail.ListFacilityAccountInfo(dbContext, dmip.TransmissionConfigurationUid,                                                                                               dmip.Nitor.FacilityUserName, dmip.Subdomain);

                traceDirectMessage.TraceInformation("Facility status: was Active: " + dmip.IsSubdomainActive() + " is Active: " + normalizedFacilityStatus.Active);

                // An unchanged status leaves the XML untouched and skips the save.
                if (dmip.IsSubdomainActive() == normalizedFacilityStatus.Active)
                {                    
                    return;
                }                

                // AdditionalOutboundXML must parse as XML; XElement.Parse throws otherwise, before
                // any save and before the poll time is recorded.
                var rootNode = XElement.Parse(listIntegrationPartner.AdditionalOutboundXML);

                SetFacilityCertificateActive(rootNode, normalizedFacilityStatus.Active);
                listIntegrationPartner.AdditionalOutboundXML = rootNode.ToString();                
                
                dmip.UpdateNitorIntegrationPartner(listIntegrationPartner.AdditionalOutboundXML);

                traceDirectMessage.TraceInformation("Saving facility status change: is active" + normalizedFacilityStatus.Active);

                // Persists the rewritten XML on the list integration partner loaded through this
                // context.
                objectContext.SaveChanges(); 
            }   
        }

        private static void SaveLastTimeFacilityStatusWasPolled(DirectMessageIntegrationPartner dmip)
        {
            var currentServerContext = ServerRuntimeContext.CurrentRuntimeContext;
            var tracker = currentServerContext.DirectMailInactiveFacilityPollTracker;
            var uniqueIdentifier = CreateUniqueFaciltyIdentiferForPolling(dmip.IntegrationPartnerUid);

            if (tracker.ContainsKey(uniqueIdentifier))
            {
                // An existing key is overwritten, while TryAdd adds a new one and leaves any entry
                // stored in between untouched.
                tracker[uniqueIdentifier] = DateTime.Now;
            }
            else
            {
                tracker.TryAdd(uniqueIdentifier, DateTime.Now);
            }
        }

        private static string CreateUniqueFaciltyIdentiferForPolling(Guid integrationPartnerUid)
        {
            // Adding the database context string keeps the same partner uid in different databases
            // under separate poll times, e.g. "<uid>:<context string>".
            return integrationPartnerUid + ":" + PRMServerContext.Current.PrmDatabase.DBContextString;
        }

        private static ListIntegrationPartner GetListIntegrationPartner(ObjectContext objectContext, Guid integrationPartnerUid)
        {
            var listIntegrationPartnerFactory = new ListIntegrationPartnerFactory(objectContext);
            return listIntegrationPartnerFactory.FindUnique("IntegrationPartnerUid = {0}", integrationPartnerUid);            
        }

        private static void SetFacilityCertificateActive(XContainer node, bool enabled)
        {
            // Every Control descendant needs a Name attribute, because its Value is read directly
            // in this query.
            var facilityElement = (from child in node.Descendants("Control") 
                                     where child.Attribute("Name").Value == "FacilityCertificateActive" 
                                     select child).FirstOrDefault();

            if (facilityElement != null)
            {
                // Stored as the lower-case strings "true" or "false".
                facilityElement.Attribute("Value").Value = enabled ? "true" : "false";
                return;    // control already exists
            }

            CreateFacilityCertificateActiveElement(node, enabled);            
        }

        private static void CreateFacilityCertificateActiveElement(XContainer node, bool enabled) 
        {
           // The new control goes under the first Control named prmPanelDirectMail, so the XML
           // must contain one; the result is used without a null check.
           var prmUXBarElement = (from child in node.Descendants("Control")
                                  where child.Attribute("Name").Value == "prmPanelDirectMail"
                                  select child).FirstOrDefault();

           var element = new XElement("Control",
                                        new XAttribute("Name", "FacilityCertificateActive"),
                                        new XAttribute("ControlType", "PrmTextBox"),
                                        new XAttribute("Value", enabled ? "true" : "false")
            );
            prmUXBarElement.Add(element);
        }
    }
}
