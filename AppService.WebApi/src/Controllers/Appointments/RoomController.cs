/*
 * Returns rooms that match a request object. The criteria travel in the JSON body, which is why
 * this lookup is exposed as a POST at api/v1/rooms and passed whole to the room repository through
 * HandleWithValidationActionResult.
 */
using System.Web.Http;
using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models;

namespace AppService.WebApi.Controllers.Appointments
{
    [RoutePrefix("api/v1")]
    public class RoomController : PrmControllerBase
    {
        private IRoomRepository _roomRepository;

        public RoomController(IRoomRepository roomRepository)
        {
            _roomRepository = roomRepository;
        }

        [Route("rooms")]
        [HttpPost]
        public IHttpActionResult Get([FromBody]RoomRequestDto request)
        {
            var result = HandleWithValidationActionResult(() => _roomRepository.GetAll(request));
            return result;
        }
    }
}
