/*
 * Reads a user's security data from the database and classifies people. Access-control rows are
 * fetched through the object-context factory, and a row is kept only when its lowercased object
 * name matches a Permission description; the constructor collects those descriptions once per
 * instance. User groups come from a direct Dapper query over the connect string. User type is
 * derived from a loaded Person without any database call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.Frameworks.Core.Extensions;
using Dapper;
using Newtonsoft.Json;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DataAccessLayer.Security
{
    public class SecurityRepository : ISecurityRepository
    {
        /// <summary>
        /// Maps each Permission's description to its enum value; it is filled once in the
        /// constructor and only read afterwards.
        /// </summary>
        private readonly IDictionary<string, Permission> _permissionList = new Dictionary<string, Permission>();
        private readonly IAppServerDbContext _dbContextProvider;

        public SecurityRepository(IAppServerDbContext dbContextProvider)
        {
            this._dbContextProvider = dbContextProvider;
            // construct list of Permissions keyed by their descriptions
            foreach (int enumValue in Enum.GetValues(typeof(Permission)))
            {
                var name = ((Permission) enumValue).GetDescription();
                // Add throws if two Permission values share a description, so descriptions must be
                // unique for the repository to be constructed.
                _permissionList.Add(name, (Permission) enumValue);                
            }
        }

        public IEnumerable<SecurityAccessControlDto> GetUserAccessControl(Guid userId)
        {
            IList<SecurityAccessControlDto> accessControls = new List<SecurityAccessControlDto>();
            using (var oC = _dbContextProvider.GetDefaultObjectContext("Access Control"))
            {
                var factory = new AccessControlFactory(oC); 
                var results = factory.FetchEntityList("LoadAccessControl", new object[] { "@UserPRMUid", userId});

                foreach (AccessControl entity in results)
                {
                    // Rows whose lowercased object name matches no description are skipped, so
                    // unknown objects never reach the result.
                    var key = entity.ObjectName.ToLower();

                    if (_permissionList.ContainsKey(key))
                    {
                        accessControls.Add(new SecurityAccessControlDto
                        {
                            Id = entity.ObjectUid,
                            ParentId = entity.ParentObjectUid.AsNullable(),
                            Permission = _permissionList[key],
                            SecurityMaskNumber = entity.Permission
                        });
                    }
                }
            }
            return accessControls;
        }

        public IEnumerable<UserGroupDto> GetUserGroups(Guid userId)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(_dbContextProvider.DBContext.ConnectString))
            {
                var query = @"
            select UserGroupUid as UserGroupId, Name
            from GetUserGroups(@id)";

                // Dapper buffers rows by default, so they are read into memory before the
                // connection is disposed at the end of the using block.
                var group = connection.Query<UserGroupDto>(query,
                    new
                    {
                        id = userId,
                    });

                return group;
            }
        }
        public DralanoUserType GetUserType(Person person)
        {
            
            // Flags accumulate, so a person with a PRM user record and both web access switches
            // gets Provider, Patient and Facility together. A null person, or one with none of
            // these, stays Unknown.
            var userType = DralanoUserType.Unknown;
            if (person != null)
            {
                if (person.UserPRMPerson != null)
                    userType |= DralanoUserType.Provider;
                if (person.PersonWebPerson != null)
                {
                    if (person.PersonWebPerson.PatientWebAccess)
                        userType |= DralanoUserType.Patient;
                    if (person.PersonWebPerson.FacilityPortalWebAccess)
                        userType |= DralanoUserType.Facility;
                }

            }
            return userType;
        }
    }
}
