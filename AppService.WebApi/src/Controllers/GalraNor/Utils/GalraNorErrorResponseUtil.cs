/*
 * Builds error bodies that share one shape: a dictionary with a fixed "Message" text and an
 * "Errors" dictionary mapping keys to string arrays. The sources are model state (one key per
 * field), a flat message list (key "Errors"), reflection over unset required properties (key
 * "Required"), and DataAnnotations validation (one key per member). When no errors are found,
 * "Errors" is present but empty, so clients can always read both keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace AppService.WebApi.Controllers.GalraNor.Utils
{
    public static class GalraNorErrorResponseUtil
    {
        /// <summary>
        /// Keeps only entries that have errors. For example, field A with none and field B with two
        /// messages yield {"B": [m1, m2]}.
        /// </summary>
        public static Dictionary<string, object> CreateFromModelState(ModelStateDictionary modelState)
        {
            var errorDictionary = modelState
                .Where(kvp => kvp.Value.Errors.Count > 0)
                .ToDictionary(
                    kvp => kvp.Key,
                    kvp => kvp.Value.Errors.Select(e => e.ErrorMessage).ToArray()
                );

            return new Dictionary<string, object>
            {
                { "Message", "The request is invalid." },
                { "Errors", errorDictionary }
            };
        }

        public static Dictionary<string, object> CreateFromList(IEnumerable<string> validationErrors)
        {
            // Materializes the sequence once, so the Any check and the stored array come from a
            // single enumeration.
            var errors = validationErrors.ToArray();
            var errorDictionary = new Dictionary<string, string[]>();

            // An empty list leaves the inner dictionary empty instead of storing an empty array.
            if (errors.Any())
            {
                errorDictionary["Errors"] = errors;
            }

            return new Dictionary<string, object>
            {
                { "Message", "The request is invalid." },
                { "Errors", errorDictionary }
            };
        }

        public static Dictionary<string, object> CreateFromNullParameters(object model)
        {
            // A property counts if it is marked [Required] and is null, or is a Guid equal to
            // Guid.Empty. A [Required] Guid left at default is listed, but a [Required] int is
            // never listed, because its boxed zero is not null. The value check runs before the
            // attribute check, so GetValue runs for every public property.
            var nullRequiredProperties = model.GetType().GetProperties()
                .Where(prop => (prop.GetValue(model) == null ||
                              (prop.PropertyType == typeof(Guid) && (Guid)prop.GetValue(model) == Guid.Empty)) &&
                                      Attribute.IsDefined(prop, typeof(System.ComponentModel.DataAnnotations.RequiredAttribute)))
                .Select(prop => prop.Name)
                .ToArray();

            var errorDictionary = new Dictionary<string, string[]>();

            if (nullRequiredProperties.Any())
            {
                errorDictionary["Required"] = nullRequiredProperties;
            }

            return new Dictionary<string, object>
            {
                { "Message", "The request is invalid." },
                { "Errors", errorDictionary }
            };
        }

        /// <summary>
        /// Runs full DataAnnotations validation, since validateAllProperties is true, so every
        /// attribute is checked and not just [Required]. The boolean result of TryValidateObject is
        /// ignored; only the collected results matter.
        /// </summary>
        public static Dictionary<string, object> ValidateModel<T>(T model)
        {
            var validationResults = new List<System.ComponentModel.DataAnnotations.ValidationResult>();
            var validationContext = new System.ComponentModel.DataAnnotations.ValidationContext(model);

            System.ComponentModel.DataAnnotations.Validator.TryValidateObject(model, validationContext, validationResults, true);

            var errorDictionary = new Dictionary<string, string[]>();

            foreach (var validationResult in validationResults)
            {
                // Results with no member name are grouped under "General".
                var memberName = validationResult.MemberNames.FirstOrDefault() ?? "General";

                if (errorDictionary.ContainsKey(memberName))
                {
                    // Append builds a new array each time, so messages for a member keep their
                    // order.
                    errorDictionary[memberName] = errorDictionary[memberName].Append(validationResult.ErrorMessage).ToArray();
                }
                else
                {
                    errorDictionary[memberName] = new[] { validationResult.ErrorMessage };
                }
            }

            return new Dictionary<string, object>
            {
                { "Message", "The request is invalid." },
                { "Errors", errorDictionary }
            };
        }
    }
}
