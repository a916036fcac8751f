using System;
using System.Xml.Linq;
using cyviRix.FrameworkBO.Interfaces.Messages;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Messages.Commands;
using Neo.Core;

namespace cyviRix.FrameworkBO.Messages
{
    /// <summary>
    /// When an attachment approval message of a patient's practice form (the form rows that name the message) is
    /// approved or rejected, the form is queued as reviewed for the portal's background task job: one
    /// IcBackgroundTaskQueue row per form, in the caller's context, saved with its update.
    /// </summary>
    public class MarkFormReviewedQueue : IMarkFormReviewedQueue
    {
        public const string ProcessorName = "MarkFormReviewed";

        public void Queue(ObjectContext context, UpdateAAMessageCommandDto commandDto)
        {
            if (!commandDto.Approved && !commandDto.Rejected)
                return;
            foreach (RelPracticeFormPatient form in new RelPracticeFormPatientFactory(context).Find("MessageAAUid = {0}", commandDto.Id))
            {
                IcBackgroundTaskQueue task = new IcBackgroundTaskQueueFactory(context).CreateObject(Guid.NewGuid());
                task.ProcessorName = ProcessorName;
                task.ProcessorParameters = new XElement(ProcessorName,
                    new XAttribute("RelPracticeFormPatientUid", form.RelPracticeFormPatientUid),
                    new XAttribute("PracticeFormUid", form.PracticeFormUid),
                    new XAttribute("PersonUid", form.PersonUid),
                    new XAttribute("Approved", commandDto.Approved)).ToString();
                task.LastModifiedDate = DateTime.Now;
                task.LastModififedByUid = commandDto.ApproveProviderUid ?? Guid.Empty;
            }
        }
    }
}
