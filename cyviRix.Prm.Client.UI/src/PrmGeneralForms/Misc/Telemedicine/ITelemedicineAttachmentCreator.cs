/*
 * Creates an Attachment from an image and its format for an appointment, within a given
 * ObjectContext.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.Telemedicine
{
    public interface ITelemedicineAttachmentCreator
    {
        Attachment CreateAttachment(ObjectContext objectContext, Guid appointmentUid, Image image, ImageFormat imageFormat);
    }
}
