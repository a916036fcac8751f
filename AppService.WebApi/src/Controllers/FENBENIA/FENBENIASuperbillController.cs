/*
 * Groups claim and superbill endpoints that all work through one superbill repository. POST bodies
 * create transaction notes and financial transactions and transfer responsibility. Route Guids
 * drive deleting a superbill, rebilling a claim, updating claim status, and reading rejection
 * notes, history notes and procedure charge detail. Body-taking actions first turn a null body
 * into a 500 with a text message, and route-keyed PUTs copy the route Guid into the DTO inside the
 * lambda. Each repository call is deferred to HandleWithValidationActionResult, typed to string
 * for the six write actions and left to inference for the three reads. Every action declares
 * AllowAll.
 */
using AppService.Core.Models;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories;
using AppService.Core.Repositories.GalraNor;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.WebApi.Controllers.GalraNor.Utils;

namespace AppService.WebApi.Controllers.FENBENIA
{
    public class FENBENIASuperbillController : PrmControllerBase
    {
        /// <summary>
        /// Typed as IEKOSSuperbillRepository and shared by all nine actions.
        /// </summary>
        private readonly IEKOSSuperbillRepository _fenbeNiaSuperbillRepository;

        public FENBENIASuperbillController(IEKOSSuperbillRepository fenbeNiaSuperbillRepository)
        {
            _fenbeNiaSuperbillRepository = fenbeNiaSuperbillRepository;
        }

        [Route("api/v1/fenbenia/PatientTransactionNote/")]
        [HttpPost]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult CreateSuperbillNote([FromBody] FENBENIASuperbillNoteDTO fenbeNiaSuperbillNoteDTO)
        {
            // A null body means nothing was posted or bound. It is rejected before the lambda is
            // built, so the repository never receives null.
            if (fenbeNiaSuperbillNoteDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            // The singular action name maps to the repository's CreateSuperbillNotes, and the
            // whole DTO is passed unchanged.
            return HandleWithValidationActionResult<string>(() => _fenbeNiaSuperbillRepository.CreateSuperbillNotes(fenbeNiaSuperbillNoteDTO));
        }

        [Route("api/v1/fenbenia/Claim/{SuperBillID}")]
        [HttpDelete]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult DeleteSuperbill(Guid SuperBillID)
        {
            // Delete takes only the route Guid, so there is no body check, and the id goes
            // straight to DeleteSuperbill.
            return HandleWithValidationActionResult<string>(() => _fenbeNiaSuperbillRepository.DeleteSuperbill(SuperBillID));
        }

        [Route("api/v1/fenbenia/ClaimRebill/{RemoteClaimID}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult RebillClaim(Guid RemoteClaimID, [FromBody] FENBENIAClaimRebillDTO fenbeNiaClaimRebillDTO)
        {
            if (fenbeNiaClaimRebillDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult<string>(() =>
            {
                // The route's RemoteClaimID replaces the body's value as hyphenated Guid text, so
                // the rebill targets the claim named in the URL whatever the body held.
                fenbeNiaClaimRebillDTO.RemoteClaimID = RemoteClaimID.ToString();
                return _fenbeNiaSuperbillRepository.RebillClaim(fenbeNiaClaimRebillDTO);
            });
        }

        [Route("api/v1/fenbenia/PatientTransferResponsibility/")]
        [HttpPost]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult TransferResponsibility([FromBody] FENBENIAPatientTransferResponsibilityDTO fenbeNiaPatientTransferResponsibilityDTO)
        {
            if (fenbeNiaPatientTransferResponsibilityDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            // This route carries no id, so the DTO is passed on exactly as it was bound.
            return HandleWithValidationActionResult<string>(() => _fenbeNiaSuperbillRepository.TransferResponsibility(fenbeNiaPatientTransferResponsibilityDTO));
        }

        [Route("api/v1/fenbenia/PatientFinancialTransaction/")]
        [HttpPost]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult CreatePatientFinancialTransaction([FromBody] FENBENIAPatientFinancialTransactionDTO fenbeNiaPatientFinancialTransactionDTO)
        {
            if (fenbeNiaPatientFinancialTransactionDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            // Like the transfer action, this hands the bound DTO to the repository with no id
            // taken from the route.
            return HandleWithValidationActionResult<string>(() => _fenbeNiaSuperbillRepository.CreatePatientFinancialTransaction(fenbeNiaPatientFinancialTransactionDTO));
        }

        [Route("api/v1/fenbenia/UpdateClaimStatus/{ClaimID}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult UpdateSuperbillStatus(Guid ClaimID, [FromBody] FENBENIAClaimUpdateDTO fenbeNiaClaimUpdateDTO)
        {
            if (fenbeNiaClaimUpdateDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult<string>(() =>
            {
                // The route segment is named ClaimID while the method is UpdateSuperbillStatus.
                // The Guid is written into the DTO's ClaimID as hyphenated text, overriding the
                // body.
                fenbeNiaClaimUpdateDTO.ClaimID = ClaimID.ToString();
                return _fenbeNiaSuperbillRepository.UpdateSuperbillStatus(fenbeNiaClaimUpdateDTO);
            });
        }

        [Route("api/v1/fenbenia/ClaimRejectionNotes/{RemoteClaimID}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetClaimRejectionNotes(Guid RemoteClaimID)
        {
            // The three read actions from here on share one shape: a route Guid goes in and the
            // repository result comes out, with the result type inferred from the repository
            // method.
            return HandleWithValidationActionResult(() => _fenbeNiaSuperbillRepository.GetClaimRejectionNotes(RemoteClaimID));
        }

        [Route("api/v1/fenbenia/ClaimHistoryNotes/{RemoteClaimID}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetClaimHistoryNotes(Guid RemoteClaimID)
        {
            return HandleWithValidationActionResult(() => _fenbeNiaSuperbillRepository.GetClaimHistoryNotes(RemoteClaimID));
        }

        [Route("api/v1/fenbenia/ProcedureChargeDetail/{RemoteProcedureID}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetProcedureChargeDetail(Guid RemoteProcedureID)
        {
            return HandleWithValidationActionResult(() => _fenbeNiaSuperbillRepository.GetProcedureChargeDetail(RemoteProcedureID));
        }
    }
}
