/*
 * Holds a single settable string, KdbDefinition, and nothing else.
 */
namespace FrameworkBO.Util
{
    public class ExportCareTeam
    {
        public string KdbDefinition { get; set; }
    }
}
