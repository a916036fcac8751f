using System;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The account page of a responsible party: the responsible party ledger report with voided
    /// entries shown, as the patient portal prints it.
    /// </summary>
    public class ResponsiblePartyAccountReport
    {
        public void View(Guid accountResponsiblePartyUid)
        {
            var parameters = new NameValueCollection
            {
                { "ResponsiblePartyUID", accountResponsiblePartyUid.ToString() },
                { "ShowVoided", "true" },
                { "IsMain", "false" },
                { "IncludePaymentNote", "false" },
            };
            PrmLocalReportViewerForm.ViewReport(SystemGuid.ReportResponsiblePartyLedger, parameters, true);
        }
    }
}
