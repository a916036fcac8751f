using Dralerex.ServiceContracts.SureScriptsService.Attributes;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    /**Location(Ele No, max length, min length)*/

    /// <summary>
    /// Beginning of a 270/271 transaction: structure 0022, purpose 13 (request) or 11 (response).
    /// </summary>
    [Segment("BHT")]
    public class BeginningHierarchicalTransaction
    {
        [Location(2, 4, 4), Default("0022")]
        public string HierarchicalStructureCode { get; set; }
        [Location(3, 2, 2), Default("13")]
        public string TransactionSetPurposeCode { get; set; }
        [Location(4, 50, 1)]
        public string ReferenceIdentification { get; set; }
        [Location(5, 8, 8)]
        public string Date { get; set; }
        [Location(6, 8, 4)]
        public string Time { get; set; }
    }

    /// <summary>
    /// N3: street address lines.
    /// </summary>
    [Segment("N3")]
    public class Address
    {
        [Location(2, 55, 1)]
        public string AddressLine1 { get; set; }
        [Location(3, 55, 1)]
        public string AddressLine2 { get; set; }
    }

    /// <summary>
    /// N4: city, state and postal code.
    /// </summary>
    [Segment("N4")]
    public class CityStateZip
    {
        [Location(2, 30, 2)]
        public string City { get; set; }
        [Location(3, 2, 2)]
        public string State { get; set; }
        [Location(4, 15, 3)]
        public string PostalCode { get; set; }
    }

    /// <summary>
    /// MSG: free-form message text.
    /// </summary>
    [Segment("MSG")]
    public class Message
    {
        [Location(2, 264, 1)]
        public string FreeFormMessageText { get; set; }
    }
}
