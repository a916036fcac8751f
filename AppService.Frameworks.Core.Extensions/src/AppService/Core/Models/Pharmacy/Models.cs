/*
 * Pharmacy import filters: lists of area codes, Ncpdpids and zips, each null until set.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.Pharmacy
{
    public partial class PharmacyImportDto
    {
        public List<string> AreaCodes { get; set; }
        public List<string> Ncpdpids { get; set; }
        public List<string> Zip { get; set; }
    }
}
