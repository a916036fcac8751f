/*
 * Validates the shared fields of a patient dashboard configuration command and every tile placed
 * on its phone, tablet and desktop layouts. The constructor loads the available tile descriptor
 * ids once and hands that set to three WidgetValidator instances, which differ only in the widest
 * column span they accept. Subclasses add their own rules after this base constructor has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Widgets.V2;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;

namespace AppService.DataAccessLayer.Settings
{
    public abstract class PatientDashboardConfigurationV2Validator<T> : DralanoAbstractValidator<T> where T : PatientDashboardConfigurationV2Command
    {
        protected PatientDashboardConfigurationV2Validator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory, IDashboardTileRepository dashboardTileRepository) : base(modelMetadataRepository, validatorFactory)
        {
            // Read once per validator instance, so a tile made available later is not accepted
            // until a new validator is built.
            var tileDescriptorIds = new HashSet<Guid>(dashboardTileRepository.GetAvailableTiles().Select(x => x.Id));

            // A null DisplayOrder passes; only a supplied negative value fails.
            RuleFor(e => e.DisplayOrder).GreaterThanOrEqualTo<T, short>((short)0).When(e => e.DisplayOrder.HasValue);
            RuleFor(e => e.Name).NotNull().NotEmpty();

            // Phone tiles may span 1 column, tablet tiles 1 or 2, and desktop tiles 1 to 3.
            RuleForEach(e => e.PhoneTiles).SetValidator(new WidgetValidator(1, tileDescriptorIds));
            RuleForEach(e => e.TabletTiles).SetValidator(new WidgetValidator(2, tileDescriptorIds));
            RuleForEach(e => e.DesktopTiles).SetValidator(new WidgetValidator(3, tileDescriptorIds));
        }

        public class WidgetValidator : AbstractValidator<TileV2Dto>
        {
            public WidgetValidator(int maxColumns, HashSet<Guid> tileDescriptorIds)
            {
                RuleFor(e => e.Id).NotEmpty().NotEqual<TileV2Dto, Guid>(Guid.Empty);
                // A descriptor id that is not among the available tiles fails the Must check.
                RuleFor(e => e.TileDescriptorId).NotEmpty().NotEqual<TileV2Dto, Guid>(Guid.Empty)
                    .Must(x => tileDescriptorIds.Contains(x));
                RuleFor(e => e.Name).NotNull().NotEmpty();
                RuleFor(e => e.Heading).NotNull().NotEmpty();
                // Bounds are inclusive: with maxColumns 2, spans 1 and 2 pass while 0 and 3 fail.
                RuleFor(e => e.ColumnSpan).InclusiveBetween(1, maxColumns);
            }
        }
    }

}
