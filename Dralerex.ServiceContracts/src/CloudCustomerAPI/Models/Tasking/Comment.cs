/*
 * Carries a single text comment and the ID of the task it belongs to, with both IDs kept as
 * strings.
 */
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Tasking
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces.ITLTaskComment"/>
    public class Comment
    {
        public string CommentID { get; set; }
        public string TaskID { get; set; }
        public string Text { get; set; }
    }
}
