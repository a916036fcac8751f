/*
 * Renders one received vaccination as an HTML table of labelled rows. GetAsHtml returns an empty
 * string when there is no vaccination; otherwise it puts the rows from each field helper, in a
 * fixed order, between the table tags. Each helper reads one field and passes it to
 * FormatHtmlTableRow. That method encodes the value and takes alternating row colours from state
 * kept in RowColor, so the colours depend on the call order and on how many earlier fields were
 * present.
 */
using System.Text;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    class ReceivedHistoryImmunizationHtml
    {
        private const string StartOfTable = "<table width='100%'>";
        private const string EndOfTable = "</table>";

        /// <summary>
        /// The flag flips for each row written. It lives on the instance, so a second GetAsHtml
        /// call carries on the alternation from where the first one stopped instead of starting
        /// over.
        /// </summary>
        private bool _oddRow;
        private readonly HtmlWriter _htmlWriter;

        public ReceivedHistoryImmunizationHtml(ReceivedHistoryImmunization rhi)
        {
            // rhi is used without a check, so a null argument throws NullReferenceException here.
            Vaccination = rhi.vaccination;
            _htmlWriter = new HtmlWriter();
        }

        public Vaccination Vaccination { get; set; }

        public string GetAsHtml()
        {
            if (Vaccination == null)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            sb.Append(StartOfTable);
            sb.Append(VaccineName());
            sb.Append(Dosage());
            sb.Append(Unit());
            sb.Append(LotNumber());
            sb.Append(ExpirationDate());
            sb.Append(Manufacturer());
            sb.Append(VaccineSite());
            sb.Append(VaccineRoute());
            sb.Append(VFCEligibility());
            sb.Append(FundingSource());
            sb.Append(EndOfTable);

            return sb.ToString();
        }

        private string VaccineName()
        {
            // value stays null when there is no vaccination, and FormatHtmlTableRow turns null
            // into a blank cell.
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.typeOfVaccineName;
            }

            return FormatHtmlTableRow("Vaccine Name", value);
        }

        private string Dosage()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.doseAmount;
            }

            return FormatHtmlTableRow("Vaccine Dosage", value);
        }

        private string Unit()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.dosageUnitOfMeasure;
            }

            return FormatHtmlTableRow("Vaccine Unit of Measure", value);
        }

        private string VaccineSite()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.administrationSite;
            }

            return FormatHtmlTableRow("Vaccination Site", value);
        }

        private string VaccineRoute()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.administrationRoute;
            }

            return FormatHtmlTableRow("Vaccination Route", value);
        }

        private string VFCEligibility()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.vfcStatus;
            }

            return FormatHtmlTableRow("VFC Eligibility", value);
        }

        private string FundingSource()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.vaccineName;
            }

            return FormatHtmlTableRow("Vaccine Name", value);
        }

        private string Manufacturer()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.manufacturerCode;
            }

            return FormatHtmlTableRow("Vaccine Manufacturer", value);
        }

        private string LotNumber()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.lotNumber;
            }

            return FormatHtmlTableRow("Vaccine Lot No", value);
        }

        private string ExpirationDate()
        {
            string value = null;
            if (Vaccination != null)
            {
                value = Vaccination.expirationDate;
            }

            return FormatHtmlTableRow("Expiration Date", value);
        }

        private string FormatHtmlTableRow(string title, string data)
        {
            // A null value writes one blank cell with no row tag and does not call RowColor, so a
            // missing field does not shift the colour pattern; an empty string still gets a full
            // row.
            if (data != null)
            {
                var rowAsHtml = "<tr class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'>" +
                                "<td style='font-weight: bold' nowrap>" + title + "</td>";

                // Only the value is HTML-encoded; the title goes in as it is, so a title must
                // already be valid markup text.
                rowAsHtml = rowAsHtml + "<td>" + _htmlWriter.HTMLEncode(data) + "</td>";
                return rowAsHtml;
            }

            return "<td>&nbsp;</td>";
        }

        /// <summary>
        /// The flag is flipped before the colour is chosen. Starting from false, the first row
        /// flips it to true and gets white, the second flips it to false and gets whitesmoke, and
        /// the third gets white again.
        /// </summary>
        private string RowColor()
        {
            _oddRow = !_oddRow;
            if (!_oddRow)
            {
                return "whitesmoke";
            }

            return "white";
        }
    }
}
