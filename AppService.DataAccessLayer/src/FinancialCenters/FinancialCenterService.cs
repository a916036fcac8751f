/*
 * Looks up the default financial center in its own object context and returns it as a
 * FinancialCenterDto.
 */
using System;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Services.FinancialCenters;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FinancialCenters
{
    public class FinancialCenterService : IFinancialCenterService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        public FinancialCenterService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// All filters are optional. They and defaultToMain go unchanged to
        /// FinancialCenter.GetDefault, which makes the choice.
        /// </summary>
        public FinancialCenterDto GetDefaultFinancialCenter(bool defaultToMain = true, Guid? providerId = null, Guid? serviceSiteId = null, Guid? calendarId = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FinancialCenterService)))
            {
                // Mapping runs inside the using block, so the DTO is built before the context is
                // disposed.
                return FinancialCenter.GetDefault(context, defaultToMain, providerId, serviceSiteId, calendarId).Map<FinancialCenterDto>();
            }
        }
    }
}
