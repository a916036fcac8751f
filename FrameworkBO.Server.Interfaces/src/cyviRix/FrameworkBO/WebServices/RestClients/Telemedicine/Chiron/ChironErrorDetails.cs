/*
 * Collects Chiron error messages in a list that starts empty, so a new object enumerates without
 * null checks.
 */
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron
{
    /// <summary>The errors the Chiron service answered with.</summary>
    public class ChironErrorDetails
    {
        public List<ChironError> errors { get; set; } = new List<ChironError>();
    }

    public class ChironError
    {
        public string message { get; set; }
    }
}
