/*
 * Carries the id of the patient recall to delete; the optional transaction id is passed to
 * CommandBase.
 */
using AppService.Frameworks.DomainModels.Commands;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Commands
{
  public class DeletePatientRecallCommand : CommandBase
  {
    public DeletePatientRecallCommand()
    {
    }

    public DeletePatientRecallCommand(Guid transactionId)
      : base(transactionId)
    {
    }

    public Guid Id { get; set; }
  }
}
