/*
 * Address holds facility-linked address parts and derives three display forms from them: a
 * multi-line text block, a one-line join of the street lines, and an HTML version of the block.
 * None of the derived properties is a DataMember, so only the raw parts serialize. MyDoctorDetails
 * groups lists of providers and facilities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Web;

namespace Dralerex.ServiceContracts.EMRService.Models.MyDoctor
{
    [Serializable]
    [DataContract]
    public class Address
    {
        
        [DataMember]
        public string FacilityID { get; set; }

        [DataMember]
        public string Line1 { get; set; }

        [DataMember]
        public string Line2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string StateCode { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string PlusFourCode { get; set; }

        /// <summary>
        /// Each trimmed non-blank street line ends with a newline. The city, state and ZIP line is
        /// always added, so the result always ends with a newline, and an address with all parts
        /// blank gives just a newline.
        /// </summary>
        public string FormattedAddress
        {
            get
            {
                var formattedLine = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(Line1))
                    formattedLine.AppendLine(Line1.Trim());
                if (!string.IsNullOrWhiteSpace(Line2))
                    formattedLine.AppendLine(Line2.Trim());

                // Blank parts are dropped together with their separators, e.g. "Lanrolix", "TX",
                // "78701", "1234" gives "Lanrolix, TX 78701-1234"; a blank city gives ", TX 78701".
                var cityStateZip = new StringBuilder();
                cityStateZip.Append(string.IsNullOrWhiteSpace(City) ? "" : City.Trim());
                cityStateZip.Append(string.IsNullOrWhiteSpace(StateCode) ? "" : ", " + StateCode.Trim());
                cityStateZip.Append(string.IsNullOrWhiteSpace(ZipCode) ? "" : " " + ZipCode.Trim());
                cityStateZip.Append(string.IsNullOrWhiteSpace(PlusFourCode) ? "" : "-" + PlusFourCode.Trim());
                formattedLine.AppendLine(cityStateZip.ToString());

                return formattedLine.ToString();
            }
        }

        /// <summary>
        /// Unlike FormattedAddress, this trims nothing and keeps blanks. Line2 gets a leading space
        /// whenever it is not null, so "12 Oak Rd" with "" gives "12 Oak Rd ", and a null Line1
        /// with "Unit 4" gives " Unit 4".
        /// </summary>
        public string FormattedDoubleLineAddress1
        {
            get
            {
                var address = new StringBuilder();
                address.Append(Line1);
                address.Append(Line2 != null ? " " + Line2 : "");

                return address.ToString();
            }
        }


        /// <summary>
        /// Encoding runs before the replacement, so the address text is escaped while the inserted
        /// &lt;br/&gt; stays markup. Only "\r\n" is matched, which is what AppendLine writes where
        /// Environment.NewLine is "\r\n".
        /// </summary>
        public HtmlString FormattedAddressLine
        {
            get
            {
                return new HtmlString(HttpUtility.HtmlEncode(FormattedAddress).Replace("\r\n", "<br/>"));
            }
        }
    }

    [Serializable]
    [DataContract]
    public class MyDoctorDetails
    {
        [DataMember]
        public IList<Provider> Providers { get; set; }

        [DataMember]
        public IList<Facility> Facilities { get; set; }
    }
}
