/*
 * Clones validation rules from the sig problem entity's metadata onto the prescription problem
 * DTO, covering only two properties.
 */
using System;
using System.Linq.Expressions;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Medications.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Visits
{
    public class VisitDetailDtoPrescriptionProblemDtoModelMetadata : ModelMetadata<VisitDetailDto.PrescriptionProblemDto, SigProblemEntity>
    {
        public VisitDetailDtoPrescriptionProblemDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<SigProblemEntity> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            // The DTO calls the problem's identifier ProblemId while the entity calls it Id, so
            // the rule for Id is cloned onto ProblemId.
            CloneRule(e => e.ProblemId, e => e.Id);
            CloneRule(e => e.DisplayOrder, e => e.DisplayOrder);
        }
    }
}
