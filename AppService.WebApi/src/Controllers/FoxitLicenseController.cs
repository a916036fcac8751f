/*
 * Reads four product parameters by id and returns their string values together as one
 * FoxitLicenseDto: serial number, license key, default tool and default view mode. All four reads
 * share a single default object context, which is opened inside the async delegate and disposed
 * once the DTO is built.
 */
using Neo.Core;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Repositories.Models;
using cyviRix.Prm.BusinessObject;
using System;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers
{
    public class FoxitLicenseController : PrmControllerBase
    {
        private readonly IProductParameterRepository _productParameterRepository;
        private readonly IAppServerDbContext _appServerDbContext;

        public FoxitLicenseController(   
            IProductParameterRepository productParameterRepository,            
            IAppServerDbContext appServerDbContext)
        {
            _productParameterRepository = productParameterRepository;
            _appServerDbContext = appServerDbContext; 
        }


        [Route("api/v1/foxitLicense/{licenseSNId}/{licenseKeyId}/{defaultToolId}/{defaultViewModeId}")]
        [HttpGet]
        public Task<IHttpActionResult> GetFoxitLicense(Guid licenseSNId, Guid licenseKeyId,Guid defaultToolId,Guid defaultViewModeId)
        {
            return HandleWithValidationActionResult<FoxitLicenseDto>(async () =>
            {
                // The context is opened inside the delegate rather than in the action, so the
                // using block stays alive across the awaits and is disposed only after the last
                // read completes.
                using (ObjectContext appServerObjectContext = _appServerDbContext.GetDefaultObjectContext(
                    "FoxitLicenseController"))
                {  
                    return new FoxitLicenseDto()
                    {
                        LicenseSN = (await _productParameterRepository.ReadAsync2(appServerObjectContext, licenseSNId)).StringValue,
                        LicenseKey = (await _productParameterRepository.ReadAsync2(appServerObjectContext, licenseKeyId)).StringValue,
                        DefaultTool = (await _productParameterRepository.ReadAsync2(appServerObjectContext, defaultToolId)).StringValue,
                        DefaultViewMode = (await _productParameterRepository.ReadAsync2(appServerObjectContext, defaultViewModeId)).StringValue
                    };
                }
            });
        }

    }
}
