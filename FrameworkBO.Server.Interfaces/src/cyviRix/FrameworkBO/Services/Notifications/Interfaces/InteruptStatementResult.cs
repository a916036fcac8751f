/*
 * Output of the statement interrupt check; true means the batch is interrupted.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public class InteruptStatementResult
    {
        public bool Interupt { get; set; }
    }
}
