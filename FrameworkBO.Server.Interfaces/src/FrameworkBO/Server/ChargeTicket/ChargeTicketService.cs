/*
 * Three public Get methods hand Build a ticket type, and Build returns the categories in the order
 * they are added: the clinic center's ticket categories first, then the provider category, then
 * the patient category. Each category's items come from Detail, which looks up the visit's
 * matching procedure in a list Build collects once per call. AddVisitProcedure and
 * DeleteVisitProcedure each loop over the request's orders. They report each failure as a warning
 * instead of stopping, and they call SaveChanges once at the end, and only when at least one order
 * succeeded. The service's only state is the injected visit procedure service, which both methods
 * share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.ChargeTicket;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.FND;
using FrameworkBO.Server.Interfaces.ChargeTicket;
using Neo.Core;

namespace FrameworkBO.Server.ChargeTicket
{
    /// <summary>
    /// The note's charge ticket of a visit: the performed (SP) or ordered (SO) ticket of the clinic center of the
    /// visit's provider (ListClinicCenter's ticket, its categories and their procedures, in display order), with the
    /// category of the provider's most used procedures (RelFindTableMFU of the procedure find table) when the ticket
    /// or the configuration asks for it and the category of the patient's earlier procedures when the configuration
    /// does. The provider's category lists only E/M procedures when the configuration says so; otherwise E/M
    /// procedures show in the provider's and patient's categories only when the patient configuration includes
    /// them. The checkout's ticket is those two categories alone. A procedure the visit has is marked with its visit
    /// procedure. Procedures are added and removed through the note's visit procedure service; those calls save.
    /// </summary>
    public class ChargeTicketService : IChargeTicketService
    {
        /// <summary>
        /// Build looks up the find table by this name; when no row has it, the provider category is
        /// still added but with no items.
        /// </summary>
        private const string ProcedureFindTableName = "ListProcedure";

        private readonly FndVisitProcedureService _visitProcedureService;

        public ChargeTicketService(FndVisitProcedureService visitProcedureService)
        {
            _visitProcedureService = visitProcedureService;
        }

        /// <summary>
        /// An unknown visit yields a single warning and creates nothing. Each order is created on
        /// its own, so a failing order adds its messages and the loop moves on to the next.
        /// </summary>
        public ChargeTicketAddProcedureResult AddVisitProcedure(ObjectContext objectContext, ChargeTicketServiceArguments.AddVisitProcedureArgs args, TokenType currentUserTokenType)
        {
            var result = new ChargeTicketAddProcedureResult();
            Visit visit = new VisitFactory(objectContext).FindObject(args.VisitId);
            if (visit == null)
            {
                result.Warnings.Add("visitId is invalid");
                return result;
            }
            // A null ServiceOrders counts as empty, and OfType skips orders of any other DTO type.
            // For example, with two orders where one fails, the result holds one id and one
            // warning, and the save still runs.
            foreach (ChargeTicketOrderServiceDetailDto order in (args.ServiceOrders ?? Enumerable.Empty<AppService.Core.Services.Users.IChargeTicketServiceOrderDto>()).OfType<ChargeTicketOrderServiceDetailDto>())
            {
                CommandResult<VisitProcedure> created = _visitProcedureService.CreateVisitProcedure(objectContext, args.RestrictedVisitIds, args.User, args.CurrentUserSettings, visit,
                    order.ProcedureId, order.Name, order.ProcedurePanelId, order.IsPerformed, false);
                if (created.IsFailure)
                {
                    result.Warnings.Add(created.GetValidationResultErrorMessages());
                    continue;
                }
                // The category is set after creation but before the save below, so it is stored in
                // the same SaveChanges.
                created.Result.ProcedureCategoryUid = order.ProcedureCategoryId;
                result.VisitProcedureIds.Add(created.Result.VisitProcedureUid);
            }
            // Nothing is saved when every order failed, so the warnings come back with no change
            // made.
            if (result.VisitProcedureIds.Count > 0)
                objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            return result;
        }

        /// <summary>
        /// Orders with no VisitProcedureId, or with an id that matches no row, each add a warning
        /// naming the order instead of stopping the loop.
        /// </summary>
        public ChargeTicketDeleteProcedureResult DeleteVisitProcedure(ObjectContext objectContext, ChargeTicketServiceArguments.DeleteVisitProcedureArgs args)
        {
            var result = new ChargeTicketDeleteProcedureResult();
            Guid visitUid = Guid.Empty;
            foreach (ChargeTicketOrderServiceDetailDto order in (args.ServiceOrders ?? Enumerable.Empty<AppService.Core.Services.Users.IChargeTicketServiceOrderDto>()).OfType<ChargeTicketOrderServiceDetailDto>())
            {
                VisitProcedure visitProcedure = order.VisitProcedureId == null ? null : new VisitProcedureFactory(objectContext).FindObject(order.VisitProcedureId.Value);
                if (visitProcedure == null)
                {
                    result.Warnings.Add("The visit procedure of " + order.Name + " was not found.");
                    continue;
                }
                // Only the last found procedure's visit is kept, and the audit string below is
                // built from that one visit.
                visitUid = visitProcedure.VisitUid;
                DeletedVisitProcedureResultDto deleted = _visitProcedureService.Delete(objectContext, args.RestrictedVisitIds, args.User, visitProcedure);
                // A strikeout counts as success just like a deletion; any other outcome returns
                // the service's message as a warning.
                if (deleted.IsDeleted || deleted.IsStrikeout)
                    result.VisitProcedureIds.Add(deleted.VisitProcedureId);
                else
                    result.Warnings.Add(deleted.Message);
            }
            if (result.VisitProcedureIds.Count > 0)
                objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitUid));
            return result;
        }

        /// <summary>The list procedure as the ticket shows it; null when there is none.</summary>
        public ChargeTicketDetailDto GetChargeTicketProcedureDetail(ObjectContext objectContext, Guid procedureUid)
        {
            ListProcedure procedure = new ListProcedureFactory(objectContext).FindObject(procedureUid);
            // Passing an empty panel, order 0 and no visit list means VisitProcedureId always
            // comes back null here.
            return procedure == null ? null : Detail(procedure, Guid.Empty, 0, null);
        }

        public IEnumerable<ChargeTicketCategoryDetail> GetSOChargeTicket(ObjectContext objectContext, ChargeTicketServiceArguments.GetDetailsArgs args)
        {
            return Build(objectContext, args, ChargeTicketCategoryDetail.ChargeTicketType.SO);
        }

        public IEnumerable<ChargeTicketCategoryDetail> GetSPChargeTicket(ObjectContext objectContext, ChargeTicketServiceArguments.GetDetailsArgs args)
        {
            return Build(objectContext, args, ChargeTicketCategoryDetail.ChargeTicketType.SP);
        }

        public IEnumerable<ChargeTicketCategoryDetail> GetVisitCheckoutChargeTicket(ObjectContext objectContext, ChargeTicketServiceArguments.GetDetailsArgs args)
        {
            return Build(objectContext, args, ChargeTicketCategoryDetail.ChargeTicketType.VisitCheckout);
        }

        /// <summary>
        /// An unknown visit gives an empty list, and a null configuration falls back to a new
        /// ChargeTicketConfig.
        /// </summary>
        private static List<ChargeTicketCategoryDetail> Build(ObjectContext objectContext, ChargeTicketServiceArguments.GetDetailsArgs args, ChargeTicketCategoryDetail.ChargeTicketType type)
        {
            var categories = new List<ChargeTicketCategoryDetail>();
            Visit visit = new VisitFactory(objectContext).FindObject(args.VisitId);
            if (visit == null)
                return categories;
            ChargeTicketConfig config = args.ChargeTicketConfig ?? new ChargeTicketConfig();
            // SP and VisitCheckout both work with performed procedures, while SO works with
            // ordered ones.
            bool isPerformed = type != ChargeTicketCategoryDetail.ChargeTicketType.SO;
            // These are the visit's non-deleted procedures of the chosen kind; Detail uses them to
            // mark items that the visit already has.
            var onVisit = visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => !p.IsDelete && p.IsPerformed == isPerformed).ToList();
            ListClinicCenter clinicCenter = visit.Provider?.ClinicCenter;
            // The ticket's flag can switch the provider category on through the |= below, but
            // never off.
            bool includeProviderMfu = config.ProviderConfig.IsIncludeProviderMfuCategory;

            // VisitCheckout matches neither branch, and neither does a provider with no clinic
            // center or a center without a ticket of this type. Then only the provider and patient
            // categories can appear.
            if (type == ChargeTicketCategoryDetail.ChargeTicketType.SP && clinicCenter?.ChargeTicketSP != null)
            {
                includeProviderMfu |= clinicCenter.ChargeTicketSP.IncludeProviderMFU;
                foreach (RelChargeTicketCategorySP category in new RelChargeTicketCategorySPFactory(objectContext).Find("ChargeTicketSPUid = {0}", clinicCenter.ChargeTicketSPUid)
                    .Cast<RelChargeTicketCategorySP>().OrderBy(c => c.DisplayOrder))
                {
                    // Each category's rows skip inactive ones and rows with no procedure, ordered
                    // by their own display order.
                    categories.Add(Category(category.ProcedureCategoryUid, category.ProcedureCategory?.Name, type, category.DisplayOrder,
                        new RelChargeTicketSPFactory(objectContext).Find("RelChargeTicketCategorySPUid = {0}", category.RelChargeTicketCategorySPUid).Cast<RelChargeTicketSP>()
                            .Where(r => !r.Inactive && r.Procedure != null).OrderBy(r => r.DisplayOrder)
                            .Select(r => Detail(r.Procedure, r.ProcedurePanelUid, r.DisplayOrder, onVisit))));
                }
            }
            else if (type == ChargeTicketCategoryDetail.ChargeTicketType.SO && clinicCenter?.ChargeTicketSO != null)
            {
                includeProviderMfu |= clinicCenter.ChargeTicketSO.IncludeProviderMFU;
                foreach (RelChargeTicketCategorySO category in new RelChargeTicketCategorySOFactory(objectContext).Find("ChargeTicketSOUid = {0}", clinicCenter.ChargeTicketSOUid)
                    .Cast<RelChargeTicketCategorySO>().OrderBy(c => c.DisplayOrder))
                {
                    categories.Add(Category(category.ProcedureCategoryUid, category.ProcedureCategory?.Name, type, category.DisplayOrder,
                        new RelChargeTicketSOFactory(objectContext).Find("RelChargeTicketCategorySOUid = {0}", category.RelChargeTicketCategorySOUid).Cast<RelChargeTicketSO>()
                            .Where(r => !r.Inactive && r.Procedure != null).OrderBy(r => r.DisplayOrder)
                            .Select(r => Detail(r.Procedure, r.ProcedurePanelUid, r.DisplayOrder, onVisit))));
                }
            }

            // With OnlyEM set, only E/M procedures pass. Otherwise an E/M procedure passes only
            // when the patient configuration includes E/M, and a non-E/M procedure always passes.
            // For example, OnlyEM false and patient E/M false keeps non-E/M procedures only.
            Func<ListProcedure, bool> emRule = p => config.ProviderConfig.IsIncludeOnlyEMProcedures ? p.IsEM : (config.PatientConfig.IsIncludeEMProcedures || !p.IsEM);
            // A visit whose ProviderUid is Guid.Empty gets no provider category, even when it is
            // asked for.
            if (includeProviderMfu && visit.ProviderUid != Guid.Empty)
            {
                ListFindTable findTable = new ListFindTableFactory(objectContext).FindFirst("Name = {0}", ProcedureFindTableName);
                // Excluded rows are dropped, and the rest are ordered by Count, highest first, so
                // the most used procedures lead.
                var mfu = findTable == null ? new List<RelFindTableMFU>()
                    : new RelFindTableMFUFactory(objectContext).Find("FindTableUid = {0} AND UserUid = {1}", findTable.FindTableUid, visit.ProviderUid).Cast<RelFindTableMFU>()
                        .Where(m => !m.Exclude).OrderByDescending(m => m.Count).ToList();
                // MFU rows whose procedure is missing, inactive or rejected by emRule are dropped.
                // Because the index is taken after this filter, display orders run 0, 1, 2 and so
                // on without gaps.
                var procedures = mfu.Select(m => new ListProcedureFactory(objectContext).FindObject(m.Uid)).Where(p => p != null && !p.Inactive && emRule(p));
                // The display order is the number of categories so far. For example, three ticket
                // categories put the provider category at 3 and the patient category at 4.
                categories.Add(Category(null, "Provider", type, categories.Count, procedures.Select((p, i) => Detail(p, Guid.Empty, i, onVisit))));
            }
            if (config.PatientConfig.IsIncludePatientCategory)
            {
                // This takes procedures from the patient's other visits, not deleted and of the
                // same kind. GroupBy keeps one entry per procedure, the first one met. Inactive
                // procedures are not filtered out, and only the patient E/M setting applies, not
                // OnlyEM.
                var earlier = new VisitFactory(objectContext).Find("PatientUid = {0}", visit.PatientUid).Cast<Visit>().Where(v => v.VisitUid != visit.VisitUid)
                    .SelectMany(v => v.VisitProcedureVisit.Cast<VisitProcedure>()).Where(p => !p.IsDelete && p.IsPerformed == isPerformed && p.Procedure != null)
                    .GroupBy(p => p.ProcedureUid).Select(g => g.First().Procedure).Where(p => config.PatientConfig.IsIncludeEMProcedures || !p.IsEM);
                categories.Add(Category(null, "Patient", type, categories.Count, earlier.Select((p, i) => Detail(p, Guid.Empty, i, onVisit))));
            }
            return categories;
        }

        private static ChargeTicketCategoryDetail Category(Guid? categoryUid, string name, ChargeTicketCategoryDetail.ChargeTicketType type, int displayOrder, IEnumerable<ChargeTicketDetailDto> items)
        {
            // ToList runs the lazy item queries here, once per category. A categoryUid of
            // Guid.Empty is stored as null.
            return new ChargeTicketCategoryDetail
            {
                CategoryId = categoryUid == Guid.Empty ? null : categoryUid,
                Name = name,
                Type = type,
                DisplayOrder = displayOrder,
                Items = items.ToList()
            };
        }

        private static ChargeTicketDetailDto Detail(ListProcedure procedure, Guid panelUid, int displayOrder, List<VisitProcedure> onVisit)
        {
            // The match is on ProcedureUid alone, and the panel is not compared, so the first
            // visit procedure of that procedure wins.
            VisitProcedure visitProcedure = onVisit?.FirstOrDefault(p => p.ProcedureUid == procedure.ProcedureUid);
            return new ChargeTicketDetailDto
            {
                ProcedureId = procedure.ProcedureUid,
                ProcedurePanelId = panelUid,
                Code = procedure.Code,
                Name = string.IsNullOrEmpty(procedure.ShortDescription) ? procedure.Name : procedure.ShortDescription,
                IsEM = procedure.IsEM,
                DisplayOrder = displayOrder,
                VisitProcedureId = visitProcedure?.VisitProcedureUid
            };
        }
    }
}
