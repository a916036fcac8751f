namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    /// <summary>
    /// An amount and its unit, e.g. 30 tablets.
    /// </summary>
    public class Quantity
    {
        public decimal Value { get; set; }
        public string Unit { get; set; }
    }
}
