/*
 * Reads a CDA clinical document from XML. It pulls the patient's name parts, birth time and
 * identifiers into a PatientInformation and keeps the XML itself as UTF-8 bytes. Decode must run
 * before AttachedFile or PatientInformation hold data for a document.
 */
using System.Text;

using FrameworkBO.Util.DirectMail;

using cyviRix.Framework.Xml;

namespace cyviRix.Framework.DirectMail.Helpers
{
    public class CdaTypeDocument
    {
        private byte[] attachedFile;

        public byte[] AttachedFile
        {
            get { return attachedFile; }
        }

        public PatientInformation PatientInformation { get; private set; }

        /// <summary>
        /// Returns false for null or empty input and leaves AttachedFile null; PatientInformation
        /// is not cleared and keeps any earlier value. Malformed XML makes XDocument.Parse throw,
        /// and the exception is not caught here.
        /// </summary>
        public bool Decode(string xml)
        {
            Reset();

            return DecodeCdaDocument(xml);
        }

        private void Reset()
        {
            attachedFile = null;
        }

        private bool DecodeCdaDocument(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return false;
            }
            var doc = System.Xml.Linq.XDocument.Parse(xml);
            var nm = doc.GetDefaultNamespaceManager("ns");
            var patientIds = doc.GetElements("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:id", "value", nm);
            var firstName = doc.GetElementText("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:name/ns:given", nm);
            var middleName = doc.GetElementText("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:name/ns:middle", nm);
            var lastName = doc.GetElementText("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:name/ns:family", nm);
            var dateOfBirth = doc.GetElementAttributeValue("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:birthTime", "value", nm);
            this.PatientInformation = new PatientInformation { FirstName = firstName, MiddleName = middleName, LastName = lastName, DateOfBirth = dateOfBirth };
            AddIdentiersToPatientInformation(this.PatientInformation, patientIds);
            // Set last, so the bytes are kept only after every extraction step above has finished
            // without an exception.
            this.attachedFile = Encoding.UTF8.GetBytes(xml);
            return true;
        }

        /// <summary>
        /// Each id element adds one identifier built from its root and extension attributes;
        /// AddPatientId takes the extension before the root.
        /// </summary>
        private static void AddIdentiersToPatientInformation(PatientInformation patientInformation, System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> patientIds)
        {
            foreach (var element in patientIds)
            {
                var identifierRoot = element.GetAttributeValue("root");
                var identifierExtension = element.GetAttributeValue("extension");
                PatientInformation.AddPatientId(patientInformation, identifierExtension, identifierRoot);
            }
        }
    }
}
