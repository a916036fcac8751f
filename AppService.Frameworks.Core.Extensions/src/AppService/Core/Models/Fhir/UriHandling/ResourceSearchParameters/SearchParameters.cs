/*
 * Turns a request URI's query string into an ordered list of name/value search parameters and
 * gives each searchable resource type its own parameter class. The base constructor splits the
 * query at '&', splits each pair at its first '=', and unescapes both halves, keeping repeats. The
 * derived constructors only pass the URI down, and DocumentSearchParameter adds a view by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace AppService.Core.Models.Fhir.UriHandling.ResourceSearchParameters
{
    /// <summary>
    /// The parameters of a FHIR search, read as name/value pairs from the query string of the request URI.
    /// </summary>
    public abstract class ResourceSearchParameter
    {
        /// <summary>
        /// Every constructor runs this one first, so Parameters is an empty list rather than null
        /// even when no query is given.
        /// </summary>
        protected ResourceSearchParameter()
        {
            Parameters = new List<SearchParameterDefinition>();
        }

        /// <summary>
        /// requestUri may be null; a non-null one must be absolute, since Uri.Query throws
        /// InvalidOperationException for a relative Uri.
        /// </summary>
        protected ResourceSearchParameter(Uri requestUri)
            : this()
        {
            var query = requestUri?.Query;
            if (string.IsNullOrEmpty(query))
            {
                return;
            }

            // Query keeps its leading '?', which TrimStart drops before splitting; e.g.
            // "?code=a%2Bb+c&flag&" splits into "code=a%2Bb+c", "flag" and an empty string.
            foreach (var pair in query.TrimStart('?').Split('&'))
            {
                // Empty pieces, from a trailing '&' or from "&&", are skipped instead of becoming
                // a nameless parameter.
                if (pair.Length == 0)
                {
                    continue;
                }

                // Only the first '=' divides: "a=b=c" gives name "a" and value "b=c", and a pair
                // with no '=', such as "flag", gets an empty value.
                var separator = pair.IndexOf('=');
                var name = separator < 0 ? pair : pair.Substring(0, separator);
                var value = separator < 0 ? string.Empty : pair.Substring(separator + 1);
                // Repeated names are each added in query order, so "type=x&type=y" yields two
                // entries.
                Parameters.Add(new SearchParameterDefinition { name = Unescape(name), value = Unescape(value) });
            }
        }

        public List<SearchParameterDefinition> Parameters { get; set; }

        private static string Unescape(string text)
        {
            // Plus turns into a space before percent-decoding, so an encoded plus survives:
            // "a%2Bb+c" becomes "a%2Bb c" and then "a+b c". In the reverse order the decoded plus
            // would also become a space.
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }
    }

    public partial class AllergyIntoleranceSearchParameter : ResourceSearchParameter
    {
        public AllergyIntoleranceSearchParameter()
        {
        }

        public AllergyIntoleranceSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class AppointmentResponseSearchParameter : ResourceSearchParameter
    {
    }

    public partial class AppointmentSearchParameter : ResourceSearchParameter
    {
        public AppointmentSearchParameter()
        {
        }

        public AppointmentSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class ConditionSearchParameter : ResourceSearchParameter
    {
        public ConditionSearchParameter()
        {
        }

        public ConditionSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class DocumentReferenceSearchParameter : ResourceSearchParameter
    {
        public DocumentReferenceSearchParameter()
        {
        }

        public DocumentReferenceSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class DocumentSearchParameter : ResourceSearchParameter
    {
        public DocumentSearchParameter()
        {
        }

        public DocumentSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }

        /// <summary>
        /// The parameters by name; a name not given reads as null.
        /// </summary>
        public NameValueCollection Params
        {
            // Rebuilt from Parameters on every read, so edits to the returned collection are lost.
            // NameValueCollection's default comparer ignores case, and repeated names read back
            // joined by commas: "type=x&type=y" gives "x,y".
            get
            {
                var values = new NameValueCollection();
                foreach (var parameter in Parameters)
                {
                    values.Add(parameter.name, parameter.value);
                }
                return values;
            }
        }
    }

    public partial class MedicationSearchParameter : ResourceSearchParameter
    {
        public MedicationSearchParameter()
        {
        }

        public MedicationSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class MedicationStatementSearchParameter : ResourceSearchParameter
    {
        public MedicationStatementSearchParameter()
        {
        }

        public MedicationStatementSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class ObservationSearchParameter : ResourceSearchParameter
    {
        public ObservationSearchParameter()
        {
        }

        public ObservationSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class PatientSearchParameter : ResourceSearchParameter
    {
        public PatientSearchParameter()
        {
        }

        public PatientSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class PersonSearchParameter : ResourceSearchParameter
    {
        public PersonSearchParameter()
        {
        }

        public PersonSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class PractitionerSearchParameter : ResourceSearchParameter
    {
        public PractitionerSearchParameter()
        {
        }

        public PractitionerSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }

    public partial class ProcedureSearchParameter : ResourceSearchParameter
    {
        public ProcedureSearchParameter()
        {
        }

        public ProcedureSearchParameter(Uri requestUri)
            : base(requestUri)
        {
        }
    }
}
