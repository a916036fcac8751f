/*
 * Plain property bags filled from the NPI registry's JSON answer. Property names keep the JSON
 * keys' spelling, which a deserializer that matches by name relies on.
 */
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.WebServices.RestClients.NPPES.JsonResponseObjects
{
    /// <summary>The answer of the NPPES NPI registry API (v2.1 JSON, names as the API writes them).</summary>
    public class Response
    {
        /// <summary>
        /// The number of entries the registry returned in results.
        /// </summary>
        public int result_count { get; set; }
        public List<Result> results { get; set; }
        public List<Error> Errors { get; set; }
    }

    public class Error
    {
        public string description { get; set; }
        public string field { get; set; }
        public string number { get; set; }
    }

    /// <summary>One registered provider or organization.</summary>
    public class Result
    {
        /// <summary>
        /// The provider's ten-digit NPI, held as a long.
        /// </summary>
        public long number { get; set; }
        /// <summary>
        /// Tells an individual (NPI-1) from an organization (NPI-2), which decides whether basic
        /// carries the personal name fields or organization_name.
        /// </summary>
        public string enumeration_type { get; set; }
        public Basic basic { get; set; }
        public List<Address> addresses { get; set; }
        public List<Taxonomy> taxonomies { get; set; }
    }

    public class Basic
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string middle_name { get; set; }
        public string name_suffix { get; set; }
        public string credential { get; set; }
        public string organization_name { get; set; }
        public string status { get; set; }
    }

    public class Address
    {
        public string address_purpose { get; set; }
        public string address_1 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string telephone_number { get; set; }
    }

    public class Taxonomy
    {
        public string desc { get; set; }
        /// <summary>
        /// True for the taxonomy the registry marks as the provider's main one.
        /// </summary>
        public bool primary { get; set; }
    }
}
