/*
 * A person extends entity with name parts, an optional birth date and nullable code-map gender,
 * prefix and suffix; its search request extends entity search with birth date and gender.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;

namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Person : Entity
    {
        public long ID { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string MaidenName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Null means not set, which a plain enum could not express.
        /// </summary>
        public Gender? Gender { get; set; }

        public Prefix? Prefix { get; set; }
        public Suffix? Suffix { get; set; }

        public DateTime? DateOfBirth { get; set; }
    }

    public class PersonSearchRequest : CloudCustomerAPI.Models.Demographics.EntitySearchRequest
    {
        public DateTime? DateOfBirth { get; set; }
        public Gender? Gender { get; set; }
    }
}
