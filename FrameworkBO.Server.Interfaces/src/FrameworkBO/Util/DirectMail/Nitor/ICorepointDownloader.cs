/*
 * Downloads for one transmission configuration, given its uid, through a database context.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.Util.DirectMail.Nitor
{
    public interface ICorepointDownloader
    {
        void Download(IDBContext dbContext, Guid transmissionConfigurationUid);
    }
}
