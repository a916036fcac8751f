/*
 * Builds SigProblemEntity instances in three ways: an empty one tied to a sig, one mapped from a
 * persisted RelMedicationProblem row, and a copy of an existing entity attached to a given sig.
 * The copy path starts from New, so it gets only the target sig id and the copied fields. It also
 * carries a fresh modification stamp from the current user.
 */
namespace AppService.DomainLayer.Medications
{
    using Core.Services.Users;
    using DomainLayer.Medications.Entities;
    using DomainLayer.Medications.Interfaces;
    using Frameworks.Core.Extensions;
    using cyviRix.Prm.BusinessObject;
    using DomainLayer.Medications.Values;
    using System;

    // see <see cref="ISigProblemEntityFactory"/>
    public class SigProblemEntityFactory : ISigProblemEntityFactory
    {
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public SigProblemEntityFactory(ICurrentUserContext currentUserContext) {
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// <see cref="ISigProblemEntityFactory.New(Guid)"/>
        /// </summary>
        public SigProblemEntity New(System.Guid sigId)
        {
            // Only SigId is set; disease, order and modification fields stay at their defaults
            // until a service applies a command.
            return new SigProblemEntity
            {
                SigId = sigId
            };
        }

        /// <summary>
        /// <see cref="ISigProblemEntityFactory.FromRelMedicationProblem(RelMedicationProblem)"/>
        /// </summary>
        public SigProblemEntity FromRelMedicationProblem(RelMedicationProblem source)
        {
            // Keeps the row's id as the entity id; an empty MedicationSIGUid becomes a null SigId,
            // and a missing disease stays null.
            return new SigProblemEntity(source.RelMedicationProblemUid)
            {
                Deleted = source.IsDelete,
                Disease = source.Disease != null ? source.Disease.Map<DiseaseValue>() : null,
                DisplayOrder = source.DisplayOrder,
                Inactive = source.Inactive,
                SigId = source.MedicationSIGUid != Guid.Empty ? (Guid?)source.MedicationSIGUid : null,
                SnomedCtConceptId = source.SnomedCTConceptIdNull,
                LastModifiedBy = source.LastModifiedByUid,
                LastModifiedDate = source.LastModifiedDate,
            };
        }

        /// <summary>
        /// See <see cref="ISigProblemEntityFactory.CloneNew(Guid, SigProblemEntity)"/>
        /// </summary>
        public SigProblemEntity CloneNew(Guid sigId, SigProblemEntity entity)
        {
            // The copy does not take the source's id or sig id; it is built by New for the target
            // sig.
            var result = New(sigId);
            result.Deleted = entity.Deleted;
            result.Disease = entity.Disease;
            result.DisplayOrder = entity.DisplayOrder;
            result.Inactive = entity.Inactive;
            result.SnomedCtConceptId = entity.SnomedCtConceptId;
            result.LastModifiedDate = DateTime.UtcNow;
            result.LastModifiedBy = _currentUserContext.CurrentUser.UserId;

            return result;
        }
    }
}
