/*
 * Two empty marker interfaces for problem-list request bodies and URLs; neither declares members.
 */
namespace AppService.Core.Models.IMO.ImoProblem.Request
{
    public interface IPLRequestBody
    {
    }

    public interface IPLRequestURL
    {
    }
}
