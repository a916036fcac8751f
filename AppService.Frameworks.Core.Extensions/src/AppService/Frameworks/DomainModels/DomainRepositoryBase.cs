using System;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.Frameworks.DomainModels
{
    public abstract class DomainRepositoryBase<T> : IDomainRepository<T> where T : DomainEntity
    {
        public abstract T Get(Guid id);

        public abstract CommandResult SaveEntity(T entity);

        /// <summary>
        /// Saves, then reads the entity back, unless the save answers the entity it stored; a failed save is
        /// returned without reading.
        /// </summary>
        public virtual CommandResult<T> SaveAndGetEntity(T entity)
        {
            var result = SaveEntity(entity);
            if (!result.IsSuccess)
            {
                return CommandResult.Failure<T>(result);
            }

            return result is CommandResult<T> saved && saved.Result != null ? saved : CommandResult.Success(Get(entity.Id));
        }
    }
}
