/*
 * Reads the Ic message log: rows matching selection criteria, each distinct message name paired
 * with its count in a named tuple, and a total count.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IIcClientMessageLoggerEndpoint
    {
        List<IcMessageLogDto> SelectIcMessageLog(IcMessageLogSelectionCriteria criteria);
        List<(string MessageName, int Count)> GetDistinctListOfMessages();
        int GetTotalCountOfMessages();
    }
}
