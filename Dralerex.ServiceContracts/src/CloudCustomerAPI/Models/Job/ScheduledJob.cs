/*
 * Describes a recurring job: its type, name, active flag, recurrence type and optional interval,
 * start and optional end dates, plus run status and audit fields. ScheduledJobQueue extends it
 * with bulk export details.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using DescAttribute = System.ComponentModel.DescriptionAttribute;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Job
{
    public class ScheduledJob
    {
        public string ScheduledJobID { get; set; }
        [Required]
        public JobType JobType { get; set; }
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        [Required]
        public JobRecurrenceType RecurrenceType { get; set; }
        /// <summary>
        /// RecurrenceInterval and EndDate are nullable, so a job can be stored with neither one
        /// set.
        /// </summary>
        public JobRecurrenceInterval? RecurrenceInterval { get; set; }
        [Required]
        public DateTimeOffset StartDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public DateTimeOffset? LastCompletedDate { get; set; }
        public string LastUpdateLoginID { get; set; }
        public DateTimeOffset NextStartDate { get; set; }
        public JobStatus JobStatus { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        public string CreatedByLoginID { get; set; }
        public DateTimeOffset? DateDeleted { get; set; }
    }
}
