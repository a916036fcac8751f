/*
 * Reads all ListRoom rows and returns them as RoomDto records in a successful CommandResult,
 * sorted by display order, then name. Inactive rooms are dropped unless the request asks for them,
 * and a null request drops them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Appointments;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Appointments
{
    /// <summary>The rooms of the service sites (ListRoom rows) a patient is taken to, in display order.</summary>
    public class RoomService : IRoomService
    {
        public CommandResult<List<RoomDto>> GetAll(ObjectContext objectContext, RoomRequestDto request)
        {
            // A null request or a null site list means no site filter, so rooms of every site are
            // kept.
            var sites = request?.ServiceSiteIds ?? new List<Guid>();
            // Rooms without a site (Guid.Empty) pass any site filter. With sites {A}, rooms of A
            // and siteless rooms stay and rooms of B go.
            var rooms = new ListRoomFactory(objectContext).FindAllObjects()
                .Where(r => (request?.IncludeInactive ?? false) || !r.Inactive)
                .Where(r => sites.Count == 0 || r.ServiceSiteUid == Guid.Empty || sites.Contains(r.ServiceSiteUid))
                .OrderBy(r => r.DisplayOrder).ThenBy(r => r.Name)
                .Select(r => new RoomDto
                {
                    Id = r.RoomUid,
                    ExternalId = r.ExternalID,
                    Name = r.Name,
                    Notes = r.Notes,
                    DisplayOrder = r.DisplayOrder,
                    RoomType = (short)r.RoomType,
                    ServiceSiteId = r.ServiceSiteUid == Guid.Empty ? (Guid?)null : r.ServiceSiteUid,
                    Inactive = r.Inactive
                }).ToList();
            return CommandResult.Success(rooms);
        }
    }
}
