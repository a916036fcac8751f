/*
 * Reads HIE partner records one at a time or in bulk, and saves patient entries. Each call goes to
 * the partner repository, and its result is returned inside Ok as a 200 response.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Repositories.IntegrationPartner;
using AppService.WebApi.CustomAttributes;


namespace AppService.WebApi.Controllers.IntegrationPartnerControllers.HIEPartners

{
    [RoutePrefix("api/v1")]
    public class HIEPartnerController : PrmControllerBase
    {
        private readonly IHIEPartnerRepository _partnerRepo;

        public HIEPartnerController(IHIEPartnerRepository partnerRepo)
        {
            _partnerRepo = partnerRepo;
        }

        [Route("hiepartner/partner/{partnerUid}")]
        [HttpGet]
        public IHttpActionResult GetHIEPartner(Guid partnerUid)
        {
            return Ok(_partnerRepo.GetHIEPartner(partnerUid));
        }

        [Route("hiepartner/partners")]
        [HttpPost]
        public IHttpActionResult GetHIEPartners(List<Guid> partnerUids)
        {
            return Ok(_partnerRepo.GetHIEPartners(partnerUids));
        }



        [Route("hiepartner/savePatient")]
        [HttpPost]
        public IHttpActionResult SavePatient(List<HIEPatientDto> dtos)
        {
            
                return Ok(_partnerRepo.SavePatient(dtos));
          
        }

    }
}
