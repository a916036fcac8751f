/*
 * Nests the run mode and status enums inside BatchProcessDto, both short-backed like its
 * RunModeValue and StatusValue. Values are explicit and leave gaps, so casting an unlisted short
 * such as 3 to RunModes yields an unnamed value.
 */
using AppService.Core.Models.Common;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.BatchProcess
{
    public partial class BatchProcessDto
    {
        public enum RunModes : short
        {
            NotRunning = 0,
            Summary = 1,
            Detail = 2,
            Staging = 6,
            Resetting = 98,
            Deleting = 99,
        }

        public enum Statuss : short
        {
            NotStarted = 0,
            Summary = 1,
            Detail = 2,
            Transmitting = 3,
            Transmitted = 4,
            Processing = 5,
            Staging = 6,
            OnDemand = 99,
            Completed = 100,
        }
    }
}
