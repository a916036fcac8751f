/*
 * Wraps a sequence of FHIR resources in a Bundle, with one entry per resource in source order. The
 * single-argument overload always builds a message bundle that starts with an empty MessageHeader
 * entry. The BundleTypeObject overload picks the bundle shape from the requested type: Message
 * adds the header, Searchset sets the total, and every other type leaves the bundle type unset.
 */
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class FhirMapper : AppService.Frameworks.Core.Mappers.ITypeMapper<IEnumerable<DomainResource>, Bundle>, AppService.Frameworks.Core.Mappers.ITypeMapper<FhirMapper.BundleTypeObject, Bundle>
    {
        /// <summary>
        /// Only Message and Searchset change the bundle built below; the other values give a bundle
        /// with entries but no type.
        /// </summary>
        public enum BundleType
        {
            Document,
            Message,
            Transaction,
            TransactionResponse,
            Batch,
            BatchResponse,
            History,
            Searchset,
            Collection
        }

        /// <summary>
        /// Entry order is header first, then the resources, e.g. three resources give four entries.
        /// </summary>
        public Bundle Map(IEnumerable<DomainResource> source)
        {
            var entry = new List<Entry<Resource>>();
            entry.Add(new Entry()
            {
                resource = new MessageHeader(),
            });
            entry.AddRange(source.Select(e => new Entry()
            {
                resource = e,
            }));
            return new Bundle()
            {
                type = "message",
                entry = entry,
            };
        }

        /// <summary>
        /// Pairs the resources with a bundle type so that both can be passed to a one-argument
        /// mapper.
        /// </summary>
        public class BundleTypeObject
        {
            public IEnumerable<DomainResource> resources { get; set; }
            public BundleType type { get; set; }

            public BundleTypeObject(IEnumerable<DomainResource> _resources, BundleType _type)
            {
                this.resources = _resources;
                this.type = _type;
            }
        }

        public Bundle Map(BundleTypeObject bundleTypeObject)
        {
            var entry = new List<Entry<Resource>>();

            var bundle = new Bundle();
            switch (bundleTypeObject.type)
            {
                case BundleType.Message:
                    entry.Add(new Entry()
                    {
                        resource = new MessageHeader(),
                    });
                    bundle.type = "message";
                    break;
                case BundleType.Searchset:
                    bundle.type = "searchset";
                    // total counts only the resources, e.g. three resources give total 3 and three
                    // entries, since a search set has no header entry.
                    bundle.total = bundleTypeObject.resources != null ? bundleTypeObject.resources.Count() : 0;
                    break;
                default:
                    break;
            }

            entry.AddRange(bundleTypeObject.resources.Select(e => new Entry()
            {
                resource = e,
            }));

            bundle.entry = entry;

            return bundle;
        }

    }
}
