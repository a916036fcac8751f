/*
 * Declare the program and site types nested in FpUserPropertiesDto that its lists bind to; they
 * match the namespace-level types field for field but don't convert to them.
 */
using AppService.Core.Models.Patients;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.FacilityPortal
{
    public partial class FpUserPropertiesDto
    {
        public partial class FpPatientProgramDto
        {
            public string Name { get; set; }
            public Guid Uid { get; set; }
        }

        public partial class FpServiceSiteDto
        {
            public string Name { get; set; }
            public Guid Uid { get; set; }
        }
    }
}
