/*
 * The batch and its template are loaded once. Its details are then narrowed to the requested Uids
 * and handled one by one. For each detail, the send outcome is appended to the parsed detail XML,
 * and the XML is written back with a new modified date. A single SaveChanges after the loop stores
 * every detail together. An exception outside the per-patient try, such as from parsing a detail's
 * XML, leaves the method before that save.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Util.Patient.Models.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientMarketing;
using Neo.Core;
using EmailMessage = cyviRix.FrameworkBO.Services.Email.Models.Email;
using EmailAddress = cyviRix.FrameworkBO.Services.Email.Models.EmailAddress;

namespace cyviRix.FrameworkBO.Util.Patient
{
    /// <summary>
    /// Sends a patient marketing batch's message to the selected patients of the batch (its details, one per patient,
    /// the detail's Uid the patient): an e-mail of the batch's formatting template to the patient's e-mail address,
    /// through the e-mail service. Each send, done or failed (no template, no valid address, the e-mail service's
    /// error), is recorded in the patient's detail XML (PatientMarketingBatchDetailXml), which the send summary reads.
    /// </summary>
    public class PatientMarketingCommandController : IPatientMarketingCommandController
    {
        /// <summary>The status of a send the e-mail service took.</summary>
        public const string SentStatus = "Sent";

        /// <summary>
        /// The injected service performs each send; it is called with null as its second argument.
        /// </summary>
        private readonly IEmailService emailService;

        public PatientMarketingCommandController(IEmailService emailService)
        {
            this.emailService = emailService;
        }

        public void SendMessageToSelectedPatients(IDBContext dBContext, ISendMessagesToSelectedPatientsCommandDto dto)
        {
            using (ObjectContext objectContext = dBContext.GetObjectContext("PatientMarketingCommandController.SendMessageToSelectedPatients"))
            {
                // An unknown batch returns without touching any detail.
                BatchProcess batchProcess = new BatchProcessFactory(objectContext).FindObject(dto.BatchProcessUid);
                if (batchProcess == null)
                    return;
                // A missing template doesn't stop the loop; each patient gets a failed history
                // entry for it.
                ListFormattingTemplate template = FormattingTemplate(objectContext, batchProcess);
                // SendMessagePatients must not be null. Uids that aren't details of this batch are
                // ignored, and a Uid listed twice still matches its detail only once.
                var details = new BatchProcessDetailFactory(objectContext).Find("BatchProcessUid = {0}", dto.BatchProcessUid).Cast<BatchProcessDetail>()
                    .Where(detail => dto.SendMessagePatients.Contains(detail.Uid)).ToList();
                var repository = new PatientMarketingBatchProcessRepository();
                foreach (BatchProcessDetail detail in details)
                {
                    PatientMarketingBatchDetailXml detailXml = repository.XmlToPatientMarketingBatchDetailDocument(detail.DetailXml);
                    // The detail's Uid is looked up as a person; when one is found, its Uid and
                    // full name overwrite those in the XML.
                    Person person = new PersonFactory(objectContext).FindObject(detail.Uid);
                    if (person != null)
                    {
                        detailXml.PatientUid = person.PersonUid;
                        detailXml.PatientName = person.FullName;
                    }
                    // The history is built before the try, so a failed entry carries the same time
                    // and template as a sent one.
                    var history = new SendHistoryData
                    {
                        SendTime = DateTime.Now,
                        DestinationType = "email",
                        SentAsEmail = true,
                        IsSendingEnabled = true,
                        FormattingTemplateId = template == null ? null : new FormattingTemplateId { Uid = template.FormattingTemplateUid, Name = template.Name },
                        Subject = template?.Name
                    };
                    try
                    {
                        // The preset message stays when there is no person, making that case fail.
                        // GetEmailAddress otherwise assigns it, and any non-null value is taken as
                        // the reason no address can be used.
                        string invalidMessage = "The patient does not exist.";
                        history.EmailAddress = person?.GetEmailAddress(out invalidMessage);
                        if (invalidMessage != null)
                            throw new InvalidOperationException(invalidMessage);
                        if (template == null)
                            throw new InvalidOperationException("The batch names no formatting template to send.");
                        emailService.Send(new EmailMessage
                        {
                            Subject = template.Name,
                            PlainTextContent = template.Template,
                            To = new[] { new EmailAddress(history.EmailAddress, detailXml.PatientName) }.ToList()
                        }, null);
                        // The status is Sent only once Send has returned without throwing.
                        history.Status = SentStatus;
                        detailXml.AddSendEmailHistory(history);
                    }
                    catch (Exception e)
                    {
                        // The exception's message becomes the status, and the entry goes to the
                        // failed history.
                        history.Status = e.Message;
                        detailXml.AddSendFailedHistory(history);
                    }
                    // The XML is stored without namespaces or indentation.
                    detail.DetailXml = detailXml.ToXElementWithoutNamespaces().ToString(SaveOptions.DisableFormatting);
                    detail.LastModifiedDate = DateTime.Now;
                }
                // One save commits every detail updated in the loop.
                objectContext.SaveChanges();
            }
        }

        /// <summary>The formatting template a patient marketing batch sends: the one its parameters name (FormattingTemplateUid).</summary>
        public static ListFormattingTemplate FormattingTemplate(ObjectContext objectContext, BatchProcess batchProcess)
        {
            // A batch without parameters has no template.
            if (string.IsNullOrEmpty(batchProcess.Parameters))
                return null;
            // The first FormattingTemplateUid element at any depth is used. Text that isn't a Guid
            // gives null, while parameters that aren't well-formed XML make Parse throw.
            string uid = XElement.Parse(batchProcess.Parameters).DescendantsAndSelf("FormattingTemplateUid").Select(e => e.Value).FirstOrDefault();
            Guid templateUid;
            return Guid.TryParse(uid, out templateUid) ? new ListFormattingTemplateFactory(objectContext).FindObject(templateUid) : null;
        }
    }
}
