/*
 * Registers the application-wide StructureMap services for the Web API: convention scanning of
 * this assembly, explicit interface mappings, and every IStartupTask implementation.
 */
using System.Net.Http;
using System.Web.Http.ExceptionHandling;
using AppService.Core.Models.Validators;
using AppService.Core.Services.Users;
using AppService.WebApi.Logging;
using AppService.WebApi.Services.Users;
using AppService.WebApi.Startup;
using FluentValidation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.ChartAccess;
using StructureMap;

namespace AppService.WebApi.DependencyResolver
{
    /// <summary>
    /// StructureMap registry for AppService.WebApi
    /// </summary>
    public class AppServiceWebApiRegistry : Registry
    {
        /// <summary>
        /// Initializes a new instance of the AppServiceWebApiRegistry
        /// </summary>
        public AppServiceWebApiRegistry()
        {
            Scan(scan =>
            {
                scan.AssemblyContainingType<AppServiceWebApiRegistry>();
                // Default conventions map an interface IName to a concrete Name in the scanned
                // assembly; the explicit For calls below set the mappings that do not follow it.
                scan.WithDefaultConventions();
                scan.AddAllTypesOf<IStartupTask>();
            });

            For<IChartAccessUtility>().Use<ServerChartAccessUtility>();
            For<IExceptionLogger>().Use<DralanoExceptionLogger>();

            // Forces the parameterless constructor so the container can build a request message
            // without resolving constructor arguments.
            ForConcreteType<HttpRequestMessage>()
                .Configure
                .SelectConstructor(() => new HttpRequestMessage());

            For<IValidatorFactory>().Use<StructureMapValidatorFactory>();
            For<ICurrentUserContext>().Use<WebApiCurrentUserContext>();
            // ILoggedInUserService resolves through the ICurrentUserContext registration, so it
            // yields WebApiCurrentUserContext.
            Forward<ICurrentUserContext, cyviRix.Framework.Interfaces.ILoggedInUserService>();
        }
    }
}
