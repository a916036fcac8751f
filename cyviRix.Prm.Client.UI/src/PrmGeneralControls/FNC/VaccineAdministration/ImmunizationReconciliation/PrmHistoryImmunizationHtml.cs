/*
 * Builds an HTML table describing one immunization history record for display. The constructor
 * takes the record from a PrmHistoryImmunization, and GetAsHtml calls a fixed series of field
 * methods. Each one reads one property of ih and passes a label and value to FormatHtmlTableRow.
 * That formatter gets a background color from RowColor, which flips the shared _oddRow flag on
 * every call, so consecutive populated rows alternate between white and whitesmoke. A null ih
 * yields an empty string rather than an empty table.
 */
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    class PrmHistoryImmunizationHtml
    {
        private const string StartOfTable = "<table width='100%'>";
        private const string EndOfTable = "</table>";
        /// <summary>
        /// RowColor flips this before each use and nothing resets it, so the color sequence carries
        /// over from one GetAsHtml call into the next.
        /// </summary>
        private bool _oddRow;
        private readonly HtmlWriter _htmlWriter;

        public PrmHistoryImmunizationHtml(PrmHistoryImmunization phi)
        {
            // Only the record reference is kept; ih is a public settable property, so GetAsHtml
            // renders whatever record it holds at call time.
            ih = phi.Ih;
            _htmlWriter = new HtmlWriter();
        }

        public ImmunizationHistory ih { get; set; }


        /// <summary>
        /// Display the Immunization History as an HTML Table.
        /// The caller of this - will probably be for display in a web browser.
        /// </summary>
        /// <returns></returns>
        public string GetAsHtml()
        {
            // An absent record produces no markup at all, not even the table tags.
            if (ih == null)
            {
                return string.Empty;
            }
            StringBuilder b = new StringBuilder();
            b.Append(StartOfTable);

            b.Append(VaccineName());
            b.Append(Dosage());
            b.Append(Unit());
            b.Append(LotNumber());
            b.Append(ExpirationDate());
            b.Append(Manufacturer());
            b.Append(VaccineSite());
            b.Append(VaccineRoute());
            b.Append(VFCEligibility());
            b.Append(FundingSource());
            b.Append(EndOfTable);
            return b.ToString();
        }



        private string VaccineName()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.TypeofVaccineName;
            }
            return FormatHtmlTableRow("Vaccine Name", str);
        }

        private string Dosage()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineDose;
            }
            return FormatHtmlTableRow("Vaccine Dosage", str);
        }

        private string Unit()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineUnits;
            }
            return FormatHtmlTableRow("Vaccine Unit of Measure", str);
        }

        private string VaccineSite()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineSiteName;
            }
            return FormatHtmlTableRow("ih Site", str);
        }

        private string VaccineRoute()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineRouteName;
            }
            return FormatHtmlTableRow("ih Route", str);
        }


        private string VFCEligibility()
        {
            string str = null;
            // VFCEligibility is an object, so both it and ih are checked before reading Name; a
            // missing eligibility gives a null value.
            if (ih != null && ih.VFCEligibility != null)
            {
                str = ih.VFCEligibility.Name;
            }
            return FormatHtmlTableRow("VFC Eligibility", str);
        }


        private string FundingSource()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineFundingSourceName;
            }
            return FormatHtmlTableRow("Vaccine Funding Source", str);
        }

        private string Manufacturer()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineMfrName;
            }
            return FormatHtmlTableRow("Vaccine Manufacturer", str);
        }

        private string LotNumber()
        {
            string str = null;
            if (ih != null)
            {
                str = ih.VaccineLotNo;
            }
            return FormatHtmlTableRow("Vaccine Lot No", str);
        }

        private string ExpirationDate()
        {
            string str = null;
            if (ih != null)
            {
                // ToShortDateString uses the current culture's short date pattern and never
                // returns null, so whenever ih exists the expiration row is always emitted.
                str = ih.ExpirationDate.ToShortDateString();
            }
            return FormatHtmlTableRow("Expiration Date", str);
        }

        private string FormatHtmlTableRow(string title, string data)
        {
            string str;
            // A null value skips the labeled row and never calls RowColor, so the alternation
            // counts only rows that have data; an empty string still produces a full row.
            if (data != null)
            {
                str = "<tr class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + title + "</td>";
                // The value goes through HTMLEncode, while the title is inserted as written.
                str = str + "<td>" + _htmlWriter.HTMLEncode(data) + "</td>";
            }
            else
            {
                str = "<td>&nbsp;</td>";
            }
            return str;
        }

        private string RowColor()
        {
            // Starting from false, the first call flips to true and returns white, the second
            // flips back and returns whitesmoke, and so on.
            _oddRow = !_oddRow;
            if (!_oddRow)
            {
                return "whitesmoke";
            }
            return "white";
        }
    }
}
