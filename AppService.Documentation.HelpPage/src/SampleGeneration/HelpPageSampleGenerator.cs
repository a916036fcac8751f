using System;
using System.Collections.Generic;
using System.Net.Http.Headers;

namespace AppService.Documentation.HelpPage.SampleGeneration
{
    /// <summary>
    /// The samples the help pages show: objects by CLR type, and fixed samples by media type (and type).
    /// </summary>
    public class HelpPageSampleGenerator
    {
        public IDictionary<Type, object> SampleObjects { get; set; } = new Dictionary<Type, object>();

        public IDictionary<HelpPageSampleKey, object> ActionSamples { get; } = new Dictionary<HelpPageSampleKey, object>();
    }

    /// <summary>
    /// A media type, optionally with the CLR type a sample is for.
    /// </summary>
    public class HelpPageSampleKey
    {
        public HelpPageSampleKey(MediaTypeHeaderValue mediaType, Type parameterType)
        {
            MediaType = mediaType ?? throw new ArgumentNullException(nameof(mediaType));
            ParameterType = parameterType;
        }

        public MediaTypeHeaderValue MediaType { get; }

        public Type ParameterType { get; }

        public override bool Equals(object obj)
        {
            var other = obj as HelpPageSampleKey;
            return other != null && MediaType.Equals(other.MediaType) && ParameterType == other.ParameterType;
        }

        public override int GetHashCode()
        {
            return MediaType.GetHashCode() ^ (ParameterType?.GetHashCode() ?? 0);
        }
    }
}
