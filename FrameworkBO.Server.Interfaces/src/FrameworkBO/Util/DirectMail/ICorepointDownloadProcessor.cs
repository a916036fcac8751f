/*
 * Processes one transmission data row, given its uid, through a database context.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.Util.DirectMail
{
    public interface ICorepointDownloadProcessor
    {
        void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid);
    }
}
