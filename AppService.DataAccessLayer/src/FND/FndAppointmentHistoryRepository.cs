/*
 * Fetches a patient's appointment history through the injected service, inside a default object
 * context that is disposed once the call returns.
 */
using System;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.FND.AppointmentHistory;
using AppService.Core.Repositories.FND;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.FND
{
    public class FndAppointmentHistoryRepository : IFndAppointmentHistoryRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IFndAppointmentHistoryService fndAppointmentHistoryService;

        public FndAppointmentHistoryRepository(IAppServerDbContext dbContextProvider, IFndAppointmentHistoryService fndApptHistService)
        {
            this.dbContextProvider = dbContextProvider;
            this.fndAppointmentHistoryService = fndApptHistService;
        }

        /// <summary>
        /// The service takes excludeCanceled before timeSpan, the reverse of this method's order,
        /// so match the arguments by name when editing; request, which carries the appointment
        /// status ids, is passed through unchanged.
        /// </summary>
        public CommandResult<AppointmentHistoryDtos> GetContent(Guid patientId, Guid timeSpan, bool excludeCanceled, AppointmentStatusIdsDto request)
        {
            using (var oc = dbContextProvider.GetDefaultObjectContext("PatientStoryRepository.GetContent"))
            {
                return fndAppointmentHistoryService.GetAppontmentHistory(oc, patientId, excludeCanceled, timeSpan, request);
            }
        }
    }
}
