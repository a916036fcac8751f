/*
 * Builds a telehealth attachment from a captured image and stores it through the attachment
 * creation service. CreateAttachment looks up the appointment and gets the patient, an eligible
 * visit and the patient's external ID. It encodes the image, names the group and file from one
 * capture time, and puts the single attachment into a new group. It then passes the group to the
 * service. If no appointment is found, the patient and visit IDs stay Guid.Empty and the external
 * ID is null.
 */
using cyviRix.FrameworkBO.Services.Attachments;
using cyviRix.FrameworkBO.Services.Attachments.Interfaces;
using cyviRix.Prm.BusinessObject;
using Prm.Client.UtilityLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using StructureMap;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.Telemedicine
{
    public class TelemedicineAttachmentCreator : ITelemedicineAttachmentCreator
    {
        private readonly IAttachmentCreationService _attachmentCreationService;

        public TelemedicineAttachmentCreator()
        {
            // The service is resolved once, here, so the application context and its dependency
            // service must already be set up when this object is created.
            _attachmentCreationService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IAttachmentCreationService>();
        }

        public Attachment CreateAttachment(Neo.Core.ObjectContext objectContext, Guid appointmentUid, Image image, ImageFormat imageFormat)
        {
            var (patientUid, visitUid, externalId) = GetAppointmentVisitIfAvailable(objectContext, appointmentUid);

            var fileExtension = ImageFormatToFileExtension.ToFileExtenstion(imageFormat);

            // The group name and the file name both use this one timestamp, so they share the same
            // stem.
            var captureTime = DateTime.Now;

            var attachmentGroup = AttachmentGroupCreationData.CreateAttachmentGroupCreationData(
                SystemGuid.AttachmentTypeTelehealth,
                GetAttachmentGroupName(captureTime, externalId),
                patientUid,
                visitUid,
                null);

            var attachment = AttachmentCreationData.CreateAttachmentCreationData(
                SystemGuid.AttachmentTypeTelehealth,
                fileExtension,
                GetFileName(captureTime, fileExtension, externalId), 
                GetContentFromImage(image, imageFormat));

            attachmentGroup.AttachmentsToCreateList.Add(attachment);

            return _attachmentCreationService.CreateAttachment(objectContext, attachmentGroup);
        }

        private static (Guid patientUid, Guid visitUid, string externalId) GetAppointmentVisitIfAvailable(Neo.Core.ObjectContext objectContext, Guid appointmentUid)
        {
            var visitUid = Guid.Empty;
            var appointment = new AppointmentFactory(objectContext).FindObject(appointmentUid);

            if (appointment?.VisitAppointment != null)
            {
                Neo.Core.NeoDate selectedVisitDate = null;

                // Where runs lazily and its lambda captures selectedVisitDate, so each check sees
                // the value set by the previous accepted visit. This keeps a running maximum. For
                // visits dated 5, 9 and 7, the visits dated 5 and 9 are accepted and 7 is skipped.
                // Among equal dates, the first one is kept.
                foreach (var visit in appointment.VisitAppointment.Where(visit => CanAttachmentBeAddedToVisit(visit, selectedVisitDate)))
                {
                    visitUid = visit.VisitUid;
                    selectedVisitDate = visit.VisitDate;
                }
            }

            var patientUid = appointment?.PatientUid ?? Guid.Empty;
            var externalId = appointment?.Patient?.ExternalID;
            return (patientUid, visitUid, externalId);
        }

        private static bool CanAttachmentBeAddedToVisit(Visit visit, Neo.Core.NeoDate selectedVisitDate)
        {
            // Completed visits and strike-out, lab and refill visit types never receive the
            // attachment.
            if (visit.IsCompleted || visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut || visit.VisitTypeUid == SystemGuid.VisitType_Lab || visit.VisitTypeUid == SystemGuid.VisitType_Refill)
            {
                return false;
            }

            return selectedVisitDate == null || visit.VisitDate > selectedVisitDate;
        }

        private static byte[] GetContentFromImage(Image image, ImageFormat imageFormat)
        {
            using (var memoryStream = new MemoryStream())
            {
                // A null image leaves the stream empty, so the content is a zero-length array.
                if (image != null)
                {
                    image.Save(memoryStream, imageFormat);
                }

                return memoryStream.ToArray();
            }
        }

        private static string GetFileName(DateTime captureTime, string fileExtension, string externalId)
        {
            // A null external ID becomes an empty segment, giving a name that starts with
            // "Telehealth__".
            var documentNameWithoutExtension = $"Telehealth_{externalId}_{captureTime:yyyyMMddhhmmss}";

            return FileNameHelper.AddExtensionToFile(documentNameWithoutExtension, fileExtension);
        }

        private static string GetAttachmentGroupName(DateTime captureTime, string externalId)
        {
            return $"Telehealth_{externalId}_{captureTime:yyyyMMddhhmmss}";
        }
    }
}
