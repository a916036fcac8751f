/*
 * Unit tests of the domain model pieces: an entity's own rule violations reported through its
 * validator, a collection that loads lazily, and prefix clearing of the in-memory cache.
 */
using System;
using System.Linq;
using System.Runtime.Caching;
using AppService.Caching.InMemory;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using Xunit;

namespace AppServiceCore.Tests
{
    public class DomainModelTests
    {
        private class Order : DomainEntity
        {
            public bool IsApproved { get; set; }
            public string Approver { get; set; }

            /// <summary>
            /// The rule holds unless the order is approved without an approver; calling Check again
            /// after setting Approver removes the violation it added before.
            /// </summary>
            public void Check() => AddOrRemoveRuleViolation(!IsApproved || Approver != null, "Cannot approve without an approver");
        }

        /// <summary>
        /// Returns no metadata for any type, so these tests use no model metadata.
        /// </summary>
        private class NoMetadata : IModelMetadataRepository
        {
            public IModelMetadata<T> GetModelMetadata<T>() => null;
        }

        private class OrderValidator : DomainEntityValidator<Order>
        {
            public OrderValidator() : base(new NoMetadata(), null) { }
        }

        [Fact]
        public void TheValidatorReportsTheRuleViolationsTheEntityCarries()
        {
            var order = new Order { IsApproved = true };
            order.Check();
            Assert.Equal("Cannot approve without an approver", new OrderValidator().Validate(order).Errors.Single().ErrorMessage);

            order.Approver = "Dr. A";
            order.Check();
            Assert.True(new OrderValidator().Validate(order).IsValid);
        }

        [Fact]
        public void AnEntityCollectionLoadsOnFirstUseOnly()
        {
            var loads = 0;
            // The loader counts its calls, and the first assertion shows it does not run at
            // construction.
            var collection = new DomainEntityCollection<int>(() => { loads++; return new[] { 1, 2 }; });
            Assert.Equal(0, loads);
            collection.Add(3);
            // Adding triggers the load first, so the added 3 follows the loaded 1 and 2, and
            // enumerating afterwards does not load again.
            Assert.Equal(new[] { 1, 2, 3 }, collection.ToArray());
            Assert.Equal(1, loads);
        }

        [Fact]
        public void ClearWithAPrefixRemovesOnlyThoseEntries()
        {
            var cache = new DralanoCache(new MemoryCache("test"));
            cache.Add("partition#a:x", "1");
            cache.Add("partition#a:y", "2");
            cache.Add("partition#b:x", "3");
            // Clearing partition#a: removes both a entries but keeps partition#b:x, which ends in
            // the same x.
            cache.Clear("partition#a:");
            Assert.Null(cache.Get<string>("partition#a:x"));
            Assert.Equal("3", cache.Get<string>("partition#b:x"));
        }
    }
}
