/*
 * Declares a sender keyed by a transmission Guid: Send, plus success and failure updates taking
 * the same IDBContext and Guid, and three read-only text properties describing the sender.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.Util.DirectMail.Nitor
{
    public interface ICorepointSender
    {
        void UpdateForeignObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception);
        void UpdateForeignObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid);
        string VendorName { get; }
        string ApplicationName { get; }
        string ProductVersion { get; }
        void Send(IDBContext dbContext, Guid transmissionOutboundUid);
    }
}
