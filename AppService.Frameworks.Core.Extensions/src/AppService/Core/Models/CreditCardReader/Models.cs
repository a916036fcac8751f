/*
 * Responsible party name, address and refID for the card reader, all strings with lower camel case
 * names that a name-matching serializer uses as written.
 */
namespace AppService.Core.Models.CreditCardReader
{
    public partial class CreditCardReaderAccountResponsiblePartyDto
    {
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string refID { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
    }
}
