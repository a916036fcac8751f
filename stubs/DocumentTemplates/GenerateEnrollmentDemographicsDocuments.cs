// Stand-in for the server-side generation of the enrollment demographics document (a formatting template
// filled with the patient's data, stored as an attachment), which needs the document template engine that is
// not rebuilt here: the call answers the error text naming it.
using System;

namespace cyviRix.FrameworkBO.Util
{
    public class GenerateEnrollmentDemographicsDocuments
    {
        /// <summary>Empty when the document was made, else the error text.</summary>
        public string CreateDocumentFromPrm(Guid patientUid, Guid templateUid, Guid attachmentTypeUid)
        {
            return "The document template engine is not available on this server; the enrollment document for patient " + patientUid + " was not generated.";
        }
    }
}
