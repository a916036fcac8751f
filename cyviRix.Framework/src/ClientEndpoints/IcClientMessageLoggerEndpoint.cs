/*
 * Gives clients read access to the Ic message log by forwarding a criteria-based selection,
 * per-message counts and the total count to one injected logger. No filtering, caching or
 * reshaping happens here.
 */
using System.Collections.Generic;
using FrameworkBO.Server.DravaTo.Interfaces;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class IcClientMessageLoggerEndpoint : IIcClientMessageLoggerEndpoint
    {
        private readonly IDravaToIcMessageLogger _dravaToIcMessageLogger;

        public IcClientMessageLoggerEndpoint(IDravaToIcMessageLogger dravaToIcMessageLogger)
        {
            _dravaToIcMessageLogger = dravaToIcMessageLogger;
        }

        public List<IcMessageLogDto> SelectIcMessageLog(IcMessageLogSelectionCriteria criteria)
        {
            return _dravaToIcMessageLogger.SelectIcMessageLog(criteria);
        }

        /// <summary>
        /// Each tuple pairs a message name with its count, exactly as the logger produces them.
        /// </summary>
        public List<(string MessageName, int Count)> GetDistinctListOfMessages()
        {
            return _dravaToIcMessageLogger.GetDistinctListOfMessages();
        }

        public int GetTotalCountOfMessages()
        {
            return _dravaToIcMessageLogger.GetTotalCountOfMessages();
        }
    }
}
