/*
 * Manages procedures on a visit: saving DPN data, listing current procedures and outstanding
 * orders in two variants, adding, editing, deleting and reordering procedures, linking them to
 * diagnoses, sending orders, and updating procedure notes and a procedure's preselected template.
 * Each action passes one repository call to HandleWithValidationActionResult. The so and sp route
 * pairs share one repository method and differ only in the boolean they pass: false for so, true
 * for sp. Routes are scoped to a patient and visit under AuthorizeAccessiblePatient, though
 * several actions forward neither id.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Repositories.FND;
using System.Web.Http;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.FND.VisitCheckout;
using AppService.WebApi.Core;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Models.FND.DST;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/visit-procedure")]
    [AuthorizeAccessiblePatient]
    public class FndVisitProcedureController : PrmControllerBase
    {
        /// <summary>
        /// Assigned once by the constructor and only read by the actions.
        /// </summary>
        private IFndVisitProcedureRepository _visitProcedureRepository;

        public FndVisitProcedureController(IFndVisitProcedureRepository visitProcedureRepository) : base()
        {
            _visitProcedureRepository = visitProcedureRepository;
        }

        /// <summary>
        /// The DPN is keyed by visitProcedureId alone; visitId from the prefix is not bound here.
        /// </summary>
        [Route("{visitProcedureId:Guid}/dpn")]
        [HttpPost]
        public IHttpActionResult SaveDPN(Guid patientId, Guid visitProcedureId, [FromBody] DPNDto dpnDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.SaveDPN(visitProcedureId, dpnDto);
            });
        }

        [Route("so")]
        [HttpGet]
        public IHttpActionResult GetCurrentVisitProceduresSO(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.GetCurrentVisitProcedures(visitId, false);
            });
        }

        [Route("sp")]
        [HttpGet]
        public IHttpActionResult GetCurrentVisitProceduresSP(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.GetCurrentVisitProcedures(visitId, true);
            });
        }

        /// <summary>
        /// Outstanding orders are looked up by patientId, not visitId, so this call does not narrow
        /// them to the routed visit.
        /// </summary>
        [Route("outstanding-orders/sp")]
        [HttpGet]
        public IHttpActionResult GetOutstandingOrdersSP(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.GetOutstandingOrders(patientId, true);
            });
        }

        [Route("outstanding-orders/so")]
        [HttpGet]
        public IHttpActionResult GetOutstandingOrdersSO(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.GetOutstandingOrders(patientId, false);
            });
        }

        /// <summary>
        /// Add and edit share OrderServiceDetailDto and both pass the routed visitId, unlike
        /// deleteprocedure.
        /// </summary>
        [Route("addprocedure")]
        [HttpPost]
        public IHttpActionResult AddVisitProcedure(Guid patientId, Guid visitId, [FromBody] OrderServiceDetailDto orderServiceDetail)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.AddVisitProcedure(visitId, orderServiceDetail);
            });
        }

        [Route("editprocedure")]
        [HttpPost]
        public IHttpActionResult EditVisitProcedure(Guid patientId, Guid visitId, [FromBody] OrderServiceDetailDto orderServiceDetail)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.EditVisitProcedure(visitId, orderServiceDetail);
            });
        }

        /// <summary>
        /// Deletion is a POST with the procedure in the body, and the repository receives only that
        /// DTO, not the route's visit id.
        /// </summary>
        [Route("deleteprocedure")]
        [HttpPost]
        public IHttpActionResult DeleteVisitProcedure(Guid patientId, Guid visitId, [FromBody] OrderServiceDetailDto orderServiceDetail)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.DeleteVisitProcedure(orderServiceDetail);
            });
        }

        /// <summary>
        /// The list in the body carries the new order; no visit id reaches the repository, so the
        /// DTOs alone identify the procedures.
        /// </summary>
        [Route("update-display-order")]
        [HttpPost]
        public IHttpActionResult UpdateVisitProcedureDisplayOrder(Guid patientId, Guid visitId, [FromBody] List<OrderServiceDetailDto> orderServiceDetailList)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.UpdateVisitProcedureDisplayOrder(orderServiceDetailList);
            });
        }

        [Route("visitprocedure/{visitProcedureId:Guid}/update-dx-association")]
        [HttpPost]
        public IHttpActionResult UpdateVisitProcedureDXAssociation(Guid patientId, Guid visitId, Guid visitProcedureId, [FromBody] List<VisitProcedureDXAssociationDto> visitProcedureDXAssociations)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.UpdateVisitProcedureDXAssociation(visitProcedureId, visitProcedureDXAssociations);
            });
        }

        /// <summary>
        /// sendAll comes from the route as a bool. The technician argument is null here, while
        /// send-orders-technician below supplies one.
        /// </summary>
        [Route("send-all/{sendAll:bool}/send-orders")]
        [HttpPost]
        public IHttpActionResult SendOrders(Guid patientId, Guid visitId, Boolean sendAll, [FromBody] List<FndCheckoutOrderDto> orders)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.SendOrders(visitId, sendAll, orders, null);
            });
        }

        [Route("send-all/{sendAll:bool}/send-orders-technician")]
        [HttpPost]
        public IHttpActionResult SendOrdersWithTechnician(Guid patientId, Guid visitId, Boolean sendAll, [FromBody] FndCheckoutOrdersPanelDto ordersPanelDto)
        {
            // The panel DTO is unpacked into its orders list and LabTechnician before the shared
            // SendOrders call, so both send routes reach the same repository method.
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.SendOrders(visitId, sendAll, ordersPanelDto.orders, ordersPanelDto.LabTechnician);
            });
        }

        /// <summary>
        /// Passes both route ids along with the template DTO from the body.
        /// </summary>
        [Route("update-procedureNote")]
        [HttpPost]
        public IHttpActionResult UpdateProcedureNote(Guid patientId, Guid visitId, [FromBody] UserDefinedTemplateDto udtDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.UpdateProcedureNote(patientId, visitId, udtDto);
            });
        }

        /// <summary>
        /// isDPN is read from the query string through FromUri, while the procedure and template
        /// ids come from the path; all five values are passed to the repository.
        /// </summary>
        [HttpPut]
        [Route("template/preselected/{procedureId:Guid}/{templateId:Guid}")]
        public IHttpActionResult UpdatePreselectedTemplate(Guid patientId, Guid visitId, Guid procedureId, Guid templateId, [FromUri] bool isDPN)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitProcedureRepository.UpdatePreselectedTemplate(patientId, visitId, procedureId, templateId, isDPN);
            });
        }
    }
}
