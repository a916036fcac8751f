/*
 * Carries the values for creating or updating a patient recall: a null Id asks for a new recall, a
 * set Id names the one to update, and a null OriginVisitId clears any origin visit on the recall.
 */
using AppService.Frameworks.DomainModels.Commands;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Commands
{
  public class SavePatientRecallCommand : CommandBase
  {
    public SavePatientRecallCommand()
    {
    }

    public SavePatientRecallCommand(Guid transactionId)
      : base(transactionId)
    {
    }

    public Guid? Id { get; set; }

    public Guid PatientId { get; set; }

    public Guid ProviderId { get; set; }

    public Guid RecallTypeId { get; set; }

    public DateTime DateDue { get; set; }

    public DateTime CreateDateTime { get; set; }

    public Guid? OriginVisitId { get; set; }
  }
}
