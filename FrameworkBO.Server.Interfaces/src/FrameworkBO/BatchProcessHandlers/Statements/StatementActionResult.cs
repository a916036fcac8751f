/*
 * Reports whether a statement action succeeded, with a message about the result.
 */
namespace FrameworkBO.BatchProcessHandlers.Statements
{
    public class StatementActionResult
    {
        public bool IsSuccess { get; set; }
        public string ResultMessage { get; set; }
    }
}
