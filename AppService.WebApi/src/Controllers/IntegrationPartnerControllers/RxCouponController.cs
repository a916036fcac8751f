/*
 * Sends Rx coupon codes for a visit to the patient portal, and downloads and saves a coupon for
 * one visit medication, with both steps going through the coupon repository.
 */
using System;
using System.Web.Http;

using AppService.Core.Models.RxCoupon;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers
{
    public class RXCouponController : PrmControllerBase
    {
        private readonly IRXCouponRepository _rXCouponRepository;

        public RXCouponController(IRXCouponRepository rXCouponRepository)
        {
            _rXCouponRepository = rXCouponRepository;
        }

        /// <summary>
        /// The :guid constraint makes this route match only when the segment is a GUID. The action
        /// returns void, so Web API answers with 204 No Content once the repository call completes.
        /// </summary>
        [Route("api/v1/partner/rxcoupon/{visitUid:guid}")]
        [HttpGet]
        public void SendCouponCodesToPatientPortal(Guid visitUid)
        {
            _rXCouponRepository.SendCouponCodesToPatientPortal(visitUid);
        }

        [Route("api/v1/partner/rxcoupon/visit/{visitUid}/visit-medication/{relVisitMedicationUid}/download-and-save-rxcoupon")]
        [HttpPost]
        public IHttpActionResult DownloadAndSaveRxCoupon(Guid visitUid, Guid relVisitMedicationUid)
        {
            return Ok(_rXCouponRepository.DownloadAndSaveRxCoupon(visitUid, relVisitMedicationUid));
        }
    }
}
