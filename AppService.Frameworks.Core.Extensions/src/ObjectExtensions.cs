using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Core.Dependencies;
using AppService.Frameworks.Core.Mappers;

namespace AppService.Frameworks.Core.Extensions
{
    /// <summary>
    /// An extra value handed to a type mapper, with the type the mapper takes it as.
    /// </summary>
    public sealed class MapParameter
    {
        public MapParameter(Type type, object value)
        {
            Type = type;
            Value = value;
        }

        public Type Type { get; }

        public object Value { get; }
    }

    /// <summary>
    /// Maps objects with the ITypeMapper registered in the application's container for the
    /// source's type (or a base type of it), the parameter types and the destination type.
    /// </summary>
    public static class ObjectExtensions
    {
        private static readonly Type[] OpenMappers =
        {
            typeof(ITypeMapper<,>), typeof(ITypeMapper<,,>), typeof(ITypeMapper<,,,>), typeof(ITypeMapper<,,,,>)
        };

        public static MapParameter Param<T>(this T value)
        {
            return new MapParameter(typeof(T), value);
        }

        public static TDestination Map<TDestination>(this object source, params MapParameter[] parameters)
        {
            if (source == null)
            {
                return default(TDestination);
            }

            parameters = parameters ?? new MapParameter[0];
            var container = DependencyService.IoCContainer;
            var open = OpenMappers[parameters.Length];
            var types = new[] { source.GetType() }.Concat(parameters.Select(p => p.Type)).ToArray();
            var args = new[] { source }.Concat(parameters.Select(p => p.Value)).ToArray();

            // The mapper of the exact types first, then one for the source's base types and
            // interfaces, then any registered mapper whose types the values fit (its destination the
            // one asked for, else one that is of the type asked for, as a list is an IEnumerable).
            foreach (var sourceType in SourceTypes(types[0]))
            {
                var closed = open.MakeGenericType(new[] { sourceType }.Concat(types.Skip(1)).Concat(new[] { typeof(TDestination) }).ToArray());
                var mapper = container?.GetAllInstances(closed).Cast<object>().FirstOrDefault();
                if (mapper != null)
                {
                    return (TDestination)closed.GetMethod("Map").Invoke(mapper, args);
                }
            }

            var fitting = container?.Model.AllInstances.FirstOrDefault(i => Fits(i.PluginType, open, types, typeof(TDestination), true))
                          ?? container?.Model.AllInstances.FirstOrDefault(i => Fits(i.PluginType, open, types, typeof(TDestination), false));
            if (fitting != null)
            {
                var mapper = container.GetInstance(fitting.PluginType, fitting.Name);
                return (TDestination)fitting.PluginType.GetMethod("Map").Invoke(mapper, args);
            }

            throw new InvalidOperationException(string.Format("No type mapper from {0} to {1} is registered.", source.GetType().FullName, typeof(TDestination).FullName));
        }

        private static bool Fits(Type pluginType, Type open, Type[] types, Type destination, bool exactDestination)
        {
            if (!pluginType.IsGenericType || pluginType.GetGenericTypeDefinition() != open)
            {
                return false;
            }

            var arguments = pluginType.GetGenericArguments();
            return (exactDestination ? arguments[arguments.Length - 1] == destination : destination.IsAssignableFrom(arguments[arguments.Length - 1]))
                   && types.Select((t, i) => arguments[i].IsAssignableFrom(t)).All(x => x);
        }

        public static IEnumerable<TDestination> MapType<TDestination>(this IEnumerable source, params MapParameter[] parameters)
        {
            return source == null ? Enumerable.Empty<TDestination>() : source.Cast<object>().Select(x => x.Map<TDestination>(parameters));
        }

        private static IEnumerable<Type> SourceTypes(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                yield return t;
            }

            foreach (var i in type.GetInterfaces())
            {
                yield return i;
            }
        }
    }
}
