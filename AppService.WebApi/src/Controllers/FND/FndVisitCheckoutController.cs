/*
 * Drives the checkout step of a visit. It reads and updates the visit detail, the billing panel
 * per batch, the orders panel and the co-sign panel, validates the note, applies clinical decision
 * support rules, checks for incomplete CDSM items and saves the note. Each action hands one
 * repository call to HandleWithValidationActionResult and returns its result. Routes sit under
 * both a patient and a visit id, and the class carries AuthorizeAccessiblePatient, but most
 * actions pass only visitId (plus batchId where present) to the repository.
 */
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Repositories.FND;
using AppService.WebApi.Core;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/visit-checkout")]
    [AuthorizeAccessiblePatient]
    public class FndVisitCheckoutController : PrmControllerBase
    {
        /// <summary>
        /// Set once in the constructor and only read afterwards, although it is not marked
        /// readonly.
        /// </summary>
        private IFndVisitCheckoutRepository _visitCheckoutRepository;

        public FndVisitCheckoutController(IFndVisitCheckoutRepository visitCheckoutRepository) : base()
        {
            _visitCheckoutRepository = visitCheckoutRepository;
        }

        [Route("visit-detail")]
        [HttpGet]
        public IHttpActionResult GetCheckoutVisitDetail(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.GetCheckoutVisitDetail(visitId);
            });
        }

        /// <summary>
        /// Billing data is scoped to a batch within the visit; the same batchId appears in the
        /// matching update route, so reads and writes address the same batch.
        /// </summary>
        [Route("billing-panel/batch/{batchId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetCheckoutBillingPanel(Guid patientId, Guid visitId, Guid batchId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.GetCheckoutBillingPanel(visitId, batchId);
            });
        }

        [Route("billing-panel/batch/{batchId:Guid}/update")]
        [HttpPost]
        public IHttpActionResult UpdateCheckoutBillingPanel(Guid patientId,Guid visitId, Guid batchId, [FromBody] FndCheckoutBillingPanelDto billingPanelDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.UpdateCheckoutBillingPanel(visitId, batchId, billingPanelDto);
            });
        }

        [Route("orders-panel")]
        [HttpGet]
        public IHttpActionResult GetCheckoutOrdersPanel(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.GetCheckoutOrdersPanel(visitId);
            });
        }

        [Route("visit-detail/update")]
        [HttpPost]
        public IHttpActionResult UpdateCheckoutVisitDetai(Guid patientId, Guid visitId, [FromBody] FndCheckoutVisitDetailDto visitDetailDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.UpdateCheckoutVisitDetail(visitId, visitDetailDto);
            });
        }

        /// <summary>
        /// Unlike visit-detail/update, this update also takes the batch id, so the write is tied to
        /// one billing batch of the visit.
        /// </summary>
        [Route("visit/{batchId:Guid}/update")]
        [HttpPost]
        public IHttpActionResult UpdateCheckoutVisit(Guid patientId, Guid visitId, Guid batchId, [FromBody] FndCheckoutVisitDto checkoutVisitDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.UpdateCheckoutVisit(visitId, batchId, checkoutVisitDto);
            });
        }

        [Route("orders-panel/update")]
        [HttpPost]
        public IHttpActionResult UpdateCheckoutOrdersPanel(Guid patientId, Guid visitId, [FromBody] FndCheckoutOrdersPanelDto ordersPanelDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.UpdateCheckoutOrdersPanel(visitId, ordersPanelDto);
            });
        }

        [Route("cosign")]
        [HttpGet]
        public IHttpActionResult GetVisitCoSignPanel(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.GetVisitCoSignPanel(visitId);
            });
        }

        /// <summary>
        /// This overload shares the name UpdateCheckoutOrdersPanel with the orders-panel update;
        /// Web API tells them apart by route and C# by the DTO parameter type. It calls
        /// UpdateVisitCoSignPanel.
        /// </summary>
        [Route("cosign/update")]
        [HttpPost]
        public IHttpActionResult UpdateCheckoutOrdersPanel(Guid patientId, Guid visitId, [FromBody] FndVisitCoSignPanelDto coSignPanelDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.UpdateVisitCoSignPanel(visitId, coSignPanelDto);
            });
        }

        /// <summary>
        /// Validation is a GET that returns the repository's findings; IncompleteNoteValidation at
        /// the end of the class is the counterpart for an incomplete note.
        /// </summary>
        [Route("complete-note-validation")]
        [HttpGet]
        public IHttpActionResult CompleteNoteValidator(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.CompleteNoteValidation(visitId);
            });
        }

        /// <summary>
        /// The only action here that passes patientId rather than visitId to the repository;
        /// visitId is matched by the route but unused.
        /// </summary>
        [Route("clinical-decision-support")]
        [HttpGet]
        public IHttpActionResult ClinicalDecisionSupportRulesApply(Guid patientId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.ClinicalDecisionSupportRulesApply(patientId);
            });
        }

        /// <summary>
        /// Declares only visitId; patientId from the prefix is still matched by the route template
        /// but is not bound to a parameter.
        /// </summary>
        [Route("save-note")]
        [HttpGet]
        public IHttpActionResult SaveNote(Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.SaveNote(visitId);
            });
        }

        [Route("incomplete-cdsm")]
        [HttpGet]
        public IHttpActionResult HasIncompleteCdsm(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.HasIncompleteCdsm(visitId);
            });
        }

        [Route("incomplete-note-validation")]
        [HttpGet]
        public IHttpActionResult IncompleteNoteValidator(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitCheckoutRepository.IncompleteNoteValidation(visitId);
            });
        }
    }
}
