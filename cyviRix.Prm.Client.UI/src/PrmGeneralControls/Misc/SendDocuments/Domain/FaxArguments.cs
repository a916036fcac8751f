/*
 * Carries the fax number, cover sheet, service site and two free-form parameter strings for a fax
 * send.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public class FaxArguments
    {
        /// <summary>
        /// Only FaxNumber gets a value here. Both parameter strings start null and both uids start
        /// as Guid.Empty.
        /// </summary>
        public FaxArguments()
        {
            FaxNumber = string.Empty;
        }

        public string FaxNumber { get; set; }

        public Guid CoverSheetUid { get; set; }

        public Guid ServiceSiteUid { get; set; }

        public string Parameters { get; set; }

        public string Parameters2 { get; set; }
    }
}
