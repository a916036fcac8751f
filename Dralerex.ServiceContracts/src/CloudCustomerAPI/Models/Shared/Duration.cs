namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    /// <summary>
    /// A length of time as a count of units, e.g. 150 years.
    /// </summary>
    public struct Duration
    {
        public Duration(int value, DurationUnitType unit)
        {
            Value = value;
            Unit = unit;
        }

        public int Value { get; set; }
        public DurationUnitType Unit { get; set; }
    }
}
