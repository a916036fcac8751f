/*
 * Reads users and portal web users through PRM object contexts. Each method opens its own context,
 * builds a qualifier and fetch specification, and fetches the matching object. It then asks the
 * security repository for the user type of the fetched Person and maps the object to a DTO,
 * passing that type as the mapping parameter. The context is disposed when each method returns, so
 * all fetching and mapping happen inside its using block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using AppService.Core;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Security;
using Neo.Core;

namespace AppService.DataAccessLayer.Users
{
	public class UserRepository : IUserRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly ISecurityRepository _securityRepository;

		public UserRepository(IAppServerDbContext dbContextProvider, ISecurityRepository securityRepository)
		{
			_dbContextProvider = dbContextProvider;
			_securityRepository = securityRepository;
		}

		public UserDto Get(Guid id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(UserRepository)))
			{
				var qualifier = Qualifier.Format(@"PersonUid = {0}", id);
				// FetchLimit = 1 means that if several rows match, only one is returned. NoLock
				// reads without taking shared locks.
				var specification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(UserPRM))) {Qualifier = qualifier, NoLock = true, FetchLimit = 1 };
				var userPrm = context.GetObject<UserPRM>(specification);
				// When no user matches, userPrm is null and GetUserType receives a null Person.
				var userType = _securityRepository.GetUserType(userPrm?.Person);

				return userPrm.Map<UserDto>(userType.Param());
			}
		}

		public UserDto Get(string login)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(UserRepository)))
			{
				var qualifier = Qualifier.Format(@"Login = {0}", login);
				var specification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(UserPRM))) {Qualifier = qualifier, NoLock = true, FetchLimit = 1 };
				var userPrm = context.GetObject<UserPRM>(specification);
				var userType = _securityRepository.GetUserType(userPrm?.Person);

				return userPrm.Map<UserDto>(userType.Param());
			}
		}

		public IEnumerable<UserDto> Get(SecurityIdentifier securityIdentifier)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(UserRepository)))
			{
				// The same SID string is matched against both the SID and LocalSID columns, so
				// several users can be returned.
				var qualifier = Qualifier.Format("SID = {0} OR LocalSID = {0}", securityIdentifier.Value);
				// Spans preload Person and Person.Provider alongside each user.
				var specification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(UserPRM))) { Qualifier = qualifier, NoLock = true, Spans = new[] {"Person", "Person.Provider"}};
				var fetchedUsers = context.GetObjects<UserPRM>(specification);

				// Each user is mapped with its own user type, then sorted by last name and then
				// first name. ToList runs the mapping while the context is still open.
				return fetchedUsers.Select(it =>
				{
					var userType = _securityRepository.GetUserType(it?.Person);
					return it.Map<UserDto>(userType.Param());
				}).OrderBy(it => it.LastName).ThenBy(it => it.FirstName).ToList();
			}
		}

		public CommandResult<IEnumerable<UserGroupDto>> GetUserGroups()
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(UserRepository)))
			{
				// Only user groups that are not inactive are returned.
				var qualifier = Qualifier.Format("Inactive = 0");
				var userGroups = new ViewFindUserGroupFactory(context).Find(qualifier);

				// The groups are materialized with ToList before the context closes and are
				// wrapped in a success result.
				return CommandResult.Success(userGroups.Map<IEnumerable<UserGroupDto>>().ToList().AsEnumerable());
			}
		}

		public FacilityUserDto GetFacilityPortalUser(string username, string password)
		{
			// Uses a context named "PatientLoginRepository" taken from DBContext rather than the
			// default context.
			using (var context = _dbContextProvider.DBContext.GetObjectContext("PatientLoginRepository"))
			{
				// A match requires the user name, the password as given and facility portal access
				// set to true.
				var qualifier = Qualifier.Format("UserName = {0} AND Password = {1} AND FacilityPortalWebAccess = {2}", username, password, true);
				var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb))) {Spans = new[] {"Person", "PersonWeb.Person"}, Qualifier = qualifier, NoLock = true, FetchLimit = 1 };

				var userPrm = context.GetObject<PersonWeb>(spec);

				var userType = _securityRepository.GetUserType(userPrm?.Person);

				return userPrm.Map<FacilityUserDto>(userType.Param());
			}
		}

		public FacilityUserDto GetFacilityPortalUserByUsername(string username)
		{
			using (var context = _dbContextProvider.DBContext.GetObjectContext("PatientLoginRepository"))
			{
				// Same lookup as the login overload, but without the password condition.
				var qualifier = Qualifier.Format("UserName = {0} AND FacilityPortalWebAccess = {1}", username, true);
				var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb))) {Spans = new[] {"Person", "PersonWeb.Person"}, Qualifier = qualifier, NoLock = true, FetchLimit = 1 };

				var userPrm = context.GetObject<PersonWeb>(spec);

				var userType = _securityRepository.GetUserType(userPrm?.Person);

				return userPrm.Map<FacilityUserDto>(userType.Param());
			}
		}

		public FacilityUserDto GetPersonWebUserByUsername(string username)
		{
			using (var context = _dbContextProvider.DBContext.GetObjectContext("PatientLoginRepository"))
			{
				// There is no FacilityPortalWebAccess condition, so any web user with this name
				// matches.
				var qualifier = Qualifier.Format("UserName = {0}", username);
				var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb))) {Spans = new[] {"Person", "PersonWeb.Person"}, Qualifier = qualifier, NoLock = true, FetchLimit = 1 };

				var userPrm = context.GetObject<PersonWeb>(spec);

				var userType = _securityRepository.GetUserType(userPrm?.Person);

				return userPrm.Map<FacilityUserDto>(userType.Param());
			}
		}

		public FacilityUserDto GetFacilityPortalUser(Guid id)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(UserRepository)))
			{
				// Looks up the user by person id and requires facility portal access. Unlike the
				// name lookups, this uses the default context.
				var qualifier = Qualifier.Format(@"PersonUid = {0} AND FacilityPortalWebAccess = {1}", id, true);
				var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb))) {Spans = new[] {"Person", "PersonWeb.Person"}, Qualifier = qualifier, NoLock = true, FetchLimit = 1 };

				var userPrm = context.GetObject<PersonWeb>(spec);

				var userType = _securityRepository.GetUserType(userPrm?.Person);

				return userPrm.Map<FacilityUserDto>(userType.Param());
			}
		}
	}
}
