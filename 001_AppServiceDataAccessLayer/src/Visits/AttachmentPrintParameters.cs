using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Visits
{
    /// <summary>
    /// The print parameters of a generated document ("PrintedBy" and the "Header" with the patient
    /// and visit date), as the client's attachment printing builds them.
    /// </summary>
    internal static class AttachmentPrintParameters
    {
        public static NameValueCollection CreateWithoutAttachment(Patient patient, string printedByName, NeoDate visitDate = default(NeoDate))
        {
            // Example: "X" with a visit on 15 March 2024 gives "X vd 03-15-2024".
            var headerText = patient != null ? patient.ReportCaption : string.Empty;
            if (visitDate.HasValue)
            {
                headerText = headerText + " vd " + visitDate.ToString("MM-dd-yyyy");
            }

            return new NameValueCollection
            {
                { "PrintedBy", printedByName },
                { "Header", headerText }
            };
        }
    }
}
