using System;
using FluentValidation;
using StructureMap;

namespace AppService.Core.Models.Validators
{
    /// <summary>
    /// Gives FluentValidation the validator registered in the container for a type, or null when none is.
    /// </summary>
    public class StructureMapValidatorFactory : ValidatorFactoryBase
    {
        private readonly IContainer _container;

        public StructureMapValidatorFactory(IContainer container)
        {
            _container = container;
        }

        public override IValidator CreateInstance(Type validatorType)
        {
            return _container.TryGetInstance(validatorType) as IValidator;
        }
    }
}
