using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// A plug-in that writes the message of one outbound interface-engine transmission; saveDone
    /// tells whether it saved its changes itself.
    /// </summary>
    public interface ICorepointDataExporter
    {
        string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone);
    }
}
