// Stands in for Owin.IAppBuilder (package Owin) and the Use/Run extensions of Microsoft.Owin, which no registry
// serves here: the builder collects middleware types and builds them into one chain, ending in a 404.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Owin;

namespace Owin
{
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }

        IAppBuilder Use(object middleware, params object[] args);
    }

    internal class AppBuilder : IAppBuilder
    {
        private readonly List<Tuple<Type, object[]>> _middleware = new List<Tuple<Type, object[]>>();

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public IAppBuilder Use(object middleware, params object[] args)
        {
            var type = middleware as Type;
            // Only OwinMiddleware subclasses are accepted here. The Katana AppBuilder also takes
            // delegates, middleware instances and other types with an Invoke method, and this stub
            // rejects those with NotSupportedException.
            if (type == null || !typeof(OwinMiddleware).IsAssignableFrom(type))
                throw new NotSupportedException("Only OwinMiddleware types can be used here: " + middleware);
            _middleware.Add(Tuple.Create(type, args ?? new object[0]));
            return this;
        }

        public OwinMiddleware Build()
        {
            OwinMiddleware next = new NotFoundMiddleware();
            for (int i = _middleware.Count - 1; i >= 0; i--)
            {
                var args = new object[] { next }.Concat(_middleware[i].Item2).ToArray();
                next = (OwinMiddleware)Activator.CreateInstance(_middleware[i].Item1, args);
            }
            return next;
        }

        private class NotFoundMiddleware : OwinMiddleware
        {
            public NotFoundMiddleware() : base(null) { }

            public override Task Invoke(IOwinContext context)
            {
                context.Response.StatusCode = 404;
                return Task.FromResult(0);
            }
        }
    }

    public static class AppBuilderUseExtensions
    {
        public static IAppBuilder Use<T>(this IAppBuilder app, params object[] args) => app.Use(typeof(T), args);

        public static void Run(this IAppBuilder app, Func<IOwinContext, Task> handler) => app.Use(typeof(RunMiddleware), handler);

        private class RunMiddleware : OwinMiddleware
        {
            private readonly Func<IOwinContext, Task> _handler;

            public RunMiddleware(OwinMiddleware next, Func<IOwinContext, Task> handler) : base(next)
            {
                _handler = handler;
            }

            public override Task Invoke(IOwinContext context) => _handler(context);
        }
    }
}
