/*
 * Links a workflow instance ID to the instance's state as a JSON string and to a workflow type
 * from the code-map enum.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Workflow
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces.IWorkflowContext"/>
    public class WorkflowContext
    {
        public string InstanceID { get; set; }
        public string InstanceJson { get; set; }
        public CodeMapName.WorkflowType WorkflowType { get; set; }
    }
}
