/*
 * Mutable carrier that GetSiteInformation fills step by step. The PrmDatabase constructor copies
 * it field by field into its get-only properties, and any field that is never reached keeps its
 * default.
 */
using System;
using ZalmeVan.Dtos;

namespace ZalmeVan.Database
{
    public class SiteInformationDto
    {
        public Guid CustomerUid { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string VersionString { get; set; }
        public int MajorVersion { get; set; }
        public int DatabaseSequence { get; set; }
        public double Version { get; set; }
        public string Status { get; set; }
        public bool IsTestDatabase { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        public DatabaseCountsDto DatabaseCountsDto { get; set; }
    }
}
