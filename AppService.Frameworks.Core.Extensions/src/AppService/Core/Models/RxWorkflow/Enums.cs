namespace AppService.Core.Models.RxWorkflow
{
    public enum RxWorkflowPrescriptionQueueType
    {
        // the workflow queue's foreign key codes (ViewRxWorkflowQueue2.RxWorkFlowForeignKeyType)
        RelVisitMedication = 1,
        RxRefillRequest = 2,
        RxChangeRequest = 3
    }

    public enum SendRxFrom
    {
        PrescribeMessageQueue
    }
}
