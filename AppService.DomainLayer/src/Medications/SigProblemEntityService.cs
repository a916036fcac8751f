/*
 * Copies a problem command onto an existing or new SigProblemEntity, resolving the command's
 * problem id to a disease through the list repository and stamping the change with the current
 * user and UTC time.
 */
namespace AppService.DomainLayer.Medications
{
    using System;
    using AppService.Core.Repositories;
    using AppService.Core.Services.Users;
    using AppService.DomainLayer.Medications.Entities;
    using AppService.DomainLayer.Medications.Interfaces;
    using AppService.DomainLayer.Medications.Values;
    using AppService.DomainLayer.Visits.Commands;
    using AppService.Frameworks.Core.Extensions;

    /// <summary>
    /// See <see cref="ISigProblemEntityService"/>
    /// </summary>
    public class SigProblemEntityService : ISigProblemEntityService
    {
        private readonly IListRepository _listRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public SigProblemEntityService(IListRepository listRepository, ICurrentUserContext currentUserContext)
        {
            _listRepository = listRepository;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// See <see cref="ISigProblemEntityService.ApplyCommand(SigProblemEntity, PrescriptionProblemCommand)"/>
        /// </summary>
        public void ApplyCommand(SigProblemEntity entity, PrescriptionProblemCommand command)
        {
            // An unknown problem id leaves Disease unchanged, which for a newly created entity
            // means null; display order and the modification stamp are set regardless.
            var disease = _listRepository.GetDisease(command.ProblemId);
            if (disease != null)
            {
                entity.Disease = disease.Map<DiseaseValue>();
            }
            entity.DisplayOrder = command.DisplayOrder;
            entity.LastModifiedBy = _currentUserContext.CurrentUser.UserId;
            entity.LastModifiedDate = DateTime.UtcNow;
        }
    }
}
