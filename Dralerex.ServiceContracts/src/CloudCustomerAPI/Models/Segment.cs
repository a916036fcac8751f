namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    /// <summary>
    /// Names three HL7 segments numbered 0 to 2 implicitly, so PID is the default.
    /// </summary>
    public enum Segment
    {
        PID,
        PD1,
        GT1
    }
}
