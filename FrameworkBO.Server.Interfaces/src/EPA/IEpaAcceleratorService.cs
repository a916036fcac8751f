/*
 * Loads the data needed to start the accelerator for a user and returns it inside a CommandResult.
 */
namespace FrameworkBO.Server.Interfaces.EPA
{
    using System;
    using AppService.Core.Models.EPA;
    using AppService.Frameworks.Validation;
    using cyviRix.FrameworkBO.Interfaces.EPA;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using Neo.Core;


    public interface IEpaAcceleratorService
    {
        /// <summary>
        /// providerUid and patientUid are nullable, so either may be left out.
        /// </summary>
        CommandResult<InitEpaAcceleratorDto> LoadEpaAccelerator(
              ICurrentUserBase currentUser,
              bool patientOnlyMode,
              Guid? providerUid,
              Guid? patientUid,
              bool showPDC,
              string taskID);
    }
}
