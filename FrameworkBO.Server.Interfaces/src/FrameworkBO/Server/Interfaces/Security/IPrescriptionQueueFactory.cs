/*
 * Declares building a PrescriptionQueueDto from a RelVisitMedication, its send source, defaultDx,
 * optional workflow uid and prescribe message.
 */
using System;
using AppService.Core.Models.FNC;
using AppService.Core.Models.RxWorkflow;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.Interfaces.Security
{
    public interface IPrescriptionQueueFactory
    {
        PrescriptionQueueDto CreatePrescriptionQueue(RelVisitMedication rvm, SendRxFrom sendRxFrom, string defaultDx, Guid? rxWorkflowUid, PrescribeMessageDto prescribeMessageDto);
    }
}
