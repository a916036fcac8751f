/*
 * Defines FluentValidation rules that a ServiceConfiguration must pass: port and JWT timeout above
 * zero, the key, audience and gateway strings non-empty, and a registered client that names both a
 * server and a database.
 */
using FluentValidation;
using cyviRix.Framework.Interfaces;
using static cyviRix.Framework.Interfaces.ServiceConfiguration;

namespace AppService.DataAccessLayer.Configuration
{
    
    public class ServiceConfigurationValidator : AbstractValidator<ServiceConfiguration>
    {
        public ServiceConfigurationValidator()
        {
            RuleFor(x => x.Port).GreaterThan(0);

            RuleFor(x => x.JwtPrivateKey).NotNull().NotEmpty();

            RuleFor(x => x.JwtAudience).NotNull().NotEmpty();

            RuleFor(x => x.JwtTimeoutDays).GreaterThan(0);

            RuleFor(x => x.ApiKey).NotNull().NotEmpty();

            RuleFor(x => x.GatewayUrl).NotNull().NotEmpty();

            RuleFor(x => x.GatewayApiKey).NotNull().NotEmpty();

            RuleFor(x => x.ApiKey).NotNull().NotEmpty();

            // The nested rules run against the RegisteredClient value itself, and FluentValidation
            // skips a child validator when that property is null.
            RuleFor(x => x.RegisteredClient).SetValidator(new InlineValidator<RegisteredClientId>
            {
                v => v.RuleFor(x => x.ServerName).NotNull().NotEmpty(),
                v => v.RuleFor(x => x.DatabaseName).NotNull().NotEmpty()
            });
        }
    }
}
