namespace Dralerex.ServiceContracts.Fax
{
    /// <summary>
    /// The state of one fax attempt, built from a FaxStatusResponse.
    /// </summary>
    public class FaxAttemptStatus
    {
        public string ID { get; set; }
        public FaxStatus Status { get; set; }
        public string FailureMessage { get; set; }
    }
}
