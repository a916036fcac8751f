/*
 * Holds a sub-message's Id, header and optional due and completion dates.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class SubMessageValue
    {
        public SubMessageValue(Guid id, DateTime? completedDate, DateTime? dueDate, string header)
        {
            Id = id;
            CompletedDate = completedDate;
            DueDate = dueDate;
            Header = header;
        }

        public Guid Id { get; private set; }
        /// <summary>
        /// Both dates are nullable, so a sub-message can have no due date or no completion date.
        /// </summary>
        public DateTime? CompletedDate { get; private set; }
        public DateTime? DueDate { get; private set; }
        public string Header { get; private set; }
    }
}
