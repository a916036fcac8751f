/*
 * Defines mapper contracts for one to four sources, an AutoMapper-backed mapper, a two-way enum
 * mapper and a StructureMap scanning convention. AutoTypeMapper hands each call to the injected
 * IMapper. EnumMapper looks values up in a fixed list of pairs in either direction and throws when
 * a value has no pair. The scanner extension adds a convention that, for each type the scan finds,
 * registers that type under every closed form of a given open generic interface it implements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using StructureMap.Graph;
using StructureMap.Graph.Scanning;
using StructureMap.TypeRules;

namespace AppService.Frameworks.Core.Mappers
{
    public interface ITypeMapper<TSource, TDestination>
    {
        TDestination Map(TSource source);
    }

    public interface ITypeMapper<TSource1, TSource2, TDestination>
    {
        TDestination Map(TSource1 source1, TSource2 source2);
    }

    public interface ITypeMapper<TSource1, TSource2, TSource3, TDestination>
    {
        TDestination Map(TSource1 source1, TSource2 source2, TSource3 source3);
    }

    public interface ITypeMapper<TSource1, TSource2, TSource3, TSource4, TDestination>
    {
        TDestination Map(TSource1 source1, TSource2 source2, TSource3 source3, TSource4 source4);
    }

    /// <summary>
    /// Maps with the AutoMapper configuration of the application.
    /// </summary>
    public interface IAutoTypeMapper<TSource, TDestination>
    {
        TDestination Map(TSource source);
        TDestination Map(TSource source, TDestination destination);
    }

    public class AutoTypeMapper<TSource, TDestination> : IAutoTypeMapper<TSource, TDestination>
    {
        private readonly IMapper _mapper;

        public AutoTypeMapper(IMapper mapper)
        {
            _mapper = mapper;
        }

        public TDestination Map(TSource source)
        {
            return _mapper.Map<TSource, TDestination>(source);
        }

        /// <summary>
        /// Maps onto the given destination object and returns whatever AutoMapper returns for that
        /// call.
        /// </summary>
        public TDestination Map(TSource source, TDestination destination)
        {
            return _mapper.Map(source, destination);
        }
    }

    /// <summary>
    /// Maps the values of two enums both ways, by the pairs given or, for GetEnumMapper, by name.
    /// </summary>
    public class EnumMapper<T1, T2>
    {
        private readonly List<Tuple<T1, T2>> _pairs;

        public EnumMapper(params Tuple<T1, T2>[] pairs)
            : this((IEnumerable<Tuple<T1, T2>>)pairs)
        {
        }

        public EnumMapper(IEnumerable<Tuple<T1, T2>> pairs)
        {
            _pairs = pairs.ToList();
        }

        /// <summary>
        /// Built once per pair of type arguments: each T1 value whose name is also defined in T2 is
        /// paired with the T2 value of that name, and T1 values without a namesake are left out, so
        /// mapping them throws. Example: T1 {Red, Green} and T2 {Green, Blue} give the one pair
        /// Green to Green, and mapping Blue back also throws.
        /// </summary>
        public static EnumMapper<T1, T2> GetEnumMapper { get; } = new EnumMapper<T1, T2>(
            Enum.GetValues(typeof(T1)).Cast<T1>()
                .Where(v => Enum.IsDefined(typeof(T2), v.ToString()))
                .Select(v => Tuple.Create(v, (T2)Enum.Parse(typeof(T2), v.ToString()))));

        public T2 Map(T1 value)
        {
            // A linear search; if several pairs share a value, the first one listed wins.
            var pair = _pairs.FirstOrDefault(p => EqualityComparer<T1>.Default.Equals(p.Item1, value));
            if (pair == null)
            {
                throw new ArgumentOutOfRangeException(nameof(value), value, "No mapping to " + typeof(T2).Name);
            }

            return pair.Item2;
        }

        public T1 Map(T2 value)
        {
            var pair = _pairs.FirstOrDefault(p => EqualityComparer<T2>.Default.Equals(p.Item2, value));
            if (pair == null)
            {
                throw new ArgumentOutOfRangeException(nameof(value), value, "No mapping to " + typeof(T1).Name);
            }

            return pair.Item1;
        }
    }

    public static class AssemblyScannerExtensions
    {
        /// <summary>
        /// Registers every concrete type closing the open generic interface, as one more instance of
        /// each closed interface it implements, so several mappers of one pair can be registered.
        /// </summary>
        public static void AddMutlipleInstancesOf(this IAssemblyScanner scanner, Type openGenericType)
        {
            scanner.With(new MultipleInstancesConvention(openGenericType));
        }

        private class MultipleInstancesConvention : IRegistrationConvention
        {
            private readonly Type _openType;

            public MultipleInstancesConvention(Type openType)
            {
                _openType = openType;
            }

            public void ScanTypes(TypeSet types, StructureMap.Registry registry)
            {
                // Takes the concrete, closed types of the scan; for each, every implemented
                // interface whose generic definition is the given open type gets one registration.
                foreach (var type in types.FindTypes(TypeClassification.Concretes | TypeClassification.Closed))
                {
                    foreach (var closed in type.GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == _openType))
                    {
                        // Add keeps earlier registrations rather than replacing them: a type
                        // implementing the interface for two pairs is registered under both, and
                        // two types of one pair both stay as instances of that interface.
                        registry.For(closed).Add(type);
                    }
                }
            }
        }
    }
}
