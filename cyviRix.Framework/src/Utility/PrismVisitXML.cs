/*
 * Queues an HL7 XML message for every completed visit modified within the configured number of
 * days, using the active partner and partner message named in the job parameters. Unlike
 * PatientDocument_Lanrolix, it applies no HPI check or visit-type exclusion. It copies the
 * generated XML into both XmlMessage and RawMessage and always marks the message Unprocessed.
 */
using log4net;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using Neo.Framework;
using Neo.Core;
using BusinessObjectGuid = cyviRix.Prm.BusinessObject.SystemGuid;
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util;

namespace cyviRix.Framework.Utility
{
    class PrismVisitXML : JobBase
    {
        public PrismVisitXML()
        {
        }

        #region JobBase
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            logger.Info("StartJob Method started");

            XmlNode rootNode = GetXmlNodes(sParams);
            string partnerId = null;
            string noOfDays = null;
            partnerId = rootNode.SelectSingleNode("//partnerExtenalId").InnerText;
            // NoOfDays must be an integer string, because Convert.ToInt32 parses it when building
            // the cutoff.
            noOfDays = rootNode.SelectSingleNode("//NoOfDays").InnerText;
            string newLine = @"\par" + Environment.NewLine;
            // Uses the same context name as PatientDocument_Lanrolix.
            using (ObjectContext objectContext = dbContext.GetObjectContext("PatientDocument_Lanrolix", true))
            {
                logger.Info("Checking for Partner.......");
                // The partner is looked up by external id and Inactive = false, and its message by
                // partner uid and Inactive = false.
                HL7Partner hl7Partner = new HL7PartnerFactory(objectContext).FindFirst("ExternalId = {0} And Inactive={1}", partnerId, false);
                HL7PartnerMessage hl7PartnerMessage = new HL7PartnerMessageFactory(objectContext).FindFirst("HL7PartnerUid = {0} And Inactive={1}", hl7Partner.HL7PartnerUid, false);
                logger.Info("Fetching all the Visits for today's date.......");
                // The cutoff is now minus NoOfDays, so a value of 7 selects completed visits last
                // modified in the past week.
                IEntityObjectList<Visit> visits = new VisitFactory(objectContext).Find("LastModifiedDate > {0} and IsCompleted=1", DateTime.Now.AddDays(-Convert.ToInt32(noOfDays)));
                foreach (Visit visitRecord in visits)
                {
                    string str;
                    OPS_XML xml = new OPS_XML();
                    logger.Info("calling GenerateVisitXML in OPS_XML file");
                    str = xml.GenerateVisitXML(dbContext, hl7PartnerMessage.FieldMappingTable, visitRecord.VisitUid);
                    logger.Info("XML =  " + str);
                    HL7Message hl7Message = new HL7MessageFactory(objectContext).CreateObject();
                    hl7Message.HL7PartnerMessage = hl7PartnerMessage;
                    // GenerateVisitXML must return a non-null string, since ToString is called on
                    // the result.
                    hl7Message.XmlMessage = str.ToString();
                    hl7Message.RawMessage = str.ToString();
                    hl7Message.Status = HL7MessageStatus.Unprocessed;
                    // Each message is saved before the next visit is processed.
                    objectContext.SaveChanges();
                }
                return;
            }
        }
        #endregion
    }
}
