/*
 * Holds a single settable application name string, with no other members.
 */
namespace AppService.WebApi.Controllers
{
    public class GetActionMenuDetailsRequestDto
    {
        public string ApplicationName { get; set; }
    }
}
