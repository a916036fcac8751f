/*
 * Helpers to reach the request's StructureMap nested container and resolve services from it,
 * returning null or default instead of throwing when no scope exists.
 */
using System.Net.Http;
using AppService.WebApi.DependencyResolver;
using StructureMap;

namespace AppService.WebApi.Http
{
    public static class HttpRequestMessageExtensions
    {
        public static IContainer GetContainer(this HttpRequestMessage request)
        {
            var scope = request.GetDependencyScope();
            if (scope == null)
            {
                return null;
            }

            return scope.GetRequestContainer();
        }

        public static T GetInstance<T>(this HttpRequestMessage request)
        {
            var container = GetContainer(request);
            if (container != null)
            {
                return container.GetInstance<T>();
            }

            // Value types get their default, for example 0 for int, so a zero result may mean
            // there was no container.
            return default(T);
        }
    }
}
