/*
 * Picks a document converter from the injected set by source format, taking the first one in
 * enumeration order whose SupportedSourceTypes contains it. When several converters list the same
 * format, the order of the injected sequence decides. When none does, a NotSupportedException
 * names the format.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DomainLayer.Common.Documents
{
    /// <summary>
    /// Chooses, among the registered converters, the first one that lists the source format.
    /// </summary>
    public class DocumentConverterFactory : IDocumentConverterFactory
    {
        private readonly IEnumerable<IDocumentConverter> _converters;

        public DocumentConverterFactory(IEnumerable<IDocumentConverter> converters)
        {
            _converters = converters;
        }

        public IDocumentConverter GetConverter(DocumentConverterSourceTypes sourceFormat)
        {
            var converter = _converters.FirstOrDefault(c => c.SupportedSourceTypes.Contains(sourceFormat));
            if (converter == null)
            {
                throw new NotSupportedException("No document converter turns " + sourceFormat + " documents into page images.");
            }

            return converter;
        }
    }
}
