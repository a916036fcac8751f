namespace AppService.Core.Models.RxWorkflow
{
    public enum RxWorkflowPrescriptionQueueType
    {
        RelVisitMedication,
        RxChangeRequest,
        RxRefillRequest
    }

    public enum SendRxFrom
    {
        PrescribeMessageQueue
    }
}
