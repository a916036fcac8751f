/*
 * Extends the online check result with ways to record dependency failures. Each
 * AppendDependencyFailure overload turns its exception argument into a list of strings, or null,
 * and passes it on to the list overload, which marks the response unsuccessful and appends text to
 * Message. AppendDependencyResponse asks a monitoring client whether it is online and records a
 * failure only when it is not.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.Monitoring.Models
{
    [DataContract]
    public class AmIFunctioningResponse : AmIOnlineResponse
    {
        public void AppendDependencyFailure(string message)
        {
            AppendDependencyFailure(message, null as string);
        }

        public void AppendDependencyFailure(string message, System.Exception exception)
        {
            AppendDependencyFailure(message, exception?.ToString());
        }

        public void AppendDependencyFailure(string message, string exception)
        {
            AppendDependencyFailure(message, exception == null ? null : new List<string> { exception });
        }

        /// <summary>
        /// The first failure finds the response still Successful and clears Message before adding
        /// text; later failures are joined by a "---" line. For example, failures "A" then "B" with
        /// no exceptions give "A\n---\nB".
        /// </summary>
        public void AppendDependencyFailure(string message, IEnumerable<string> exceptions)
        {
            if (this.Successful)
            {
                this.Successful = false;
                this.Message = "";
            }

            if (!string.IsNullOrWhiteSpace(this.Message))
                this.Message += "\n---\n";

            this.Message += message;

            if (exceptions != null && exceptions.Any())
                this.Message += $"\nExceptions:\n{string.Join("\n\n", exceptions)}";
        }


        public void AppendDependencyResponse(IMonitoringClient monitoringService)
        {
            var response = monitoringService.AmIOnline();
            // A null response, a false Successful flag or any listed exception each count as a
            // failure.
            var success = response != null && response.Successful && !response.HasExceptions;

            if (success)
                return;

            var message = $"Failed to communicate to depedency service '{monitoringService.ServiceAddress}'.";

            if (response == null)
            {
                message += $"\nNo response was returned.";
            }
            else if (!string.IsNullOrWhiteSpace(response.Message))
            {
                message += $"\nResponse from service was: {response.Message}";
            }

            // The client's exceptions are passed on, or null when no response came back.
            AppendDependencyFailure(message, response?.Exceptions);
        }

        /// <summary>
        /// Checks each client in turn and appends one block per failing dependency; an empty call
        /// changes nothing.
        /// </summary>
        public void AppendDependencyResponses(params IMonitoringClient[] monitoringServices)
        {
            foreach (var monitoringService in monitoringServices)
            {
                AppendDependencyResponse(monitoringService);
            }
        }
    }
}
