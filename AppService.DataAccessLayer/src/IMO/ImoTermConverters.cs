/*
 * Turns IMO problem responses into term DTOs, using Json.NET converters that share one base class.
 * Each ReadJson loads the whole value as a JToken and reads it with the base helpers. Items finds
 * the term list, Single finds one term, Field reads a field by name in any case, and ReadTerm or
 * ReadDetail builds the DTO. Writing is not supported, and the serializer must have the converter
 * registered for the DTO type it reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.IMO.Common.Commands;
using AppService.Core.Models.IMO.ImoProblem.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppService.DataAccessLayer.IMO
{
    /// <summary>
    /// Reads the terms of an IMO problem response. A term is an object of IMO fields: "code" (the lexical code),
    /// "title", and the mapped code fields that search filters name (ICD10CM_CODE, KNDG_CODE for ICD-9, ...).
    /// A list response holds its terms under "items". Field names are matched without regard to case.
    /// </summary>
    public abstract class ImoTermBase : JsonConverter
    {
        public const string CodeField = "code";
        public const string TitleField = "title";
        public const string ItemsField = "items";
        public const string Icd10CodeField = "ICD10CM_CODE";
        public const string Icd10TitleField = "ICD10CM_TITLE";
        public const string Icd9CodeField = "KNDG_CODE";
        public const string SnomedField = "SNOMED_CONCEPT_ID";
        public const string HccModelCategoryField = "HCC_MODEL_CATEGORY";
        public const string HccRafField = "HCC_RAF";
        public const string ParentCodeField = "PARENT_CODE";
        /// <summary>
        /// The code system set on every diagnosis that ReadTerm builds.
        /// </summary>
        private const string CodeSystem = "IMO";

        /// <summary>The term fields these converters read; a search that names no fields asks for these.</summary>
        public static readonly IEnumerable<string> MappedFields = new[]
        {
            Icd10CodeField, Icd10TitleField, Icd9CodeField, SnomedField, HccModelCategoryField, HccRafField, ParentCodeField
        };

        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        protected static string Field(JObject o, string name)
        {
            // A field that is absent or JSON null gives null; any other value, string or number,
            // is returned as its text, so a numeric HCC_RAF comes back as a string without quotes.
            var token = o?.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return token == null || token.Type == JTokenType.Null ? null : token.ToString();
        }

        /// <summary>The terms of a response: its "items", or the response itself when it is a list.</summary>
        protected static IEnumerable<JObject> Items(JToken token)
        {
            // An object is replaced by its items value, and only an array yields terms, its
            // non-object entries skipped; a response without items, or whose items are not a list,
            // gives an empty sequence rather than null.
            if (token is JObject o)
            {
                token = o.GetValue(ItemsField, StringComparison.OrdinalIgnoreCase);
            }
            return token is JArray a ? a.OfType<JObject>() : Enumerable.Empty<JObject>();
        }

        /// <summary>A single term: the object itself, or the first of a list response.</summary>
        protected static JObject Single(JToken token)
        {
            // An object counts as the term itself only when it has a non-null code; otherwise it
            // is read as a list response, and an empty list gives null.
            if (token is JObject o && Field(o, CodeField) != null)
            {
                return o;
            }
            return Items(token).FirstOrDefault();
        }

        protected static ImoTermDto ReadTerm(JObject o)
        {
            if (o == null) { return null; }
            var code = Field(o, CodeField);
            var title = Field(o, TitleField);
            var snomed = Field(o, SnomedField);
            // The lexical code and the title are each passed twice, and the code also serves as
            // both ids of the term; any field absent from the response stays null.
            var diagnosis = new ImoTermDto.ImoDiagnosisDto(Field(o, Icd10CodeField), Field(o, Icd10TitleField), Field(o, Icd9CodeField),
                Field(o, HccModelCategoryField), Field(o, HccRafField), Field(o, ParentCodeField), title, code, CodeSystem, snomed, code, title);
            return new ImoTermDto(code, code, diagnosis, snomed);
        }

        protected static ImoTermDetailDto ReadDetail(JObject o)
        {
            return o == null ? null : new ImoTermDetailDto { LexicalCode = Field(o, CodeField) };
        }
    }

    public class ImoTermConverter : ImoTermBase
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(ImoTermDto);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reads a lone term or the first term of a list; an empty response yields a null term
            // rather than an error.
            return ReadTerm(Single(JToken.ReadFrom(reader)));
        }
    }

    public class ImoTermResultConverter : ImoTermBase
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(ImoTermResultDto);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return new ImoTermResultDto(Items(JToken.ReadFrom(reader)).Select(ReadTerm), null);
        }
    }

    public class ImoTermDetailConverter : ImoTermBase
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(ImoTermDetailDto);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return ReadDetail(Single(JToken.ReadFrom(reader)));
        }
    }

    public class ImoTermDetailResultConverter : ImoTermBase
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(ImoTermDetailResultDto);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return new ImoTermDetailResultDto(Items(JToken.ReadFrom(reader)).Select(ReadDetail), null);
        }
    }

    /// <summary>A search response: the terms under "items" and the "did you mean" suggestions under "dym".</summary>
    public class ImoSearchResultConverter : ImoTermBase
    {
        public const string DidYouMeanField = "dym";

        public override bool CanConvert(Type objectType) => objectType == typeof(ImoSearchResultDto);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.ReadFrom(reader);
            // Suggestions come only from the dym array of an object response; a bare list response
            // or a missing dym leaves them null, while the terms are always a list, possibly an
            // empty one.
            var didYouMean = (token as JObject)?.GetValue(DidYouMeanField, StringComparison.OrdinalIgnoreCase) as JArray;
            return new ImoSearchResultDto(Items(token).Select(ReadTerm).ToList(), didYouMean?.Select(x => x.ToString()).ToList());
        }
    }

    /// <summary>A count response: {"count": n}, or the bare number.</summary>
    public class ImoCountResultConverter : ImoTermBase
    {
        public const string CountField = "count";

        public override bool CanConvert(Type objectType) => objectType == typeof(ImoCountResultDto);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.ReadFrom(reader);
            var count = token is JObject o ? o.GetValue(CountField, StringComparison.OrdinalIgnoreCase) : token;
            // Only an integer token counts: a missing count, a string such as "5" or a float all
            // give 0. Example: {"Count": 12} is matched without regard to case and gives 12, and a
            // bare 12 gives 12 as well.
            return new ImoCountResultDto(count != null && count.Type == JTokenType.Integer ? count.Value<int>() : 0);
        }
    }
}
