/*
 * Queues registry CDA exports of completed visits. Each TransmissionConfiguration with the
 * registry action type is processed unless its integration partner is inactive. For each one, the
 * job finds visits completed between the last-run stamp kept in the configuration's
 * AdditionalConfigurationXML and now. It creates one TransmissionOutbound per visit, with control
 * XML that carries a rule measure uid and a purpose. It saves these and then writes the new stamp.
 * GenerateRegistrySubmissions reads the control XML back through the public node-name constants;
 * this class's own exporter method only throws.
 */
using System;
using System.Xml;
using System.Xml.Linq;

using ApplicationServer.Interfaces;

using FrameworkBO.Util.Cat1Config;
using Neo.Core;
using Framework.Activation;

using cyviRix.Framework.Util;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.Utility
{
    public class GenerateRegistrySubmissionQueueEntries : JobBase, ICorepointDataExporter
    {
        /// <summary>
        /// Only configurations with this ActionType are processed.
        /// </summary>
        private const string ACTION_TYPE = "RegistryCDAGeneration";

        private const String LAST_RUN_NODE_NAME = "LastQueueDateTime";

        /// <summary>
        /// Public so GenerateRegistrySubmissions reads the same element names that this job writes.
        /// </summary>
        public const String RULE_MEASURE_NODE_NAME = "RuleMeasureUid";

        public const String PURPOSE_NODE_NAME = "Purpose";

        /// <summary>
        /// Used when no valid last-run stamp exists, so a first run covers the last two days.
        /// </summary>
        private const int DEFAULT_DAYS_BACK_FIRST_RUN = 2;

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            // Serializes overlapping StartJob calls on the same instance.
            lock (this)
            {
                using (var oc = dbContext.GetObjectContext("GenerateRegistrySubmissions.StartJob", true)) 
                {
                    // The outer context is only used to list configurations and load partners;
                    // queue entries are written through a per-configuration context.
                    IEntityObjectList <TransmissionConfiguration> transConfigCol = new TransmissionConfigurationFactory(oc).Find("ActionType = {0}", ACTION_TYPE);

                    foreach (TransmissionConfiguration transConfig in transConfigCol)
                    {
                        if (!IsPartnerActive(oc, transConfig))
                        {
                            continue;
                        }

                        // Each configuration gets its own context, which is saved and disposed
                        // before the next configuration is processed.
                        using (ObjectContext objectContext = dbContext.GetObjectContext("GenerateRegistrySubmissions Loop OC", true))
                        {
                            //the integration choice for may be overriden from the parent to a child partner. 
                            //If the child is chosen, make sure the parent was also selected.  
                            if (transConfig.IntegrationPartner != null &&  transConfig.IntegrationPartner.Inactive)
                            {
                                // Skipping here leaves both the queue and the last-run stamp
                                // unchanged for this configuration.
                                continue;
                            }

                                // Both values are read from the configuration XML at the first
                                // visit and then reused, so nothing is parsed when there are no
                                // visits.
                                Guid ruleMeasureUid = Guid.Empty;
                                String purpose = "";

                                var lastRunDateTime = GetLastRunDateTime(transConfig);
                                // Captured once and used both as the exclusive upper bound and as
                                // the new stamp, so the next run's window starts exactly where
                                // this one ends.
                                var dateNow = DateTime.Now;

                                var visitCol = new VisitFactory(objectContext).Find("CompletedDate >= {0} and CompletedDate < {1}",lastRunDateTime, dateNow);
                                foreach (Visit visit in visitCol)
                                {
                                    if (ruleMeasureUid == Guid.Empty)
                                    {
                                        ruleMeasureUid = GetRuleMeasureUid(transConfig);
                                    }

                                    if (string.IsNullOrEmpty(purpose))
                                    {
                                        purpose = GetPurpose(transConfig);
                                    }

                                    // For example:
                                    // <root><RuleMeasureUid>…</RuleMeasureUid><Purpose>Registry
                                    // Export</Purpose></root>.
                                    var controlXML = new XElement("root", new XElement(RULE_MEASURE_NODE_NAME, ruleMeasureUid.ToString()), new XElement(PURPOSE_NODE_NAME, purpose));

                                    TransmissionOutbound transmissionOutbound = new TransmissionOutboundFactory(objectContext).CreateObject();
                                    transmissionOutbound.TransmissionType = transConfig.TransmissionType;
                                    transmissionOutbound.ForeignObjectUid = visit.VisitUid;
                                    transmissionOutbound.Description = "Registry export for " + visit.Patient.Person.FullName;
                                    transmissionOutbound.PatientUid = visit.PatientUid;
                                    transmissionOutbound.TransmissionControlXML = controlXML.ToString();
                                }

                                // Saving before the stamp is updated means that if this save
                                // throws, the stamp is not advanced.
                                objectContext.SaveChanges();

                                // Runs in its own context and also runs when no visits were found,
                                // so an empty window still moves the stamp forward.
                                UpdateLastRunDateTime(dbContext, transConfig.TransmissionConfigurationUid, dateNow);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Check if transmission config is tied to a partner that was deactivated before trying to use it. 
        /// </summary>
        /// <param name="oc">this is for loading the partner</param>
        /// <param name="tc">current trans config</param>
        protected bool IsPartnerActive(ObjectContext oc, TransmissionConfiguration tc)
        {
            if (!tc.IsDBNullValue("IntegrationPartnerUid"))
            {
                var partner = new ListIntegrationPartnerFactory(oc).FindObject(tc.IntegrationPartnerUid);
                if (partner != null && partner.Inactive)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Searches the whole configuration document for the element. A missing or empty document,
        /// a missing element or unparseable text all fall back to the system default rule measure
        /// uid.
        /// </summary>
        protected Guid GetRuleMeasureUid(TransmissionConfiguration tc)
        {
            Guid retVal = Guid.Empty;
            if (!string.IsNullOrEmpty(tc.AdditionalConfigurationXML))
            {
                XmlDocument doc = new XmlDocument();

                doc.LoadXml(tc.AdditionalConfigurationXML);
                var node = doc.SelectSingleNode("//" + RULE_MEASURE_NODE_NAME);
                if (node != null)
                {
                    Guid.TryParse(node.InnerText, out retVal);
                }

            }

            if (retVal == Guid.Empty)
            {
                retVal = SystemGuid.ListRuleMeasureCcdaCcdDocumentTypeUid;
            }

            return retVal;

        }

        /// <summary>
        /// Any missing or empty Purpose element yields "Registry Export".
        /// </summary>
        protected String GetPurpose(TransmissionConfiguration tc)
        {
            String retVal = "";
            if (!string.IsNullOrEmpty(tc.AdditionalConfigurationXML))
            {
                XmlDocument doc = new XmlDocument();

                doc.LoadXml(tc.AdditionalConfigurationXML);
                var node = doc.SelectSingleNode("//" + PURPOSE_NODE_NAME);
                if (node != null)
                    retVal = node.InnerText;
            }

            if (string.IsNullOrEmpty(retVal))
            {
                retVal = "Registry Export";
            }

            return retVal;

        }


        /// <summary>
        /// The stamp is parsed with TryParse in the current culture. A missing or unparseable stamp
        /// falls back to now minus two days; for example, a run at noon with no stamp starts its
        /// window at noon two days earlier.
        /// </summary>
        protected DateTime GetLastRunDateTime(TransmissionConfiguration tc)
        {
            DateTime retVal = DateTime.MinValue;
            if (!string.IsNullOrEmpty(tc.AdditionalConfigurationXML))
            {
                XmlDocument doc = new XmlDocument();

                doc.LoadXml(tc.AdditionalConfigurationXML);
                var node = doc.SelectSingleNode("//" + LAST_RUN_NODE_NAME);
                if (node != null)
                {
                    DateTime.TryParse(node.InnerText, out retVal);
                }

            }

            if (retVal == DateTime.MinValue)
            {
                retVal = DateTime.Now.AddDays(-1 * DEFAULT_DAYS_BACK_FIRST_RUN);
            }

            return retVal;
        }

        /// <summary>
        /// Reloads the configuration in a fresh context and returns without saving if it no longer
        /// exists.
        /// </summary>
        protected void UpdateLastRunDateTime(IDBContext dbContext, Guid transmissionConfigUid, DateTime timeStarted)
        {
            using (ObjectContext oc = dbContext.GetObjectContext("PrinedexOutbountQueueGenerator.UpdateLastRunDateTime", true))
            {
                TransmissionConfiguration transmissionConfiguration = new TransmissionConfigurationFactory(oc).FindObject(transmissionConfigUid);
                if (transmissionConfiguration == null)
                    return;
                 
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(transmissionConfiguration.AdditionalConfigurationXML))
                {
                    doc.LoadXml(transmissionConfiguration.AdditionalConfigurationXML);
                }

                // An empty configuration gets a <settings> root so that the stamp element has a
                // parent.
                if (doc.DocumentElement == null)
                {
                    XmlNode node = doc.CreateElement("settings");
                    doc.AppendChild(node);
                }

                XmlNode xmlNode = doc.SelectSingleNode("//" + LAST_RUN_NODE_NAME);
                if (xmlNode == null)
                {
                    xmlNode = doc.CreateElement(LAST_RUN_NODE_NAME);
                    // The new element is appended under the existing document element, whatever
                    // that element is named.
                    doc.DocumentElement.AppendChild(xmlNode);
                }

                // Written with ToString in the current culture, the same format that
                // GetLastRunDateTime parses.
                xmlNode.InnerText = timeStarted.ToString();
                transmissionConfiguration.AdditionalConfigurationXML = doc.OuterXml;

                oc.SaveChanges();
                }

        }

        /// <summary>
        /// not used 
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        string ICorepointDataExporter.GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            throw new NotSupportedException();
        }
    }
}
