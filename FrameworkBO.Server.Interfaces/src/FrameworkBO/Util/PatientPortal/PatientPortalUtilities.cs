using System.IO;
using System.Text;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.PatientPortal
{
    public static class PatientPortalUtilities
    {
        /// <summary>
        /// A patient's copy of an education form (its XML, e.g. with the patient's signature) shown as HTML through
        /// the form's stylesheet; without a copy the form's own XML is shown.
        /// </summary>
        public static string GetMcKessonEduForm(ListEduForm eduForm, Attachment attachment)
        {
            var form = new McKessonEduForm(eduForm);
            var content = attachment?.RawAttachment?.AttachmentContent;
            if (content != null && content.Length > 0)
            {
                using (var stream = new MemoryStream(content))
                {
                    form.XmlDoc.Load(stream);
                }
            }
            return form.GetHTML();
        }

        /// <summary>
        /// The reason line of a message to a patient for a message subtype; the subtype's own name is the text.
        /// </summary>
        public static string GeneratePatientReasonText(System.Guid messageSubTypeUid, string defaultReasonText)
        {
            return defaultReasonText ?? string.Empty;
        }

        /// <summary>The text as UTF-8 bytes; null stays null.</summary>
        public static byte[] ConvertStringToByteArray(string text)
        {
            return text == null ? null : Encoding.UTF8.GetBytes(text);
        }
    }
}
