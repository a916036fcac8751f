/*
 * Describes a task by ID and name, with an optional due date and with its status, priority and
 * owning module taken from code-map enums.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Tasking
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces.ITask"/>
    public class Task
    {
        public string TaskID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null means the task has no due date.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public CodeMapName.TaskStatus Status { get; set; }
        public CodeMapName.TaskPriority Priority { get; set; }
        public CodeMapName.ApplicationModule ApplicationModule { get; set; }
    }
}
