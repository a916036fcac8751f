/*
 * Queues HL7 XML messages for recently completed visits that have HPI data. StartJob reads a
 * partner external id and a day count from the parameter XML, then resolves the active HL7 partner
 * and its active partner message. It finds completed visits modified within that many days. For
 * each visit with HPI rows or HPI comments, except visits of one fixed visit type, it asks OPS_XML
 * to build the visit XML with the partner message's field mapping table and stores the result in a
 * new HL7Message.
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
    class PatientDocument_Lanrolix : JobBase
    {
        public PatientDocument_Lanrolix()
        {
        }

        #region JobBase
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            logger.Info("StartJob Method started");

            XmlNode rootNode = GetXmlNodes(sParams);
            string partnerId = null;
            string noOfDays = null;
            // Both nodes are searched anywhere in the parameter XML through the // XPath; a
            // missing node makes SelectSingleNode return null and the InnerText access throw.
            partnerId = rootNode.SelectSingleNode("//partnerExtenalId").InnerText;
            noOfDays = rootNode.SelectSingleNode("//NoOfDays").InnerText;
            string newLine = @"\par" + Environment.NewLine;
            using (ObjectContext objectContext = dbContext.GetObjectContext("PatientDocument_Lanrolix", true))
            {
                logger.Info("Checking for Partner.......");
                HL7Partner hl7Partner = new HL7PartnerFactory(objectContext).FindFirst("ExternalId = {0} And Inactive={1}", partnerId, false);
                HL7PartnerMessage hl7PartnerMessage = new HL7PartnerMessageFactory(objectContext).FindFirst("HL7PartnerUid = {0} And Inactive={1}", hl7Partner.HL7PartnerUid, false);
                //fetching all completed visits
                logger.Info("Fetching all the Visits for today's date.......");
                // The cutoff is now minus NoOfDays, so a value of 3 selects completed visits
                // modified in the last three days.
                IEntityObjectList<Visit> visits = new VisitFactory(objectContext).Find("LastModifiedDate > {0} And IsCompleted = 1 ", DateTime.Now.AddDays(-Convert.ToInt32(noOfDays)));
                logger.Info("Fetch END.. Visit count: " + visits.Count.ToString());
                foreach (Visit visitRecord in visits)
                {
                    //for each completed visit, checking for HPI and Comments and creating the xml messages
                    IEntityObjectList<VisitHpi> visitHPIList = new VisitHpiFactory(objectContext).Find("VisitUid = {0}", visitRecord.VisitUid);
                    // Only comments whose HpiComment is set count here.
                    IEntityObjectList<VisitComment> visitCommentsOnHPI = new VisitCommentFactory(objectContext).Find("VisitUid = {0} and HpiComment != NULL", visitRecord.VisitUid);
                    if ((visitHPIList.Count!=0 || visitCommentsOnHPI.Count!=0)) 
                    {
                        logger.Info("HPI and comments found...");
                        // Visits whose type has this fixed Guid are skipped even when they have
                        // HPI data.
                        if (visitRecord.VisitTypeUid.ToString() != "ada7eb5d-fd9a-4e9f-88e5-84edda9efc42")
                        {
                            string str;
                            OPS_XML xml = new OPS_XML();
                            logger.Info("calling GenerateVisitXML in OPS_XML file");
                            logger.Info("Generating XML for VisitUid: " + visitRecord.VisitUid.ToString());
                            // The XML is built through the dbContext, not the local objectContext.
                            str = xml.GenerateVisitXML(dbContext, hl7PartnerMessage.FieldMappingTable, visitRecord.VisitUid);
                            logger.Info("XML =  " + str);
                            HL7Message hl7Message = new HL7MessageFactory(objectContext).CreateObject();
                            hl7Message.HL7PartnerMessage = hl7PartnerMessage;
                            if (!string.IsNullOrEmpty(str))
                            {
                                logger.Info("Creating HL7Message Entry...");
                               
                                hl7Message.XmlMessage = str.ToString();
                                hl7Message.Status = HL7MessageStatus.Unprocessed;
                            }
                            else
                            {
                                // An empty or null result still creates the HL7Message, marked
                                // GenerationError and without XmlMessage, so the failure stays
                                // recorded.
                                hl7Message.Status = HL7MessageStatus.GenerationError;
                            }
                            // Saving per visit persists each HL7Message before the next visit is
                            // processed.
                            objectContext.SaveChanges();
                        }
                    }
                }
                return;
            }
        }
        #endregion
    }
}
