// Stand-in for the ePA accelerator partner (the prior authorization and PDC portal the accelerator page opens):
// the partner can't be reached from this installation, so loading the accelerator answers a failure naming it.
namespace FrameworkBO.Server.EPA
{
    using System;
    using AppService.Core.Models.EPA;
    using AppService.Frameworks.Validation;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using FrameworkBO.Server.Interfaces.EPA;

    /// <summary>
    /// Loads the data needed to start the ePA accelerator: the partner is not available, so no accelerator starts.
    /// </summary>
    public class EpaAcceleratorService : IEpaAcceleratorService
    {
        private const string NotAvailable = "The ePA accelerator service is not available in this installation.";

        public CommandResult<InitEpaAcceleratorDto> LoadEpaAccelerator(
              ICurrentUserBase currentUser,
              bool patientOnlyMode,
              Guid? providerUid,
              Guid? patientUid,
              bool showPDC,
              string taskID)
        {
            return CommandResult.Failure<InitEpaAcceleratorDto>(ValidationResults.CreateFromError(NotAvailable), NotAvailable);
        }
    }
}
