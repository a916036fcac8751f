/*
 * Extension methods that store help page settings on an HttpConfiguration. The documentation
 * provider replaces the service registered for IDocumentationProvider. Every sample setter goes
 * through GetHelpPageSampleGenerator, which creates one HelpPageSampleGenerator on first use and
 * keeps it in config.Properties under its type, so later calls on the same configuration share it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Documentation.HelpPage.SampleGeneration;

namespace AppService.Documentation.HelpPage
{
    /// <summary>
    /// Help page settings kept on the HttpConfiguration: the documentation provider in its services and the
    /// samples in the sample generator held in its properties.
    /// </summary>
    public static class HelpPageConfigurationExtensions
    {
        public static void SetDocumentationProvider(this HttpConfiguration config, IDocumentationProvider documentationProvider)
        {
            config.Services.Replace(typeof(IDocumentationProvider), documentationProvider);
        }

        public static void SetSampleObjects(this HttpConfiguration config, IDictionary<Type, object> sampleObjects)
        {
            // Replaces the whole dictionary, dropping any objects set earlier.
            config.GetHelpPageSampleGenerator().SampleObjects = sampleObjects;
        }

        public static void SetSampleForMediaType(this HttpConfiguration config, object sample, MediaTypeHeaderValue mediaType)
        {
            // A key with no CLR type applies to the media type in general; setting the same key
            // again overwrites the sample.
            config.GetHelpPageSampleGenerator().ActionSamples[new HelpPageSampleKey(mediaType, null)] = sample;
        }

        public static void SetSampleForType(this HttpConfiguration config, object sample, MediaTypeHeaderValue mediaType, Type type)
        {
            // Keyed on media type and CLR type together, following HelpPageSampleKey's equality.
            config.GetHelpPageSampleGenerator().ActionSamples[new HelpPageSampleKey(mediaType, type)] = sample;
        }

        public static HelpPageSampleGenerator GetHelpPageSampleGenerator(this HttpConfiguration config)
        {
            // GetOrAdd on the properties dictionary keeps a single generator per configuration.
            return (HelpPageSampleGenerator)config.Properties.GetOrAdd(typeof(HelpPageSampleGenerator), k => new HelpPageSampleGenerator());
        }
    }
}
