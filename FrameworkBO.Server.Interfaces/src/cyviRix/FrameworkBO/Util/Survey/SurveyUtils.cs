using System;
using System.IO;
using System.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.Survey
{
    using Patient = cyviRix.Prm.BusinessObject.Patient;

    /// <summary>
    /// Reads a scanned questionnaire export (one XML document per form, one element per field, the form
    /// in FormID and the patient's external ID in PatientID) and files what it names in the context.
    /// </summary>
    public class SurveyUtils
    {
        public const string FormIDElement = "FormID";
        public const string PatientIDElement = "PatientID";

        private readonly ObjectContext context;

        public SurveyUtils(ObjectContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// The first element of that name in the document; null when there is none or no name.
        /// </summary>
        public XmlNode GetNode(XmlDocument doc, string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            XmlNodeList nodes = doc.GetElementsByTagName(name);
            return nodes.Count > 0 ? nodes[0] : null;
        }

        public string GetFormID(XmlDocument doc)
        {
            return GetText(doc, FormIDElement);
        }

        public string GetPatientID(XmlDocument doc)
        {
            return GetText(doc, PatientIDElement);
        }

        public Patient GetPatient(XmlDocument doc, PatientFactory patientFactory)
        {
            string patientID = GetPatientID(doc);
            return patientID == null ? null : patientFactory.FindFirst("ExternalID = {0}", patientID);
        }

        public bool IsValidDate(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, out date);
        }

        public ListGender GetGender(string name) { return new ListGenderFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListMaritalStatus GetMaritalStatus(string name) { return new ListMaritalStatusFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListRace GetRace(string name) { return new ListRaceFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListEthnicity GetEthicity(string name) { return new ListEthnicityFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListLanguage GetLanguage(string name) { return new ListLanguageFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListDominantHand GetDominantHand(string name) { return new ListDominantHandFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListPhoneType GetPhoneType(string name) { return new ListPhoneTypeFactory(context).FindFirst("Name = {0}", name.Trim()); }
        public ListPharmacy GetPharmacy(string name) { return new ListPharmacyFactory(context).FindFirst("Name = {0}", name.Trim()); }

        /// <summary>
        /// A one-time survey entry of the patient for the survey; the caller dates and saves it.
        /// </summary>
        public RelSurveyPatient CreateRelSurveyPatientEntry(Guid patientUid, Guid surveyUid)
        {
            RelSurveyPatient relSurveyPatient = new RelSurveyPatientFactory(context).CreateObject();
            relSurveyPatient.PatientUid = patientUid;
            relSurveyPatient.SurveyUid = surveyUid;
            relSurveyPatient.LastModifiedByUid = patientUid;
            relSurveyPatient.LastModifiedDate = DateTime.Now;
            return relSurveyPatient;
        }

        /// <summary>
        /// Files the file's content under the survey entry, as the chart import later files it to the patient.
        /// </summary>
        public SurveyAttachment AddSurveyAttachment(Guid relSurveyPatientUid, string fileName, string attachGroup, bool webSurvey)
        {
            byte[] content = File.ReadAllBytes(fileName);
            SurveyAttachment attachment = new SurveyAttachmentFactory(context).CreateObject();
            attachment.RelSurveyPatientUid = relSurveyPatientUid;
            attachment.WebSurvey = webSurvey;
            attachment.Name = Path.GetFileNameWithoutExtension(fileName);
            attachment.FileType = Path.GetExtension(fileName);
            attachment.AttachmentGroupType = attachGroup;
            attachment.FileSize = content.Length;
            attachment.FileContents = content;
            attachment.LastModifiedDate = DateTime.Now;
            return attachment;
        }

        /// <summary>
        /// Files the file's content to the patient's chart as an attachment group of the named attachment
        /// type, which is added to the list when it is not there.
        /// </summary>
        public Attachment AddPatientAttachment(Patient patient, string fileName, string attachGroup)
        {
            byte[] content = File.ReadAllBytes(fileName);
            ListAttachmentTypeFactory attachmentTypeFactory = new ListAttachmentTypeFactory(context);
            ListAttachmentType attachmentType = attachmentTypeFactory.FindFirst("Name = {0}", attachGroup);
            if (attachmentType == null)
            {
                attachmentType = attachmentTypeFactory.CreateObject();
                attachmentType.Name = attachGroup;
            }

            AttachmentGroup attachmentGroup = new AttachmentGroupFactory(context).CreateObject();
            attachmentGroup.Name = Path.GetFileName(fileName);
            attachmentGroup.AttachmentTypeUid = attachmentType.AttachmentTypeUid;

            RelAttachmentGroup relAttachmentGroup = new RelAttachmentGroupFactory(context).CreateObject();
            relAttachmentGroup.PersonUid = patient.PersonUid;
            relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;

            Attachment attachment = new AttachmentFactory(context).CreateObject();
            attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            attachment.AttachmentTypeUid = attachmentType.AttachmentTypeUid;
            attachment.AttachmentContentType = Path.GetExtension(fileName);
            attachment.FileName = Path.GetFileName(fileName);
            attachment.FileExtension = Path.GetExtension(fileName);
            attachment.DisplayOrder = 1;
            attachment.AttachmentData = content;
            return attachment;
        }

        private string GetText(XmlDocument doc, string name)
        {
            string text = GetNode(doc, name)?.InnerText.Trim();
            return string.IsNullOrEmpty(text) ? null : text;
        }
    }
}
