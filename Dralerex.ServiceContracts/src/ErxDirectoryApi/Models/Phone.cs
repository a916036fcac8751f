/*
 * Phone number with an optional extension and a qualifier. The parameterless constructor lets a
 * serializer create instances, and NumberWithExtension joins the parts into one string.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class Phone
    {
        public Phone() { }

        /// <summary>
        /// extension defaults to null, which makes NumberWithExtension return the bare number.
        /// </summary>
        public Phone(string phoneNumber, PhoneQualifierType phoneType, string extension = null)
        {
            Number = phoneNumber;
            PhoneQualifier = phoneType;
            Extension = extension;
        }

        [MaxLength(25)]
        public string Number { get; set; }

        [MaxLength(10)]
        public string Extension { get; set; }

        public PhoneQualifierType PhoneQualifier { get; set; }

        public string NumberWithExtension
        {
            get
            {
                // A whitespace-only extension counts as absent. Number "5551234" with Extension
                // "12" gives "5551234x12", while with "  " it gives "5551234".
                if (!string.IsNullOrWhiteSpace(Extension))
                {
                    return Number + "x" + Extension;
                }

                return Number;
            }
        }
    }
}
