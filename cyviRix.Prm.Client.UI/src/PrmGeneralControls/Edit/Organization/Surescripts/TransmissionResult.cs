/*
 * Collects the outcome of a transmission: it is successful until the first error is added, and all
 * error texts are joined one per line.
 */
using cyviRix.Prm.Client.Interfaces;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts
{
    public class TransmissionResult
    {
        public TransmissionResult()
        {
            Success = true;
        }

        public string Error { get; private set; }

        public bool Success { get; set; }

        /// <summary>
        /// Each call sets Success to false and appends text on a new line, so adding "A" then "B"
        /// gives "A", a newline, then "B".
        /// </summary>
        public void AddError(string text)
        {
            this.Success = false;
            if (!string.IsNullOrEmpty(Error))
            {
                Error += Environment.NewLine;
            }
            Error += text;
        }
    }
}
