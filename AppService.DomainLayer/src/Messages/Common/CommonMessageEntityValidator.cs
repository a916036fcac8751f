/*
 * Gives any message entity type a validator by passing the metadata repository, validator factory
 * and lock service to the base message validator, and adds no rules of its own.
 */
using AppService.Core.Locking;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.Frameworks.Validation.Repositories;
using FluentValidation;

namespace AppService.DomainLayer.Messages.Common
{
    public class CommonMessageEntityValidator<T> : MessageEntityValidatorBase<T> where T : MessageEntityBase
    {
        #region Constructors (1) 

        public CommonMessageEntityValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory, ILockService lockService)
            : base(modelMetadataRepository, validatorFactory, lockService)
        {
        }

        #endregion Constructors 
    }
}
