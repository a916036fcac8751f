/*
 * Reads the practice and chart consent forms, each stored as one ListProductParameter row keyed by
 * a fixed system GUID, and maps them through ConsentMapper. Each call opens and disposes its own
 * object context. Null is returned when the row is missing.
 */
using AppService.Core.Models.Consents;
using AppService.Core.Repositories;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Consents
{
    public class ConsentRepository : IConsentRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public ConsentRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public PracticeConsentDto GetPracticeConsent()
        {
            PracticeConsentDto practiceConsent = null;
            using (var ctx = _dbContextProvider.DBContext.GetObjectContext("ConsentRepo"))
            {
                // The qualifier selects the row whose ProductParameterUid equals the
                // practice-consent system GUID. FetchLimit 1 lets GetObject return a single object
                // or null.
                var qual = Qualifier.Format("ProductParameterUid = {0} ", SystemGuid.ProductParameter_PatientPortalPracticeConsent.ToString());

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListProductParameter))) { Qualifier = qual, FetchLimit = 1 };

                var consentInApp = (ListProductParameter)ctx.GetObject(fetchSpec, GetObjectsRules.Default);

                if (consentInApp != null)
                {
                    practiceConsent = ConsentMapper.MapToPracticeConsent(consentInApp);
                }
            }
            return practiceConsent;
        }
        public ChartConsentDto GetChartConsent()
        {
            ChartConsentDto chartConsent = null;
            // Follows the same steps as GetPracticeConsent, but keys on the chart-consent GUID and
            // maps through the chart mapper, so AlwaysDisplayConsent is filled.
            using (var ctx = _dbContextProvider.DBContext.GetObjectContext("ConsentRepo"))
            {
                var qual = Qualifier.Format("ProductParameterUid = {0} ", SystemGuid.ProductParameter_PatientPortalChartConsent.ToString());

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListProductParameter))) { Qualifier = qual, FetchLimit = 1 };

                var consentInApp = (ListProductParameter)ctx.GetObject(fetchSpec, GetObjectsRules.Default);

                if (consentInApp != null)
                {
                    chartConsent = ConsentMapper.MapToChartConsent(consentInApp);
                }
            }
            return chartConsent;
        }
    }

}
