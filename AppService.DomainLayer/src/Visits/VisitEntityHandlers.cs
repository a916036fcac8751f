/*
 * Reacts to completed Rx refill and pharmacy refill messages by refreshing eligibility dates on
 * the linked visit. Each handler loads the visit entity and reads the patient's latest eRx
 * benefits download records inside a transactional context. It stamps the most recent date found
 * on every prescription of the visit, then validates the entity and saves it through the
 * repository. Both handlers follow the same steps and differ only in which message they read.
 * Missing data ends the handling early with a success result.
 */
namespace AppService.DomainLayer.Visits
{
    using System.Linq;
    using AppService.DomainLayer.Messages.PharmacyRefillMessages.Events;
    using AppService.DomainLayer.Messages.RxRefillMessages.Events;
    using AppService.DomainLayer.Visits.Interfaces;
    using AppService.Frameworks.DomainModels.Events;
    using AppService.Frameworks.Validation;
    using FluentValidation;
    using Framework;
    using Frameworks.Core.Extensions;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using WebApi.Core.Interfaces;
    using AppService.DomainLayer.Visits.Entities;

    public class VisitEntityHandlers : IEntityEventHandler<RxRefillMessageCompletedEvent>,
                                       IEntityEventHandler<PharmacyRefillMessageCompletedEvent>
    {
        private readonly IVisitEntityService _visitEntityService;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly IValidator<VisitEntity> _validator;
        private readonly IDBContextProvider _dbContextProvider;

        public VisitEntityHandlers(IValidator<VisitEntity> validator,
            IVisitEntityService visitEntityService,
            IVisitEntityRepository visitEntityRepository,
            IDBContextProvider dbContextProvider)
        {
            _validator = validator;
            _visitEntityService = visitEntityService;
            _visitEntityRepository = visitEntityRepository;
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// The work comes from the RxRefillMessage carried by the event; the pharmacy refill
        /// handler below repeats the same steps, so a change to one usually belongs in both.
        /// </summary>
        public CommandResult HandleEvent(RxRefillMessageCompletedEvent entityEvent)
        {
            // A missing message, visit or patient means there is nothing to update, so it is
            // reported as success rather than failure.
            if (entityEvent.RxRefillMessage == null || entityEvent.RxRefillMessage.Visit == null || entityEvent.RxRefillMessage.Patient == null)
            {
                return CommandResult.Success();
            }

            // The visit is loaded before the transactional context is opened, so its loading is
            // not part of that context.
            var visitEntity = _visitEntityService.Get(entityEvent.RxRefillMessage.Visit.Id);
            // The using block disposes the context on every exit path, including the early success
            // returns inside it.
            using (var objectContext = _dbContextProvider.GetTransactionalObjectContext("ERx Benefits Download"))
            {
                // The array holds a parameter name followed by its value, for the named query run
                // on the next lines.
                var parameters = new object[] { "PatientUid", entityEvent.RxRefillMessage.Patient.Id };
                var eRxBenefitsDownloadFactory = new eRxBenefitsDownloadFactory(objectContext);
                var results = eRxBenefitsDownloadFactory.FetchEntityList("LoadLatesteRxBenefitsDownload", parameters).Cast<eRxBenefitsDownload>().ToList();

                // A patient with no benefits download records leaves the prescriptions unchanged.
                if (!results.Any())
                {
                    return CommandResult.Success();
                }

                // Each record contributes the later of its last successful download date and its
                // request date, and the maximum across records wins. For example, a record that
                // succeeded on day 3 but was requested on day 5 gives day 5, another with success
                // on day 4 and request on day 2 gives day 4, so day 5 is used.
                var lastEligibilityDownloadDate = results.Max(x => x.LastSucceedRXBenefitsDownloadedDate > x.RXBenefitsRequestDate
                    ? x.LastSucceedRXBenefitsDownloadedDate
                    : x.RXBenefitsRequestDate).AsNullable();

                // When AsNullable yields no value, the entity is neither changed nor saved.
                if (!lastEligibilityDownloadDate.HasValue)
                {
                    return CommandResult.Success();
                }

                // Every prescription on the visit gets the same date, overwriting any earlier
                // value.
                foreach (var rx in visitEntity.Prescriptions)
                {
                    rx.ElgibilityDownloadDate = lastEligibilityDownloadDate;
                }
            }

            // Validation and saving run after the context is disposed.
            var validationResult = _validator.Validate(visitEntity);

            if (!validationResult.IsValid)
            {
                // An invalid entity is not saved; the failure carries the validation messages.
                return CommandResult.Failure<VisitEntity>(validationResult.AsValidationResults());
            }

            // The repository's result becomes the handler's result.
            return _visitEntityRepository.SaveEntity(visitEntity);
        }

        /// <summary>
        /// Mirrors the Rx refill handler above, reading PharmacyRefillMessage instead.
        /// </summary>
        public CommandResult HandleEvent(PharmacyRefillMessageCompletedEvent entityEvent)
        {
            if (entityEvent.PharmacyRefillMessage == null || entityEvent.PharmacyRefillMessage.Visit == null || entityEvent.PharmacyRefillMessage.Patient == null)
            {
                return CommandResult.Success();
            }

            var visitEntity = _visitEntityService.Get(entityEvent.PharmacyRefillMessage.Visit.Id);
            using (var objectContext = _dbContextProvider.GetTransactionalObjectContext("ERx Benefits Download"))
            {
                var parameters = new object[] { "PatientUid", entityEvent.PharmacyRefillMessage.Patient.Id };
                var eRxBenefitsDownloadFactory = new eRxBenefitsDownloadFactory(objectContext);
                var results = eRxBenefitsDownloadFactory.FetchEntityList("LoadLatesteRxBenefitsDownload", parameters).Cast<eRxBenefitsDownload>().ToList();

                if (!results.Any())
                {
                    return CommandResult.Success();
                }

                var lastEligibilityDownloadDate = results.Max(x => x.LastSucceedRXBenefitsDownloadedDate > x.RXBenefitsRequestDate
                    ? x.LastSucceedRXBenefitsDownloadedDate
                    : x.RXBenefitsRequestDate).AsNullable();

                if (!lastEligibilityDownloadDate.HasValue)
                {
                    return CommandResult.Success();
                }

                foreach (var rx in visitEntity.Prescriptions)
                {
                    rx.ElgibilityDownloadDate = lastEligibilityDownloadDate;
                }
            }

            var validationResult = _validator.Validate(visitEntity);

            if (!validationResult.IsValid)
            {
                return CommandResult.Failure<VisitEntity>(validationResult.AsValidationResults());
            }

            return _visitEntityRepository.SaveEntity(visitEntity);
        }
    }
}
