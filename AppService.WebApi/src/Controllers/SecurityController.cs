using AppService.Core.Models.Security;
using AppService.Core.Services.Users;
using FrameworkBO.Server.Interfaces.Security;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The two GetPermissions overloads are told apart by route: the name is a path segment, while
    /// the object id is a query parameter.
    /// </summary>
    public class SecurityController : PrmControllerBase
    {
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;

        public SecurityController(ISecurityService securityService, ICurrentUserContext currentUserContext)
        {
            _securityService = securityService;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Gets the permissions for a given permission string for current user
        /// </summary>
        /// <param name="permissionName">The permission name</param>
        /// <response code="200">Successfully retrieved permissions</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("api/v1/permissions/{permissionName}")]
        [HttpGet]
        public SecurityPermissionsDto GetPermissions(string permissionName)
        {
            // Permissions are always checked for the caller; no user can be named in the request.
            var userId = _currentUserContext.CurrentUser.UserId;
            return _securityService.GetSecurityPermission(userId, permissionName);
        }


        /// <summary>
        /// Gets the permissions for a given object id for current user
        /// </summary>
        /// <param name="objectId">The object id</param>
        /// <response code="200">Successfully retrieved permissions</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("api/v1/permissions")]
        [HttpGet]
        public SecurityPermissionsDto GetPermissions(Guid objectId)
        {
            var userId = _currentUserContext.CurrentUser.UserId;
            // A missing objectId binds as Guid.Empty and is passed on unchecked.
            return _securityService.GetSecurityPermission(userId, objectId);
        }
    }
}
