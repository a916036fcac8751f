/*
 * Serves the visit note's procedure tiles on top of the shared visit procedure service. It reads a
 * visit's procedures, the patient's outstanding observation orders, diagnosis links and dynamic
 * procedure note groups. It also adds, removes, edits, reorders, relinks and sends procedures.
 * Lookups go through the given ObjectContext. Most public changing methods set the entities and
 * then save that context with an audit string for the visit, while CreateVisitProcedure and Delete
 * change it without saving so callers can save once. CurrentProcedures and Map are shared by
 * several readers and writers, and Contains walks the nested nodes of a dynamic note when required
 * entries are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Models.Patients.Orders;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.VisitProcedures;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;
using FrameworkBO.Server.Interfaces.FND;
using Neo.Core;

namespace FrameworkBO.Server.FND
{
    /// <summary>
    /// The procedures of a visit as the note's SP and SO tiles read and change them: added and removed through the
    /// visit procedure service the desktop's note uses (so the patient's procedure history follows), their diagnosis
    /// links, notes, dynamic procedure notes and the sending of the ordered ones (VisitProcedure.CreateOrder). The
    /// changing calls save the caller's context.
    /// </summary>
    public class FndVisitProcedureService : IFndVisitProcedureService
    {
        /// <summary>
        /// The shared service that creates and deletes visit procedures and works out the procedure
        /// history merge. This class hands those steps to it instead of changing the entities
        /// itself.
        /// </summary>
        private readonly IVisitProcedureService _visitProcedureService;
        /// <summary>
        /// Used only by SendOrders, to take the order actions due when orders are sent.
        /// </summary>
        private readonly IFndDpnService _fndDpnService;

        public FndVisitProcedureService(IVisitProcedureService visitProcedureService, IFndDpnService fndDpnService)
        {
            _visitProcedureService = visitProcedureService;
            _fndDpnService = fndDpnService;
        }

        /// <summary>Each diagnosis of the procedure's visit, marked when it is linked to the procedure.</summary>
        public List<VisitProcedureDXAssociationDto> GetVisitProcedureDXAssociation(ObjectContext objectContext, OrderServiceDetailDto dto)
        {
            // A null dto or id skips the lookup. That case and an unknown procedure both end in an
            // empty list, not a failure.
            VisitProcedure visitProcedure = dto?.Id == null ? null : new VisitProcedureFactory(objectContext).FindObject(dto.Id.Value);
            if (visitProcedure == null)
                return new List<VisitProcedureDXAssociationDto>();
            // The procedure's current links are loaded once, so each diagnosis below is matched
            // against them in memory.
            var linked = visitProcedure.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().ToList();
            // Every non-deleted diagnosis of the visit is returned, linked or not, sorted by the
            // diagnosis's own display order.
            return visitProcedure.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDelete).OrderBy(d => d.DisplayOrder)
                .Select(d =>
                {
                    VisitProcedureDiagnosis link = linked.FirstOrDefault(l => l.VisitDiagnosisUid == d.VisitDiagnosisUid);
                    // A linked diagnosis reports the link's order and an unlinked one its own. For
                    // a diagnosis at order 3 linked at order 0, the row shows 0 and IsAssociated
                    // is true.
                    return new VisitProcedureDXAssociationDto
                    {
                        VisitProcedureId = visitProcedure.VisitProcedureUid,
                        VisitDiagnosisId = d.VisitDiagnosisUid,
                        Code10 = d.Code10,
                        Name = d.Name,
                        DisplayOrder = link?.DisplayOrder ?? d.DisplayOrder,
                        IsAssociated = link != null
                    };
                }).ToList();
        }

        /// <summary>
        /// The dynamic procedure note groups of the procedure (RelProcedureDpn), the one the user preselected for it
        /// (Settings/DynamicProcedureNote/Ordering/Procedure/@PreSelectedDpnGroupUid) marked, and the nodes the
        /// visit procedure checked in its group.
        /// </summary>
        public List<DPNDto> GetDPNs(ObjectContext objectContext, OrderServiceDetailDto dto, string dpnUserSettingXml, Guid userId, TokenType currentUserTokenType)
        {
            VisitProcedure visitProcedure = dto?.Id == null ? null : new VisitProcedureFactory(objectContext).FindObject(dto.Id.Value);
            // The procedure is taken from the saved visit procedure first, then from the dto, so
            // groups can be listed for a procedure not yet added. With neither, it is the empty
            // id.
            Guid procedureUid = visitProcedure?.ProcedureUid ?? dto?.ProcedureId ?? Guid.Empty;
            Guid preSelected = Guid.Empty;
            // Without a settings XML nothing is preselected. A malformed XML makes XDocument.Parse
            // throw.
            if (!string.IsNullOrEmpty(dpnUserSettingXml))
            {
                // The Procedure element is matched by exact string equality against the id's
                // ToString form, which is lower-case with hyphens.
                XElement procedure = XDocument.Parse(dpnUserSettingXml).Descendants("Procedure")
                    .FirstOrDefault(p => (string)p.Attribute("ProcedureUid") == procedureUid.ToString());
                // A missing element, a missing attribute or an unparsable value leaves preSelected
                // as the empty id. Rows with an empty group id are filtered out below, so no group
                // is marked in that case.
                Guid.TryParse((string)procedure?.Attribute("PreSelectedDpnGroupUid"), out preSelected);
            }
            // Rows whose group is unset or does not load are dropped. Only the group the visit
            // procedure already uses gets its checked-node XML; every other group comes back with
            // null XML.
            return new RelProcedureDpnFactory(objectContext).Find("ProcedureUid = {0}", procedureUid).Cast<RelProcedureDpn>()
                .Where(r => r.DpnGroupUid != Guid.Empty && r.DpnGroup != null)
                .Select(r => new DPNDto
                {
                    DpnGroupId = r.DpnGroupUid,
                    Name = r.DpnGroup.Name,
                    DpnXml = visitProcedure != null && visitProcedure.DpnGroupUid == r.DpnGroupUid ? visitProcedure.DpnXml : null,
                    IsPreSelected = r.DpnGroupUid == preSelected
                }).ToList();
        }

        public CommandResult<IList<OrderServiceDetailDto>> GetCurrentVisitProcedures(ObjectContext objectContext, Guid visitId, CurrentUserDPNSettingsDto userSettingsDto, bool isPerformed, Guid userId, TokenType currentUserTokenType)
        {
            // An unknown visit is a failure. Otherwise the visit's non-deleted procedures of the
            // asked kind are mapped in display order.
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<IList<OrderServiceDetailDto>>("visitId is invalid");
            return CommandResult.Success<IList<OrderServiceDetailDto>>(CurrentProcedures(visit, isPerformed).Select(Map).ToList());
        }

        /// <summary>
        /// The procedures of the patient's visits (performed or ordered as asked) whose observation order is still open:
        /// not struck out, cancelled or inactive, and not yet resulted.
        /// </summary>
        public CommandResult<IList<OutstandingOrderDetailDto>> GetOutstandingOrders(ObjectContext objectContext, Guid patientId, bool isPerformed)
        {
            // Keeps the patient's non-deleted observation orders that are tied to a visit
            // procedure and are neither cancelled nor inactive. A missing result status counts as
            // ordered, and only statuses ranked below resulted stay, so any order at or above
            // resulted drops out.
            var orders = new ObservationOrderFactory(objectContext).Find("PatientUid = {0} AND IsDelete = {1}", patientId, false).Cast<ObservationOrder>()
                .Where(o => o.VisitProcedureUid != Guid.Empty && !o.Cancel && !o.Inactive
                    && (o.ResultStatusIDNull ?? ObservationValue.RESULTSTATUSID_ORDERED) < ObservationValue.RESULTSTATUSID_RESULTED);
            var result = new List<OutstandingOrderDetailDto>();
            foreach (ObservationOrder order in orders)
            {
                VisitProcedure visitProcedure = order.VisitProcedure;
                // The order is kept only when its visit procedure exists, is not deleted and
                // matches the asked performed or ordered kind.
                if (visitProcedure == null || visitProcedure.IsDelete || visitProcedure.IsPerformed != isPerformed)
                    continue;
                // A database null order date maps to null rather than to a default date. The
                // result status is turned into its display string.
                result.Add(new OutstandingOrderDetailDto
                {
                    VisitProcedureId = visitProcedure.VisitProcedureUid,
                    VisitId = visitProcedure.VisitUid,
                    VisitDate = visitProcedure.Visit.VisitDate.DateTime,
                    ProcedureId = visitProcedure.ProcedureUid,
                    Code = visitProcedure.Code,
                    Name = visitProcedure.Name,
                    ObservationOrderId = order.ObservationOrderUid,
                    OrderDate = order.IsDBNullValue("OrderDate") ? (DateTime?)null : order.OrderDate.DateTime,
                    ResultStatus = ObservationValue.GetResultStatusID_string(order.ResultStatusIDNull)
                });
            }
            // Newest visit first. Orders of the same visit keep the order in which they were
            // found, since the sort is stable.
            return CommandResult.Success<IList<OutstandingOrderDetailDto>>(result.OrderByDescending(o => o.VisitDate).ToList());
        }

        /// <summary>
        /// Adds the list procedure as the desktop's note does (the procedure history merge it asks, the provider's
        /// diagnosis auto-link) and saves.
        /// </summary>
        public CommandResult<CreatedVisitProcedureResultDto> AddVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, CurrentUserSettingsDto currentUserSettings, Guid visitId,
            OrderServiceDetailDto orderServiceDetail, Guid? dstConfigId = null)
        {
            // The visit is checked before the detail, so a null detail together with an unknown
            // visit reports the visit.
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<CreatedVisitProcedureResultDto>("visitId is invalid");
            if (orderServiceDetail == null)
                return CommandResult.Failure<CreatedVisitProcedureResultDto>("No procedure was given.");
            // Creation goes through CreateVisitProcedure, which does not save. The fields below
            // are set on its result before the single save.
            CommandResult<VisitProcedure> created = CreateVisitProcedure(objectContext, restrictedVisitUids, user, currentUserSettings, visit, orderServiceDetail.ProcedureId,
                orderServiceDetail.Name, orderServiceDetail.ProcedurePanelId, orderServiceDetail.IsPerformed, orderServiceDetail.AllowDuplicates);
            if (created.IsFailure)
                return CommandResult.Failure<CreatedVisitProcedureResultDto>(created.ValidationResult);
            VisitProcedure visitProcedure = created.Result;
            // The category is always copied, even when the detail leaves it empty. Notes overwrite
            // only when given.
            visitProcedure.ProcedureCategoryUid = orderServiceDetail.ProcedureCategoryId;
            if (!string.IsNullOrEmpty(orderServiceDetail.Notes))
                visitProcedure.Notes = orderServiceDetail.Notes;
            // Every failure returns before this line, so a failed add saves nothing from this
            // call.
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitId));
            // The DTO reaches the caller through an implicit conversion to the command result.
            return new CreatedVisitProcedureResultDto { VisitProcedure = Map(visitProcedure) };
        }

        /// <summary>
        /// Creates the visit procedure of a list procedure through the desktop note's visit procedure service; nothing
        /// is saved. The charge ticket adds its procedures this way too.
        /// </summary>
        public CommandResult<VisitProcedure> CreateVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, CurrentUserSettingsDto currentUserSettings, Visit visit,
            Guid procedureUid, string name, Guid panelUid, bool isPerformed, bool allowDuplicates)
        {
            // An unknown list procedure fails before the shared service is asked anything.
            ListProcedure procedure = new ListProcedureFactory(objectContext).FindObject(procedureUid);
            if (procedure == null)
                return CommandResult.Failure<VisitProcedure>("The procedure was not found.");
            // Without a provider on the visit, the enum's default value is used for diagnosis
            // auto-linking. The given name overrides the list procedure's name only when it is not
            // empty. A null restricted-visit list becomes empty both here and for the merge check.
            // The history merge the add needs is worked out first and sent with the create
            // request.
            var create = new VisitProcedureCreateDto
            {
                IsAllowDuplicates = allowDuplicates,
                IsAutoLinkDxCpt = visit.Provider == null ? default(ProviderBase.AutoLinkDxCpts) : visit.Provider.AutoLinkDxCpt,
                IsPerformed = isPerformed,
                ProcedurePanelId = panelUid,
                ProcedureName = string.IsNullOrEmpty(name) ? procedure.Name : name,
                ProcedureId = procedure.ProcedureUid,
                TypeOfVaccines = new List<Guid>(),
                RestrictedVisitIds = restrictedVisitUids ?? new List<Guid>(),
                PatientProcedureHistoryMergeDto = _visitProcedureService.MergeHistoryRequiredOnAddPatientProcedure(objectContext, visit, procedure.ProcedureUid, isPerformed, restrictedVisitUids ?? new List<Guid>())
            };
            CommandResult<CreatedVisitProcedure> result = _visitProcedureService.CreateVisitProcedure(objectContext, user, currentUserSettings, visit,
                new VisitProcedureCreateRequestDto { CreateDto = create, Procedure = _visitProcedureService.ConvertToDto(procedure) }).Result;
            // A failure passes on the shared service's validation result unchanged.
            if (result.IsFailure)
                return CommandResult.Failure<VisitProcedure>(result.ValidationResult);
            return CommandResult.Success(result.Result.VisitProcedure);
        }

        /// <summary>Takes the procedure off its visit (struck out on a completed one) and saves.</summary>
        public CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user,
            OrderServiceDetailDto orderServiceDetail)
        {
            // A null detail, a null id and an unknown procedure all give the same not-found
            // failure.
            VisitProcedure visitProcedure = orderServiceDetail?.Id == null ? null : new VisitProcedureFactory(objectContext).FindObject(orderServiceDetail.Id.Value);
            if (visitProcedure == null)
                return CommandResult.Failure<DeletedVisitProcedureResultDto>("The visit procedure was not found.");
            DeletedVisitProcedureResultDto result = Delete(objectContext, restrictedVisitUids, user, visitProcedure);
            // A refused delete returns its message without saving from this call.
            if (result.IsDeleted || result.IsStrikeout)
                objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitProcedure.VisitUid));
            return result;
        }

        /// <summary>Takes the visit procedure off its visit through the desktop note's visit procedure service; nothing is saved.</summary>
        public DeletedVisitProcedureResultDto Delete(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, VisitProcedure visitProcedure)
        {
            // The visit and the id are read before the shared call, and the result is built from
            // these copies.
            Visit visit = visitProcedure.Visit;
            Guid visitProcedureUid = visitProcedure.VisitProcedureUid;
            // The shared service gets the visit's completed flag and the restricted visits, with a
            // null list turned into an empty one.
            Tuple<bool, string> deleted = _visitProcedureService.DeleteVisitProcedure(objectContext, user, visit, visitProcedure, new VisitProcedureDeleteRequestDto
            {
                IsCompleted = visit.IsCompleted,
                RestrictedVisitIds = restrictedVisitUids ?? new List<Guid>()
            });
            // A success on an open visit counts as a deletion, and on a completed visit as a
            // strike-out. A refusal sets neither flag and keeps only the message. The completed
            // flag is read again after the call.
            return new DeletedVisitProcedureResultDto
            {
                VisitProcedureId = visitProcedureUid,
                IsDeleted = deleted.Item1 && !visit.IsCompleted,
                IsStrikeout = deleted.Item1 && visit.IsCompleted,
                Message = deleted.Item2
            };
        }

        /// <summary>Takes the notes, units, name and modifiers of the procedure and saves.</summary>
        public CommandResult<OrderServiceDetailDto> EditVisitProcedure(ObjectContext objectContext, OrderServiceDetailDto orderServiceDetail)
        {
            VisitProcedure visitProcedure = orderServiceDetail?.Id == null ? null : new VisitProcedureFactory(objectContext).FindObject(orderServiceDetail.Id.Value);
            if (visitProcedure == null)
                return CommandResult.Failure<OrderServiceDetailDto>("The visit procedure was not found.");
            // Notes are always overwritten, so a null or empty value clears them. Name and units
            // change only when given.
            visitProcedure.Notes = orderServiceDetail.Notes;
            if (!string.IsNullOrEmpty(orderServiceDetail.Name))
                visitProcedure.Name = orderServiceDetail.Name;
            // A unit of zero or less leaves the stored units as they are.
            if (orderServiceDetail.Unit > 0)
                visitProcedure.Unit = orderServiceDetail.Unit;
            if (orderServiceDetail.ModifierIds != null)
            {
                // The list is padded with four empty ids so the four slots below never index past
                // the end. For example, [A] sets A and clears slots two to four, an empty list
                // clears all four, and ids past the fourth are ignored. A null list leaves all
                // four slots untouched.
                List<Guid> modifiers = orderServiceDetail.ModifierIds.Concat(Enumerable.Repeat(Guid.Empty, 4)).ToList();
                visitProcedure.ProcedureModifier1Uid = modifiers[0];
                visitProcedure.ProcedureModifier2Uid = modifiers[1];
                visitProcedure.ProcedureModifier3Uid = modifiers[2];
                visitProcedure.ProcedureModifier4Uid = modifiers[3];
            }
            // The modified date is taken in local time.
            visitProcedure.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitProcedure.VisitUid));
            return Map(visitProcedure);
        }

        /// <summary>The procedures take the order of the list.</summary>
        public CommandResult<IList<OrderServiceDetailDto>> UpdateVisitProcedureDisplayOrder(ObjectContext objectContext, List<OrderServiceDetailDto> orderServiceDetailList)
        {
            var factory = new VisitProcedureFactory(objectContext);
            var procedures = new List<VisitProcedure>();
            // A null list is treated as empty, which saves nothing and returns an empty success.
            foreach (OrderServiceDetailDto dto in orderServiceDetailList ?? new List<OrderServiceDetailDto>())
            {
                // The first missing id fails the call. Orders already set on earlier procedures
                // stay in the context, unsaved by this call.
                VisitProcedure visitProcedure = dto?.Id == null ? null : factory.FindObject(dto.Id.Value);
                if (visitProcedure == null)
                    return CommandResult.Failure<IList<OrderServiceDetailDto>>("The visit procedure was not found.");
                // Each procedure takes its 0-based position in the list, so three ids get 0, 1 and
                // 2.
                visitProcedure.DisplayOrder = procedures.Count;
                procedures.Add(visitProcedure);
            }
            // The audit string is built from the first procedure's visit.
            if (procedures.Count > 0)
                objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(procedures[0].VisitUid));
            return CommandResult.Success<IList<OrderServiceDetailDto>>(procedures.Select(Map).ToList());
        }

        /// <summary>
        /// Links the procedure (the id the repository passes) to each diagnosis marked associated, in the list's
        /// order, and unlinks the others; saves.
        /// </summary>
        public CommandResult<List<VisitProcedureDXAssociationDto>> UpdateVisitProcedureDXAssociation(ObjectContext objectContext, Guid visitId, List<VisitProcedureDXAssociationDto> visitProcedureDXAssociations)
        {
            // The parameter named visitId is looked up as the visit procedure's own id.
            VisitProcedure visitProcedure = new VisitProcedureFactory(objectContext).FindObject(visitId);
            if (visitProcedure == null)
                return CommandResult.Failure<List<VisitProcedureDXAssociationDto>>("The visit procedure was not found.");
            // Existing links are loaded once, so each entry below reuses its link instead of
            // adding a second one for the same diagnosis.
            var links = visitProcedure.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().ToList();
            int order = 0;
            // Diagnoses missing from the list keep their links as they are. A null list saves with
            // no changes.
            foreach (VisitProcedureDXAssociationDto association in visitProcedureDXAssociations ?? new List<VisitProcedureDXAssociationDto>())
            {
                VisitProcedureDiagnosis link = links.FirstOrDefault(l => l.VisitDiagnosisUid == association.VisitDiagnosisId);
                if (association.IsAssociated)
                {
                    if (link == null)
                    {
                        link = new VisitProcedureDiagnosisFactory(objectContext).CreateObject();
                        link.VisitProcedureUid = visitProcedure.VisitProcedureUid;
                        link.VisitDiagnosisUid = association.VisitDiagnosisId;
                    }
                    // The order counts only associated entries. For A linked, B not and C linked,
                    // A and C get orders 0 and 1.
                    link.DisplayOrder = order++;
                    link.LastModifiedDate = DateTime.Now;
                }
                else if (link != null)
                {
                    // An entry marked not associated removes its existing link. With no link there
                    // is nothing to do.
                    link.Delete();
                }
            }
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitProcedure.VisitUid));
            // The answer is read back through GetVisitProcedureDXAssociation. It therefore lists
            // every current diagnosis of the visit, not only the entries sent.
            return GetVisitProcedureDXAssociation(objectContext, new OrderServiceDetailDto { Id = visitProcedure.VisitProcedureUid });
        }

        /// <summary>
        /// Sends the visit's ordered procedures (all, or those marked Send): each makes its observation order
        /// (VisitProcedure.CreateOrder, with the lab technician), then the order actions due on sending are taken; saves.
        /// </summary>
        public CommandResult<bool> SendOrders(ObjectContext objectContext, IChartAccessUtility cau, CurrentUserDto user, Guid visitId, bool sendAll, List<FndCheckoutOrderDto> orders, string labTechnician = null)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("visitId is invalid");
            // Ids of the entries marked Send form the selection. A null list selects nothing,
            // which matters only when sendAll is false.
            var selected = new HashSet<Guid>((orders ?? new List<FndCheckoutOrderDto>()).Where(o => o.Send).Select(o => o.VisitProcedureId));
            // Only the visit's non-deleted ordered procedures are considered, so performed ones
            // are never sent. sendAll takes all of them.
            foreach (VisitProcedure visitProcedure in CurrentProcedures(visit, false).Where(p => sendAll || selected.Contains(p.VisitProcedureUid)))
            {
                visitProcedure.CreateOrder(labTechnician);
            }
            // Order actions run after every order is created and before saving. If they fail, that
            // result is returned as is and the save is skipped.
            CommandResult<bool> actions = _fndDpnService.CreateOrderAction(objectContext, visitId, RelDpnGroupOrderActionBase.OrderActionTimes.SendOrder, user, cau);
            if (actions.IsFailure)
                return actions;
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitId));
            return CommandResult.Success(true);
        }

        /// <summary>The procedure's user-defined note (template, text and its XML); saves.</summary>
        public CommandResult<bool> UpdateProcedureNote(ObjectContext objectContext, Guid patientId, Guid visitId, UserDefinedTemplateDto dto)
        {
            VisitProcedure visitProcedure = dto == null ? null : new VisitProcedureFactory(objectContext).FindObject(dto.VisitProcedureId);
            // The procedure must belong to the given visit, and that visit to the given patient.
            // Any mismatch reads as not found.
            if (visitProcedure == null || visitProcedure.VisitUid != visitId || visitProcedure.Visit.PatientUid != patientId)
                return CommandResult.Failure<bool>("The visit procedure was not found.");
            // Template, text and XML are all overwritten, so null values clear them.
            visitProcedure.UserDefinedTemplateUid = dto.TemplateId;
            visitProcedure.UserDefinedProcedureNoteText = dto.Text;
            visitProcedure.UserDefinedProcedureNoteXml = dto.Xml;
            visitProcedure.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitId));
            return CommandResult.Success(true);
        }

        /// <summary>The first vaccine type of the procedure of the visit procedure.</summary>
        public Guid? GetTypeofVaccineId(ObjectContext objectContext, Guid visitProcedureUid)
        {
            VisitProcedure visitProcedure = new VisitProcedureFactory(objectContext).FindObject(visitProcedureUid);
            List<Guid> vaccineTypes = visitProcedure?.Procedure?.GetTypeOfVaccinesRelatedToProcedure();
            // An unknown procedure, or one with no vaccine types, gives null. Otherwise the first
            // type in the returned list is given.
            return vaccineTypes != null && vaccineTypes.Count > 0 ? vaccineTypes[0] : (Guid?)null;
        }

        /// <summary>The procedure's dynamic procedure note (its group and the checked nodes); saves.</summary>
        public CommandResult<bool> SaveDPN(ObjectContext objectContext, Guid visitProcedureId, DPNDto dpn)
        {
            VisitProcedure visitProcedure = new VisitProcedureFactory(objectContext).FindObject(visitProcedureId);
            // A null note gives the same not-found message as an unknown procedure.
            if (visitProcedure == null || dpn == null)
                return CommandResult.Failure<bool>("The visit procedure was not found.");
            // The group and its checked-node XML are replaced together here, so the saved nodes
            // belong to the saved group.
            visitProcedure.DpnGroupUid = dpn.DpnGroupId;
            visitProcedure.DpnXml = dpn.DpnXml;
            visitProcedure.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitProcedure.VisitUid));
            return CommandResult.Success(true);
        }

        /// <summary>
        /// Fills the most-used list only for nodes that have a find table. The nodes are changed in
        /// place, and a null list does nothing.
        /// </summary>
        public void PopulateFindControls(ObjectContext objectContext, List<RelDpnGroupDpnNodeDto> nodeList, Guid userId, TokenType currentUserTokenType)
        {
            foreach (RelDpnGroupDpnNodeDto node in nodeList ?? new List<RelDpnGroupDpnNodeDto>())
            {
                if (node.FindTableId != Guid.Empty)
                    AddFindPrepopulateList(objectContext, node, userId, currentUserTokenType);
            }
        }

        /// <summary>The user's most used entries of the node's find table (RelFindTableMFU), most used first.</summary>
        public void AddFindPrepopulateList(ObjectContext objectContext, RelDpnGroupDpnNodeDto node, Guid userId, TokenType currentUserTokenType)
        {
            // The user's rows for the node's find table, minus the excluded ones and highest count
            // first, replace any earlier list on the node.
            node.PrepopulateIds = new RelFindTableMFUFactory(objectContext).Find("FindTableUid = {0} AND UserUid = {1}", node.FindTableId, userId).Cast<RelFindTableMFU>()
                .Where(m => !m.Exclude).OrderByDescending(m => m.Count).Select(m => m.Uid).ToList();
        }

        /// <summary>
        /// The required nodes of the procedure's dynamic note group that the note did not check, as a warning; empty
        /// when there are none.
        /// </summary>
        public string CheckVisitProcedureDpnRequiredComplete(VisitProcedure vp, TokenType currentUserTokenType)
        {
            // No check is made for a missing or deleted procedure, or for one with no group; each
            // gives an empty string.
            if (vp == null || vp.IsDelete || vp.DpnGroupUid == Guid.Empty)
                return string.Empty;
            // With no saved XML nothing counts as checked, so every required node of the group is
            // reported missing.
            List<VisitPlanDiagnosisData.Node> checkedNodes = string.IsNullOrEmpty(vp.DpnXml)
                ? new List<VisitPlanDiagnosisData.Node>() : VisitPlanDiagnosisData.Deserialize(vp.DpnXml).Nodes ?? new List<VisitPlanDiagnosisData.Node>();
            // The group's nodes are read through the procedure's own context. A required node
            // counts as checked when its id appears at any depth of the checked tree.
            var missing = new RelDpnGroupDpnNodeFactory(vp.Context).Find("DpnGroupUid = {0}", vp.DpnGroupUid).Cast<RelDpnGroupDpnNode>()
                .Where(n => n.EffectiveRequiredFlag && !Contains(checkedNodes, n.RelDpnGroupDpnNodeUid))
                .Select(n => n.DpnNode?.Name).ToList();
            // For a procedure named X with nodes A and B missing, the text is: The procedure note
            // of X is missing required entries: A, B.
            return missing.Count == 0 ? string.Empty
                : "The procedure note of " + vp.Name + " is missing required entries: " + string.Join(", ", missing) + ".";
        }

        /// <summary>The visit's procedures of the given kind that are on it (not struck out), in display order.</summary>
        public static IEnumerable<VisitProcedure> CurrentProcedures(Visit visit, bool isPerformed)
        {
            // The query is lazy, so it reads the visit's collection each time it is enumerated.
            return visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => !p.IsDelete && p.IsPerformed == isPerformed).OrderBy(p => p.DisplayOrder);
        }

        /// <summary>
        /// Empty modifier slots are dropped, so slots holding A and three empty ids map to [A],
        /// which EditVisitProcedure pads back. Linked diagnosis ids come in the links' display
        /// order.
        /// </summary>
        public static OrderServiceDetailDto Map(VisitProcedure visitProcedure)
        {
            return new OrderServiceDetailDto
            {
                Id = visitProcedure.VisitProcedureUid,
                VisitId = visitProcedure.VisitUid,
                ProcedureId = visitProcedure.ProcedureUid,
                ProcedureCategoryId = visitProcedure.ProcedureCategoryUid,
                ProcedurePanelId = visitProcedure.ProcedurePanelUid,
                Code = visitProcedure.Code,
                Name = visitProcedure.Name,
                Notes = visitProcedure.Notes,
                DisplayOrder = visitProcedure.DisplayOrder,
                Unit = visitProcedure.Unit,
                IsPerformed = visitProcedure.IsPerformed,
                IsEM = visitProcedure.IsEM,
                IsAddendum = visitProcedure.IsAddendum,
                ModifierIds = new[] { visitProcedure.ProcedureModifier1Uid, visitProcedure.ProcedureModifier2Uid, visitProcedure.ProcedureModifier3Uid, visitProcedure.ProcedureModifier4Uid }
                    .Where(m => m != Guid.Empty).ToList(),
                VisitDiagnosisIds = visitProcedure.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().OrderBy(d => d.DisplayOrder)
                    .Select(d => d.VisitDiagnosisUid).ToList()
            };
        }

        private static bool Contains(List<VisitPlanDiagnosisData.Node> nodes, Guid id)
        {
            // Searches depth first: an id matches at any level of nesting, and a node without
            // children ends that branch.
            return nodes.Any(n => n.Id == id || (n.Nodes != null && Contains(n.Nodes, id)));
        }
    }
}
