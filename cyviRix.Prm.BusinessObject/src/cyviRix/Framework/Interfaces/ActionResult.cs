/*
 * Holds an action's outcome: canceled and success flags, plus a message.
 */
namespace cyviRix.Framework.Interfaces
{
    public class ActionResult
    {
        public bool IsCanceled { get; set; }
        public bool IsSuccess { get; set; }
        public string ResultMessage { get; set; }
    }
}
