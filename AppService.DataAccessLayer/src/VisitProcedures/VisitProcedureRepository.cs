/*
 * Adds procedures to clinical visits and reads them back, using one object context for each public
 * call. The first add path sends each DTO through UpsertVisitProcedureToContext, which resolves
 * the visit, ordering provider, procedure and optional laboratory, then updates or creates the
 * visit procedure and its observation order. The second add path, AddVisitProcedureV2ToVisit,
 * always creates new visit procedures, expanding a procedure panel into one row per member
 * procedure, and links modifiers, a negation reason and visit diagnoses. Both add paths gather
 * problems in a shared ValidationResults and call SaveChanges only when it is still empty, so a
 * validation failure writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models;
using AppService.Core.Repositories;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using Neo.Extensions;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Visits;
using AppService.Frameworks.Core.Extensions;
using FrameworkBO.MobileLogging;

namespace AppService.DataAccessLayer.VisitProcedures
{
    /// <summary>
    /// Repository over the visit procedure tables; holds no per-request state, since each public
    /// method opens and disposes its own context.
    /// </summary>
    public class VisitProcedureRepository : IVisitProcedureRepository
    {

        /// <summary>
        /// Source of object contexts; every public method asks it for a fresh context, so no change
        /// tracking carries over between calls.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Logger taken from MobileLogger.Current when the repository is built; used only to record
        /// exceptions thrown by SaveChanges.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public VisitProcedureRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Creates a new instance of VisitProcedure using the data contained in visitProcedureDto.
        /// The new instance is saved to the VisitProcedure table.
        /// </summary>
        /// <param name="visitProcedureDto"></param>
        /// <returns>An updated VisitProcedureDto</returns>
        public CommandResult<VisitProcedureDto> AddVisitProcedureToVisit(VisitProcedureDto visitProcedureDto)
        {
            // The context carries an audit description, and disposing it without SaveChanges drops
            // every object the upsert created or changed.
            using (
                ObjectContext dc =
                    _dbContextProvider.GetDefaultObjectContext("VisitProcedureRepo").AuditDescription("AddVisitProcedureToVisit"))
            {
                var errors = new ValidationResults();
                // Fills errors instead of throwing, and returns null whenever errors holds
                // anything once its lookups are done.
                VisitProcedure visitProcedure = UpsertVisitProcedureToContext(dc, visitProcedureDto, errors);

                // Validation failures return before SaveChanges, so nothing is written and the
                // failure result carries no DTO.
                if (errors.Errors.Any())
                {
                    return CommandResult.Failure<VisitProcedureDto>(errors);
                }

                try
                {
                    dc.SaveChanges();
                }
                catch (Exception ex)
                {
                    // A save exception becomes a validation message, and unlike the validation
                    // path this failure also returns the caller's DTO.
                    errors.Errors.Add(new ValidationResult(ex.Message));
                    _logger.Error("Error saving to db", ex);
                    return CommandResult.Failure<VisitProcedureDto>(visitProcedureDto, errors);
                }

                // Copies back the values chosen during the upsert, such as a defaulted Unit of 1
                // or a computed DisplayOrder; the fallbacks apply only if the upsert returned
                // null.
                visitProcedureDto.VisitProcedureId = visitProcedure?.VisitProcedureUid ?? Guid.Empty;
                visitProcedureDto.DisplayOrder = visitProcedure?.DisplayOrder ?? 0;
                visitProcedureDto.Unit = visitProcedure?.Unit ?? 0;

                return CommandResult.Success<VisitProcedureDto>(visitProcedureDto);
            }
        }

        /// <summary>
        /// Batch form of AddVisitProcedureToVisit: every DTO is upserted into one context and saved
        /// in a single SaveChanges, so the batch is written entirely or not at all.
        /// </summary>
        public CommandResult<List<VisitProcedureDto>> AddVisitProceduresToVisit(List<VisitProcedureDto> visitProceduresDto)
        {
            var validationResults = new ValidationResults();
            // Pairs each DTO instance with its entity so that generated ids can be written back
            // after the save; Dictionary.Add throws if the same DTO instance appears twice in the
            // list.
            var addedVisitProcedures = new Dictionary<VisitProcedureDto, VisitProcedure>();
            using (
                ObjectContext dc =
                    _dbContextProvider.GetDefaultObjectContext("VisitProcedureRepo").AuditDescription("AddVisitProcedureToVisit"))
            {
                // A null list skips all work and still returns Success carrying null.
                if (visitProceduresDto != null)
                {
                    foreach (var visitProcedureDto in visitProceduresDto)
                    {
                        // All items share validationResults, and the upsert checks the whole
                        // collection, so after the first failing item every later item also
                        // returns null.
                        var visitProcedure = UpsertVisitProcedureToContext(dc, visitProcedureDto, validationResults);
                        addedVisitProcedures.Add(visitProcedureDto, visitProcedure);
                    }

                    // One bad item fails the whole batch before any save.
                    if (validationResults.Errors.Any())
                    {
                        return CommandResult.Failure<List<VisitProcedureDto>>(visitProceduresDto, validationResults);
                    }

                    try
                    {
                        dc.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        validationResults.Errors.Add(new ValidationResult(ex.Message));
                        _logger.Error("Error saving to db", ex);
                        return CommandResult.Failure<List<VisitProcedureDto>>(visitProceduresDto, validationResults);
                    }

                    // Runs only after a successful save, writing each entity's id, display order
                    // and unit back into the DTO the caller passed in.
                    foreach (var addedVisitProcedure in addedVisitProcedures)
                    {
                        addedVisitProcedure.Key.VisitProcedureId = addedVisitProcedure.Value.VisitProcedureUid;
                        addedVisitProcedure.Key.DisplayOrder = addedVisitProcedure.Value.DisplayOrder;
                        addedVisitProcedure.Key.Unit = addedVisitProcedure.Value.Unit;
                    }
                }
                return CommandResult.Success<List<VisitProcedureDto>>(visitProceduresDto);
            }
        }

        /// <summary>
        /// Stages a visit procedure in the caller's context without saving it; the caller must call
        /// SaveChanges. Returns null if validationResults holds any error, including errors added
        /// before this call.
        /// </summary>
        public VisitProcedure UpsertVisitProcedureToContext(ObjectContext oc, VisitProcedureDto visitProcedureDto, ValidationResults validationResults)
        {
            VisitProcedureFactory visitProcedureFac = new VisitProcedureFactory(oc);

            // The visit is fetched as an entity because its PatientUid and RenderingProvider are
            // needed for the observation order.
            var visit = new VisitFactory(oc).FindUnique("VisitUid = {0}", visitProcedureDto.VisitId);

            var visitProcedures = visitProcedureFac.Find("VisitUid = {0}", visitProcedureDto.VisitId);
            // Highest display order among the visit's stored procedures; for example, stored
            // orders 1 and 3 give 3, and a visit with no procedures gives 0.
            int maxDislayOrder = visitProcedures.Any() ? visitProcedures.Max(x => x.DisplayOrder) : 0;
            bool updateVisitProcedure = true;

            VisitProcedure visitProcedure = null;
            ObservationOrder observationOrder = null;

            // Active procedures are preferred; the fallback below accepts an inactive procedure
            // with the same id before reporting it missing.
            var listProcedure = new ListProcedureFactory(oc).FindFirst("ProcedureUid = {0} and Inactive = 0", visitProcedureDto.ProcedureId);
            // Tries the provider identifiers in a fixed order; a null result is recorded as an
            // error below.
            ViewProvider provider = FindProvider(oc, visitProcedureDto);

            if (visit == null)
            {
                var error = string.Format("Failed to find associated visit with id: {0}", visitProcedureDto.VisitId);
                validationResults.Errors.Add(new ValidationResult(error));
            }

            // The message lists all four provider fields because FindProvider may have tried any
            // of them.
            if (provider == null)
            {
                var error =
                    string.Format("Failed to find ordering provider with UPIN = {0}, NPI = {1}, LastName = {2} and FirstName = {3}",
                        visitProcedureDto.ProviderUPIN, visitProcedureDto.ProviderNPI, visitProcedureDto.ProviderLastName,
                        visitProcedureDto.ProviderFirstName);
                validationResults.Errors.Add(new ValidationResult(error));
            }

            if (listProcedure == null)
            {
                listProcedure = new ListProcedureFactory(oc).FindFirst("ProcedureUid = {0}", visitProcedureDto.ProcedureId);
                if (listProcedure == null)
                {
                    string message = string.Format("Failed to find procedure with ProcedureId {0}", visitProcedureDto.ProcedureId);
                    validationResults.Errors.Add(new ValidationResult(message));
                }
            }

            // The laboratory is optional: it is matched by active name, and no match only leaves
            // the observation order without a laboratory or laboratory order.
            var lab = new ListLaboratoryFactory(oc).FindFirst("Name = {0} and Inactive = 0", visitProcedureDto.LaboratoryName);

            // All lookup errors are gathered before this check, so one call can report a missing
            // visit, provider and procedure together.
            if (validationResults.Errors.Any())
            {
                return null;
            }

            ListLaboratoryOrder order = null;
            if (lab != null)
            {
                // May create a lab order definition and a procedure link in the context as a side
                // effect; see FindLaboratoryOrder.
                order = FindLaboratoryOrder(oc, listProcedure.Code, lab.LaboratoryUid, listProcedure);
            }

            // An existing record is found first by its id and then by procedure plus visit, so
            // adding a procedure the visit already has updates that row instead of adding a second
            // one.
            if (visitProcedureDto.VisitProcedureId != Guid.Empty)
            {
                visitProcedure = visitProcedureFac.FindObject(visitProcedureDto.VisitProcedureId);
            }

            if (visitProcedure == null)
            {
                visitProcedure =
                    visitProcedureFac.FindFirst("ProcedureUid = {0} and VisitUid = {1}", listProcedure.ProcedureUid,
                        visitProcedureDto.VisitId);
            }

            // No match: a new visit procedure is created together with a new observation order,
            // and the flag turns off the existing-order lookup further down.
            if (visitProcedure == null)
            {
                updateVisitProcedure = false;
                visitProcedure = visitProcedureFac.CreateObject();
                observationOrder = new ObservationOrderFactory(oc).CreateObject();
            }

            visitProcedure.VisitUid = visitProcedureDto.VisitId;
            // A missing Unit defaults to 1.
            visitProcedure.Unit = visitProcedureDto.Unit ?? 1;
            // A new row takes the DTO's DisplayOrder, or otherwise the next after the current
            // maximum (max 3 gives 4); an updated row keeps the order it already had.
            visitProcedure.DisplayOrder = !updateVisitProcedure ? (visitProcedureDto.DisplayOrder ?? ++maxDislayOrder) : visitProcedure.DisplayOrder;
            visitProcedure.SetProcedure(listProcedure);
            visitProcedure.IsPerformed = visitProcedureDto.IsPerformed;
            // Name combines the procedure code and short description; code X12 with description
            // Panel gives "(X12) Panel".
            visitProcedure.Name = string.Format("({0}) {1}", listProcedure.Code, listProcedure.ShortDescription);

            if (observationOrder == null)
            {
                // On update, reuses the observation order tied to this visit procedure and visit,
                // or creates one if none exists.
                observationOrder = new ObservationOrderFactory(oc).FindFirst("VisitProcedureUid = {0} and VisitUid = {1}", visitProcedure.VisitProcedureUid, visit.VisitUid)
                    ?? new ObservationOrderFactory(oc).CreateObject();
            }

            observationOrder.PatientUid = visit.PatientUid;
            observationOrder.VisitUid = visit.VisitUid;
            observationOrder.VisitProcedure = visitProcedure;
            observationOrder.Laboratory = lab;
            // Every upsert sets result status 2, overwriting any status an existing order had.
            observationOrder.ResultStatusID = 2;
            // provider cannot be null here, since a null provider added an error and returned
            // above.
            observationOrder.OrderProviderUid = provider.PersonUid;
            observationOrder.CyvirixAccessionNumber = visitProcedureDto.OrderNumber;
            observationOrder.LabAccessionNumber = visitProcedureDto.LabAccessionNumber;
            observationOrder.LaboratoryOrder = order;
            // When the matched provider has no person id or is not an active user, the ordering
            // provider's name from the DTO is written to Notes, which replaces any earlier notes.
            if (provider.PersonUid == Guid.Empty || provider.IsActiveUser == 0)
            {
                if (!string.IsNullOrEmpty(visitProcedureDto.ProviderLastName) &&
                    !string.IsNullOrEmpty(visitProcedureDto.ProviderFirstName))
                {
                    observationOrder.Notes = string.Format("Ordering Provider: {0}, {1}", visitProcedureDto.ProviderLastName,
                        visitProcedureDto.ProviderFirstName);
                }
                else
                {
                    observationOrder.Notes = "Ordering Provider: ";
                }
                // Adds a second line naming the visit's rendering provider when the visit has one.
                if (visit.RenderingProvider != null)
                {
                    observationOrder.Notes = observationOrder.Notes + Environment.NewLine + string.Format("Copy to Provider: {0}, {1}",
                        visit.RenderingProvider.Person.LastName, visit.RenderingProvider.Person.FirstName);
                }
            }

            return visitProcedure;
        }
        /// <summary>
        /// Returns null, not an empty list, when the search is null or both ids are empty;
        /// VisitProcedureId wins when both are set.
        /// </summary>
        public IEnumerable<VisitProcedureDto> GetVisitProcedure(VisitProcedureSearchDto visitProcedureSearchDto)
        {
            if (visitProcedureSearchDto == null ||
                visitProcedureSearchDto.VisitProcedureId == Guid.Empty && visitProcedureSearchDto.VisitId == Guid.Empty)
            {
                return null;
            }

            using (var dc = _dbContextProvider.GetDefaultObjectContext(nameof(VisitProcedureRepository)))
            {
                FetchSpecification<VisitProcedure> spec = new FetchSpecification<VisitProcedure>(dc);
                if (visitProcedureSearchDto.VisitProcedureId != Guid.Empty)
                {
                    spec.Qualifier = Qualifier.Format("VisitProcedureUid = {0}", visitProcedureSearchDto.VisitProcedureId);
                }
                else
                {
                    spec.Qualifier = Qualifier.Format("VisitUid = {0}", visitProcedureSearchDto.VisitId);
                }

                var visitProcedures = new VisitProcedureFactory(dc).Find(spec);

                // ToList runs the mapping inside the using block, while the context is still open.
                var dataResult = visitProcedures.Select(x => x.Map<VisitProcedureDto>()).ToList();
                return dataResult;
            }
        }

        /// <summary>
        /// Lists the visit's procedures as list DTOs; an empty visit id returns null rather than an
        /// empty list.
        /// </summary>
        public IEnumerable<VisitProcedureListDto> GetVisitProcedureList(Guid VisitUid)
        {
            if (VisitUid == Guid.Empty)
            {
                return null;
            }

            using (var dc = _dbContextProvider.GetDefaultObjectContext(nameof(VisitProcedureRepository) + ".GetVisitProcedureList"))
            {
                FetchSpecification<VisitProcedure> spec = new FetchSpecification<VisitProcedure>(dc);
                spec.Qualifier = Qualifier.Format("VisitUid = {0}", VisitUid);

                var visitProcedures = new VisitProcedureFactory(dc).Find(spec);

                var dataResult = visitProcedures.Select(x => x.Map<VisitProcedureListDto>()).ToList();
                return dataResult;
            }
        }

        /// <summary>
        /// Returns the laboratory's order definition for the procedure code and makes sure the
        /// procedure is linked to it, creating the definition and/or the link in the context when
        /// missing; nothing is saved here.
        /// </summary>
        private ListLaboratoryOrder FindLaboratoryOrder(ObjectContext oc, string code, Guid laboratoryUid, ListProcedure listProcedure)
        {
            // First case: the lab already has an order definition with this code.
            var listOrder = new ListLaboratoryOrderFactory(oc).FindFirst("LabOrderCode = {0} and LaboratoryUid = {1}", code, laboratoryUid);
            RelProcedureLaboratoryOrder order;

            if (listOrder == null)
            {
                // Second case: no definition with this code, so look for a link from this
                // procedure to any order of the same lab.
                order = new RelProcedureLaboratoryOrderFactory(oc).FindFirst("ProcedureUid = {0} and LaboratoryOrder.LaboratoryUid = {1}",
                    listProcedure.ProcedureUid, laboratoryUid);
                if (order == null)
                {
                    // Neither exists: create a definition named after the procedure's short
                    // description with the procedure's code, and link the two.
                    listOrder = new ListLaboratoryOrderFactory(oc).CreateObject();
                    listOrder.LaboratoryUid = laboratoryUid;
                    listOrder.Name = listProcedure.ShortDescription;
                    listOrder.LabOrderCode = code;

                    order = new RelProcedureLaboratoryOrderFactory(oc).CreateObject();
                    order.Procedure = listProcedure;
                    order.LaboratoryOrder = listOrder;
                    // The link's display order is the procedure's link count minus one, read after
                    // Procedure is assigned; for example, a count of 3 at that point gives 2.
                    order.DisplayOrder = (short)(listProcedure.RelProcedureLaboratoryOrderProcedure.Count - 1);
                }
                else
                {
                    // The procedure is already linked to one of this lab's orders under another
                    // code, so that order is reloaded and returned.
                    listOrder = new ListLaboratoryOrderFactory(oc).FindFirst("LaboratoryOrderUid = {0} ", order.LaboratoryOrderUid);
                }
            }
            else
            {
                // The definition exists, so only the procedure's link to it is checked and created
                // if missing.
                order = listProcedure.RelProcedureLaboratoryOrderProcedure.FindFirst("LaboratoryOrderUid = {0}", listOrder.LaboratoryOrderUid);
                if (order == null)
                {
                    order = new RelProcedureLaboratoryOrderFactory(oc).CreateObject();
                    order.Procedure = listProcedure;
                    order.LaboratoryOrder = listOrder;
                    order.DisplayOrder = (short)(listProcedure.RelProcedureLaboratoryOrderProcedure.Count - 1);
                }
            }

            return listOrder;
        }

        /// <summary>
        /// Resolves the ordering provider from the DTO in turn by UPIN, then by the fixed GUID's
        /// claim-format value for ProviderNPI, then by first and last name; each later step runs
        /// only if no earlier step found anything.
        /// </summary>
        private ViewProvider FindProvider(ObjectContext oc, VisitProcedureDto visitProcedureDto)
        {
            Guid personUid = Guid.Empty;
            ViewProvider prov = null;
            ClaimFormatValue cf = null;

            if (!string.IsNullOrEmpty(visitProcedureDto.ProviderUPIN))
            {
                // Only claim-format values whose provider is active match, and the matched
                // ProviderUid is then used as the PersonUid key for the provider view.
                cf = new ClaimFormatValueFactory(oc).FindFirst("ClaimFormatValueTypeUid = {0} And Value = {1} And Provider.Inactive = 0", SystemGuid.UPINClaimFormatValueTypeUid, visitProcedureDto.ProviderUPIN);
                if (cf != null)
                {
                    personUid = cf.ProviderUid;
                }
            }

            // Skipped when the UPIN step already found a match.
            if (personUid == Guid.Empty && !string.IsNullOrEmpty(visitProcedureDto.ProviderNPI))
            {
                cf = new ClaimFormatValueFactory(oc).FindFirst("ClaimFormatValueTypeUid = {0} And Value = {1} And Provider.Inactive = 0", new Guid("CE282F4E-A866-49BA-9636-C4BA0439E907"), visitProcedureDto.ProviderNPI);
                if (cf != null)
                {
                    personUid = cf.ProviderUid;
                }
            }

            // The name search sets prov directly and leaves personUid empty, so the final lookup
            // below does not run for it.
            if (personUid == Guid.Empty && !string.IsNullOrEmpty(visitProcedureDto.ProviderLastName) && !string.IsNullOrEmpty(visitProcedureDto.ProviderFirstName))
            {
                var results = new PersonFactory(oc).Find("FirstName = {0} And LastName = {1} And Inactive = 0", visitProcedureDto.ProviderFirstName, visitProcedureDto.ProviderLastName);

                // Several active people can share a name; the first one, in the order Find
                // returns, with an active provider view wins.
                foreach (var person in results)
                {
                    prov = new ViewProviderFactory(oc).FindUnique("PersonUid = {0} and Inactive = 0", person.PersonUid);
                    if (prov != null)
                    {
                        break;
                    }
                }
            }

            // Turns a person id found by UPIN or NPI into the provider view; no match leaves prov
            // null.
            if (personUid != Guid.Empty && prov == null)
            {
                prov = new ViewProviderFactory(oc).FindFirst("PersonUid = {0} And Inactive = 0", personUid);
            }

            return prov;
        }

        /// <summary>
        /// Creates new visit procedures only and never updates; a panel id expands to one new row
        /// per procedure in the panel, and the rows are saved together or not at all.
        /// </summary>
        public CommandResult<List<VisitProcedureListDto>> AddVisitProcedureV2ToVisit(VisitProcedureListDto visitProcedureDto)
        {
            var validationResults = new ValidationResults();
            var visitProcedureList = new List<VisitProcedureListDto>();
            try
            {
                using (
       ObjectContext dc =
           _dbContextProvider.GetDefaultObjectContext("VisitProcedureRepo").AuditDescription("AddVisitProcedureV2ToVisit"))
                {

                    // A missing visit fails at once, before any object is created.
                    var visit = new VisitFactory(dc).FindUnique("VisitUid = {0}", visitProcedureDto.VisitUid);

                    if (visit == null)
                    {
                        var error = string.Format("Failed to find visit  associated with id: {0}", visitProcedureDto.VisitUid);
                        validationResults.Errors.Add(new ValidationResult(error));
                        return CommandResult.Failure<List<VisitProcedureListDto>>(validationResults);
                    }

                    // ProcedurePanelUid is nullable, so both null and Guid.Empty mean a single
                    // procedure taken from the DTO.
                    if (visitProcedureDto.ProcedurePanelUid != null && visitProcedureDto.ProcedurePanelUid != Guid.Empty)
                    {
                        var procedurePanelProcedures = new RelProcedurePanelProcedureFactory(dc).Find("ProcedurePanelUid={0}", visitProcedureDto.ProcedurePanelUid);

                        // A panel with no linked procedures is an error rather than an empty
                        // success.
                        if (procedurePanelProcedures == null || !procedurePanelProcedures.Any())
                        {
                            validationResults.Errors.Add(new ValidationResult(
                                 $" procedures associated to ProcedurePanelUid={visitProcedureDto.ProcedurePanelUid} cannot be found "));

                            return CommandResult.Failure<List<VisitProcedureListDto>>(validationResults);
                        }

                        foreach (var procedurePanelProcedure in procedurePanelProcedures)
                        {
                            //add visit procedure
                            var visitProcedure = AddVisitProceduretoVisit(dc, validationResults, visitProcedureDto, procedurePanelProcedure.ProcedureUid);

                            // The first failing panel procedure stops the loop; the context is
                            // disposed without SaveChanges, so earlier panel rows are not written.
                            if (validationResults.Errors.Any())
                            {
                                return CommandResult.Failure<List<VisitProcedureListDto>>(validationResults);
                            }
                            // Each row is mapped before SaveChanges runs.
                            visitProcedureList.Add(visitProcedure.Map<VisitProcedureListDto>());
                        }
                    }
                    else
                    {
                        //add visit procedure
                        var visitProcedure = AddVisitProceduretoVisit(dc, validationResults, visitProcedureDto);
                        if (validationResults.Errors.Any())
                        {
                            return CommandResult.Failure<List<VisitProcedureListDto>>(validationResults);
                        }
                        visitProcedureList.Add(visitProcedure.Map<VisitProcedureListDto>());
                    }

                    // Runs only when every procedure passed validation; an exception thrown here
                    // or anywhere in the block is caught below.
                    dc.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                validationResults.Errors.Add(new ValidationResult(ex.Message));
                _logger.Error("Error saving to db", ex);
                // An exception returns Failure with whatever rows were mapped up to that point.
                return CommandResult.Failure<List<VisitProcedureListDto>>(visitProcedureList, validationResults);
            }

            return CommandResult.Success<List<VisitProcedureListDto>>(visitProcedureList);
        }

        /// <summary>
        /// Creates one new visit procedure in the context; procedureUid, when given by the panel
        /// loop, replaces the DTO's ProcedureUid. Returns null after adding an error on the first
        /// failed lookup.
        /// </summary>
        private VisitProcedure AddVisitProceduretoVisit(ObjectContext oc, ValidationResults validationResults, VisitProcedureListDto visitProcedureDto, Guid? procedureUid = null)
        {
            VisitProcedureFactory visitProcedureFac = new VisitProcedureFactory(oc);
            VisitProcedure visitProcedure;
            VisitProcedureDiagnosisFactory fac = new VisitProcedureDiagnosisFactory(oc);

            // The next display order comes from what Find returns for the visit at this point,
            // taking the maximum plus one.
            var visitProcedures = visitProcedureFac.Find("VisitUid = {0}", visitProcedureDto.VisitUid);
            int maxDislayOrder = visitProcedures.Any() ? visitProcedures.Max(x => x.DisplayOrder) : 0;

            var procedure = procedureUid == null ? visitProcedureDto.ProcedureUid : procedureUid.Value;

            // Unlike the upsert path, an inactive procedure is rejected here.
            var listProcedure = new ListProcedureFactory(oc).FindFirst("ProcedureUid = {0} and Inactive = 0", procedure);
            if (listProcedure == null)
            {
                var message = string.Format("Failed to find procedure with ProcedureId {0}", procedure);
                validationResults.Errors.Add(new ValidationResult(message));
                return null;
            }

            // The entity is created before the negation reason, modifier and diagnosis checks, so
            // a later failure leaves it in the context, and the caller then discards it by not
            // saving.
            visitProcedure = visitProcedureFac.CreateObject();
            visitProcedure.VisitUid = visitProcedureDto.VisitUid;
            visitProcedure.SetProcedure(listProcedure);
            visitProcedure.ProcedurePanelUid = visitProcedureDto.ProcedurePanelUid ?? Guid.Empty;
            visitProcedure.IsPerformed = visitProcedureDto.IsPerformed;
            visitProcedure.IsEM = visitProcedureDto.IsEm;
            visitProcedure.Notes = visitProcedureDto.Notes;
            // The negation reason and each of the four modifiers are optional; a supplied
            // non-empty id must match a row, or the call fails.
            if (visitProcedureDto.NegationReasonUid != null && visitProcedureDto.NegationReasonUid != Guid.Empty)
            {
                var negationReason = new ListNegationReasonFactory(oc).FindFirst("NegationReasonUid={0}", visitProcedureDto.NegationReasonUid);
                if (negationReason == null)
                {
                    var message = $"Failed to find negation reason with NegationReasonUid={visitProcedureDto.NegationReasonUid}";
                    validationResults.Errors.Add(new ValidationResult(message));
                    return null;
                }
                visitProcedure.NegationReasonUid = visitProcedureDto.NegationReasonUid.Value;
            }

            if (visitProcedureDto.ProcedureModifier1Uid != null && visitProcedureDto.ProcedureModifier1Uid != Guid.Empty)
            {
                var procedureModifier = new ListProcedureModifierFactory(oc).FindFirst("ProcedureModifierUid={0}", visitProcedureDto.ProcedureModifier1Uid);
                if (procedureModifier == null)
                {
                    var message = $"Failed to find procedure modifier with ProcedureModifierUid={visitProcedureDto.ProcedureModifier1Uid}";
                    validationResults.Errors.Add(new ValidationResult(message));
                    return null;
                }
                visitProcedure.ProcedureModifier1Uid = visitProcedureDto.ProcedureModifier1Uid.Value;
            }

            if (visitProcedureDto.ProcedureModifier2Uid != null && visitProcedureDto.ProcedureModifier2Uid != Guid.Empty)
            {
                var procedureModifier = new ListProcedureModifierFactory(oc).FindFirst("ProcedureModifierUid={0}", visitProcedureDto.ProcedureModifier2Uid);
                if (procedureModifier == null)
                {
                    var message = $"Failed to find procedure modifier with ProcedureModifierUid={visitProcedureDto.ProcedureModifier2Uid}";
                    validationResults.Errors.Add(new ValidationResult(message));
                    return null;
                }
                visitProcedure.ProcedureModifier2Uid = visitProcedureDto.ProcedureModifier2Uid.Value;
            }

            if (visitProcedureDto.ProcedureModifier3Uid != null && visitProcedureDto.ProcedureModifier3Uid != Guid.Empty)
            {
                var procedureModifier = new ListProcedureModifierFactory(oc).FindFirst("ProcedureModifierUid={0}", visitProcedureDto.ProcedureModifier3Uid);
                if (procedureModifier == null)
                {
                    var message = $"Failed to find procedure modifier with ProcedureModifierUid={visitProcedureDto.ProcedureModifier3Uid}";
                    validationResults.Errors.Add(new ValidationResult(message));
                    return null;
                }
                visitProcedure.ProcedureModifier3Uid = visitProcedureDto.ProcedureModifier3Uid.Value;
            }

            if (visitProcedureDto.ProcedureModifier4Uid != null && visitProcedureDto.ProcedureModifier4Uid != Guid.Empty)
            {
                var procedureModifier = new ListProcedureModifierFactory(oc).FindFirst("ProcedureModifierUid={0}", visitProcedureDto.ProcedureModifier4Uid);
                if (procedureModifier == null)
                {
                    var message = $"Failed to find procedure modifier with ProcedureModifierUid={visitProcedureDto.ProcedureModifier4Uid}";
                    validationResults.Errors.Add(new ValidationResult(message));
                    return null;
                }
                visitProcedure.ProcedureModifier4Uid = visitProcedureDto.ProcedureModifier4Uid.Value;
            }

            // With stored display orders 1 and 4 the new row gets 5; a visit with none gets 1.
            visitProcedure.DisplayOrder = ++maxDislayOrder;

            if (visitProcedureDto.AssociatedDiagnoses != null)
            {
                var procedureAssociatedDiagnoses = new VisitProcedureDiagnosisFactory(oc).Find("VisitProcedureUid={0}", visitProcedure.VisitProcedureUid);
                // Diagnosis link display orders continue from the highest already stored for this
                // visit procedure, or from 0 when it has none.
                int maxDislayOrderAssociatedDiagnoses = procedureAssociatedDiagnoses.Any() ? procedureAssociatedDiagnoses.Max(x => x.DisplayOrder) : 0;

                foreach (var associatedDiagnosis in visitProcedureDto.AssociatedDiagnoses)
                {
                    // Null entries in AssociatedDiagnoses are skipped.
                    if (associatedDiagnosis != null)
                    {
                        // The diagnosis must belong to the same visit; a diagnosis id from another
                        // visit fails the whole add.
                        var visitDiagnosis = new VisitDiagnosisFactory(oc).FindFirst("VisitUid={0} and VisitDiagnosisUid={1}", visitProcedureDto.VisitUid, associatedDiagnosis.VisitDiagnosisUid);

                        if (visitDiagnosis == null)
                        {
                            validationResults.Errors.Add(new ValidationResult(
                               $"VisitDiagnosisUid={associatedDiagnosis.VisitDiagnosisUid} is not associated to VisitUid={visitProcedureDto.VisitUid}"));
                            CommandResult.Failure<VisitProcedureDto>(validationResults);
                            return null;
                        }

                        // Each diagnosis becomes a new link row with the next order, so two
                        // diagnoses on a new procedure get 1 and 2.
                        VisitProcedureDiagnosis visitDx = fac.CreateObject();

                        visitDx.VisitDiagnosisUid = visitDiagnosis.VisitDiagnosisUid;
                        visitDx.DisplayOrder = ++maxDislayOrderAssociatedDiagnoses;
                        visitDx.VisitProcedureUid = visitProcedure.VisitProcedureUid;
                    }
                }
            }

            return visitProcedure;
        }

    }
}
