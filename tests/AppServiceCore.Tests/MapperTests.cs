/*
 * Checks the mapping extensions, which pick an ITypeMapper implementation by source, result and
 * argument types from the StructureMap container set on DependencyService.IoCContainer, and the
 * EnumMapper that converts between two enums. The scan registers the mapper classes of the test
 * assembly under the two-, three- and four-type mapper interfaces, so both SourceMapper and
 * ListMapper can be found. Extra arguments are wrapped with Param() before they are passed to Map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Core.Dependencies;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using StructureMap;
using Xunit;

namespace AppServiceCore.Tests
{
    public class MapperTests
    {
        public class Source { public string Name { get; set; } }
        public class DerivedSource : Source { }
        public class Target { public string Text { get; set; } }
        public enum Color { Red, Green }
        /// <summary>
        /// Colour lists the same names as Color in reverse order, so mapping by name and mapping by
        /// value differ: Red is 0 in Color but 1 in Colour.
        /// </summary>
        public enum Colour { Green, Red }

        public class SourceMapper : ITypeMapper<Source, Target>, ITypeMapper<Source, string, Target>
        {
            public Target Map(Source source) => new Target { Text = source.Name };
            public Target Map(Source source, string suffix) => new Target { Text = source.Name + suffix };
        }

        public class ListMapper : ITypeMapper<Source, IEnumerable<string>, int, Target>
        {
            public Target Map(Source source, IEnumerable<string> items, int skip) => new Target { Text = source.Name + string.Concat(items.Skip(skip)) };
        }

        [Fact]
        public void MapFindsTheRegisteredMapperForTheSourceOrItsBaseType()
        {
            DependencyService.IoCContainer = new Container(c => c.Scan(x =>
            {
                x.AssemblyContainingType<MapperTests>();
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,>));
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,>));
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,,>));
            }));

            Assert.Equal("a", new Source { Name = "a" }.Map<Target>().Text);
            // DerivedSource has no mapper of its own, so the expected "b!" shows the lookup
            // falling back to SourceMapper's two-argument Map with the suffix "!".
            Assert.Equal("b!", new DerivedSource { Name = "b" }.Map<Target>("!".Param()).Text);
            // ListMapper is chosen by its argument types; with skip 0 both items are kept, so "d"
            // + "x" + "y" gives "dxy".
            Assert.Equal("dxy", new Source { Name = "d" }.Map<Target>(new List<string> { "x", "y" }.Param(), 0.Param()).Text);
            Assert.Equal(new[] { "c", "d" }, new[] { new Source { Name = "c" }, new Source { Name = "d" } }.MapType<Target>().Select(t => t.Text));
            // A null source maps to null without any lookup failing, while a string, for which no
            // mapper is registered, throws InvalidOperationException.
            Assert.Null(((Source)null).Map<Target>());
            Assert.Throws<InvalidOperationException>(() => "text".Map<Target>());
        }

        [Fact]
        public void EnumMapperMapsBothWaysByPairsOrByName()
        {
            var byPairs = new EnumMapper<Color, Colour>(Tuple.Create(Color.Red, Colour.Green));
            Assert.Equal(Colour.Green, byPairs.Map(Color.Red));
            Assert.Equal(Color.Red, byPairs.Map(Colour.Green));
            // Color.Green is in no pair, so mapping it throws instead of falling back to names.
            Assert.Throws<ArgumentOutOfRangeException>(() => byPairs.Map(Color.Green));

            // The mapper from GetEnumMapper pairs values by name: Color.Red (0) gives Colour.Red
            // (1).
            Assert.Equal(Colour.Red, EnumMapper<Color, Colour>.GetEnumMapper.Map(Color.Red));
        }
    }
}
