/*
 * Holds a tracking record's Guid, which is nullable, so a record can come back without one.
 */
using System;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailTrackingDto
    {
        public Guid? EmailTrackingUid { get; set; }
    }
}
