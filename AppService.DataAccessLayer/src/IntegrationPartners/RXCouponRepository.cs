/*
 * Handles prescription coupon data for a visit. SendCouponCodesToPatientPortal scans the visit's
 * education forms and gathers the coupon links of signed prescriptions into one portal message. It
 * also marks forms whose prescription is gone as deleted. After a successful send it clears the
 * notes and posts print confirmations to the matching partner service. DownloadAndSaveRxCoupon
 * uses a stored procedure to check that the visit has the education forms layout. It then fetches
 * coupon documents for one prescription through the injected service and saves only when something
 * is available.
 */
using AppService.Core.Models;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.RxCoupon;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.FrameworkBO.Services.RxCoupon;
using cyviRix.FrameworkBO.Services.RxCoupon.Interfaces;
using cyviRix.FrameworkBO.Util.RxCoupon;
using cyviRix.FrameworkBO.WebServices.RestClients.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Database;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    public class RXCouponRepository : IRXCouponRepository
    {
        private readonly IDBContextProvider _dbContextProvider;
        private readonly IPortalMessageRepository _portalMessageRepository;
        private readonly IRxCouponService _rxCouponService;
        private readonly ICurrentUserContext _currentUserContext;


        public RXCouponRepository(IDBContextProvider dbContextProvider, IPortalMessageRepository portalMessageRepository, ICurrentUserContext currentUserContext, IRxCouponService rxCouponService)
        {
            _dbContextProvider = dbContextProvider;
            _portalMessageRepository = portalMessageRepository;
            _rxCouponService = rxCouponService;
            _currentUserContext = currentUserContext;
        }


        public void SendCouponCodesToPatientPortal(Guid visitUid)
        {
            var patientGeneralQuestionSubMessageTypeId = SystemGuid.PatientGeneralQuestionSubMessageType;

            // Changes to the forms stay in this context until one of the two SaveChanges calls.
            // Both exits save, including the early one that has no message to send.
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RXCouponRepository").AuditDescription("Sending Coupon Codes to Patient Portal"))
            {
                var visitEduFormFactory = new VisitEduFormFactory(oc);
                var visitEduForms = visitEduFormFactory.Find("VisitUid = {0}", visitUid);
                if (visitEduForms != null && visitEduForms.Count > 0)
                {
                    string patientNotes = "";
                    var personUid = Guid.Empty;
                    // Holds forms whose prescription is not ready. The second loop skips them, so
                    // their notes survive for a later call.
                    var unsignedEduForms = new HashSet<object>();
                    foreach (var visitEduForm in visitEduForms)
                    {
                        // The form's prescription row is looked up through MedicationSIGUid; null
                        // means there is no such prescription.
                        var relVisitMedFactory = new RelVisitMedicationFactory(oc);
                        var relVisitMed = relVisitMedFactory.FindUnique("MedicationSIGUid={0}",
                            visitEduForm.MedicationSIGUid);

                        if (!string.IsNullOrEmpty(visitEduForm.Notes))
                        {
                            // Only forms whose name contains one of these two markers add to the
                            // message. Other forms only go through the deletion check below.
                            if (visitEduForm.Name.Contains("OptimizeRX") || visitEduForm.Name.Contains("ConnectiveRX"))
                            {
                                if (!visitEduForm.IsDelete)
                                {
                                    // A coupon is offered only once the prescription exists and is
                                    // ReadyToPrescribe.
                                    if (relVisitMed == null || !relVisitMed.ReadyToPrescribe)
                                    {
                                        unsignedEduForms.Add(visitEduForm);
                                        continue; // Prescription has not been signed
                                    }

                                    // Notes holds the coupon URL, used as both the link target and
                                    // the link text. Each coupon adds one <br/>-prefixed line to
                                    // the HTML body.
                                    string couponLink = "<a href='" + visitEduForm.Notes + "'>" + visitEduForm.Notes + "</a>";
                                    patientNotes += "<br/> There is a coupon available for the medication: " +
                                                    visitEduForm.MedicationSIG.DrugName +
                                                    " Please open the following link: " + couponLink ;

                                    // All forms come from the same visit, so the last patient uid
                                    // assigned is the visit's patient.
                                    personUid = visitEduForm.Visit.PatientUid;
                                    // continue skips the deletion check, so a form that produced a
                                    // coupon is never marked deleted here.
                                    continue;
                                }
                            }
                        }

                        // This is reached by forms without notes, forms with other names and forms
                        // already deleted. Each is flagged deleted when its prescription is
                        // missing or deleted.
                        if (relVisitMed == null ||relVisitMed.IsDelete) // Delete if it is deleted from the Prescriptions tab
                        {
                            visitEduForm.IsDelete = true;
                        }
                    }

                    // With nothing to send, the deletion flags are still saved before returning.
                    if (string.IsNullOrEmpty(patientNotes))
                    {
                        oc.SaveChanges(true);
                        return;
                    }

                    var m = new CreatePortalMessageCommandDto
                    {
                        PatientId = personUid,
                        UrgencyId = new Guid("623496D7-F48E-4DDB-8983-827CACEE6901"), //Non Urgent
                        SubTypeId = patientGeneralQuestionSubMessageTypeId,
                        DueDate = DateTime.Now.AddDays(30),
                        Header = "RX Coupon Message",
                        Message = patientNotes,
                        Status = MessageStatus.NEW
                    };

                    var res = _portalMessageRepository.CreatePortalMessage(m);

                    // Notes are cleared and confirmations sent only after the message was created.
                    // If creation fails, the notes stay and a later call can send them again.
                    if (res.IsSuccess)
                    {
                        foreach (var visitEduForm in visitEduForms)
                        {
                            // Besides the forms whose coupons were sent, this also matches any
                            // other non-deleted form that has notes. The name filters apply again
                            // only to the confirmation calls below.
                            if (!string.IsNullOrEmpty(visitEduForm.Notes) && !visitEduForm.IsDelete && !unsignedEduForms.Contains(visitEduForm))
                            {
                                var notes = visitEduForm.Notes;
                                // Clearing notes stops the form from qualifying on a later call,
                                // so each coupon goes out once. The old value is kept in notes for
                                // the confirmation call.
                                visitEduForm.Notes = null;

                                if (visitEduForm.Name.Contains("ConnectiveRX"))
                                {
                                    // Looks up the active partner configuration by a fixed name
                                    // and builds print parameters from its extra XML and the
                                    // form's transaction and program ids. It then confirms with
                                    // the fixed status "W".
                                    var integrationPartnerFactory = new ListIntegrationPartnerFactory(oc);
                                    var integrationPartner =
                                        integrationPartnerFactory.FindUnique("Name={0} AND Inactive != {1}",
                                            "RXCouponService", "1");
                                    var printParams =
                                        new RxCouponPrintParametersLoader().LoadDALNELIOPrintParameters(
                                            integrationPartner.AdditionalOutboundXML, visitEduForm.DALNELIO_TransactionId,
                                            visitEduForm.DALNELIO_ProgramId, integrationPartner.TestMode);
                                    var repo = new RXCouponServiceRepository();
                                    repo.SetUrlAndEnvironment(printParams.BaseUrl, printParams.Environment);
                                    var service = new RxCouponService(repo);
                                    service.SendDalnelioConfirmation(printParams.TransId, "W", printParams.ProgramId);
                                }

                                if (visitEduForm.Name.Contains("Doceree"))
                                {
                                    // Does the same configuration lookup with a different
                                    // parameter loader, and this confirmation sends the old notes
                                    // value instead of the ids. The two name checks are
                                    // independent, so a name that contains both markers triggers
                                    // both calls.
                                    var integrationPartnerFactory = new ListIntegrationPartnerFactory(oc);
                                    var integrationPartner =
                                        integrationPartnerFactory.FindUnique("Name={0} AND Inactive != {1}",
                                            "RXCouponService", "1");
                                    var printParams =
                                        new RxCouponPrintParametersLoader().LoadDocereePrintParameters(
                                            integrationPartner.AdditionalOutboundXML, visitEduForm.DALNELIO_TransactionId,
                                            visitEduForm.DALNELIO_ProgramId, integrationPartner.TestMode);
                                    var repo = new RXCouponServiceRepository();
                                    repo.SetUrlAndEnvironment(printParams.BaseUrl, printParams.Environment);
                                    var service = new RxCouponService(repo);
                                    service.SendDocereeConfirmation(notes);
                                }
                            }
                        }
                    }
                }

                oc.SaveChanges(true);
            }
        }

        /// <summary>
        /// Every path that completes returns success. When the visit lacks the layout, the result
        /// carries an empty DTO and nothing is saved.
        /// </summary>
        public async Task<CommandResult<RxCouponDownloadResponseDto>> DownloadAndSaveRxCoupon(Guid visitUid,
            Guid relVisitMedicationUid)
        {
            // This context comes directly from the PRM database rather than from
            // GetDefaultObjectContext, and it has no audit description attached.
            using (var objectContext = _dbContextProvider.PrmServerContext.PrmDatabase.GetObjectContext("RXCouponRepository.GetRxDocuments"))
            {
                if (!GetDoesVisitHaveEduFormLayout(objectContext, visitUid))
                {
                    return CommandResult.Success(new RxCouponDownloadResponseDto());
                }
                
                // The context stays open across the await and is disposed after the result
                // returns.
                var response = await _rxCouponService.GetRxDocumentsAsync(objectContext, relVisitMedicationUid, _currentUserContext.CurrentUser.Username);
                // Changes made by the service are committed only when a document is available;
                // otherwise they are dropped along with the context.
                if (response.IsAvailable)
                {
                    objectContext.SaveChanges(true);
                }

                return CommandResult.Success(response);
            }
        }

        /// <summary>
        /// Asks the stored procedure whether the visit uses the education forms layout. A null or
        /// DBNull result means false. Any other result is unboxed as int, so the procedure must
        /// return an int, and only 1 counts as true.
        /// </summary>
        private bool GetDoesVisitHaveEduFormLayout(Neo.Core.ObjectContext objectContext, Guid visitUid)
        {
            DbObjectContextCommand cmd = new DbObjectContextCommand("dbo.GetDoesVisitHaveFormLayout");
            cmd.AddParameter("@VisitUid", visitUid);
            cmd.AddParameter("@FormLayoutUid", SystemGuid.FormLayoutEducationFormsUid);

            var result = objectContext.ExecuteScalar(cmd);
            if (result == null || result == DBNull.Value)
            {
                return false;
            }

            return (int)result == 1;
        }
    }
}
