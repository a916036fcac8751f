/*
 * Turns two kinds of user records into DTOs, one into UserDto and one into FacilityUserDto. Both
 * Map methods are explicit interface implementations, so a caller reaches them only through the
 * matching ITypeMapper interface. The caller passes in the user type, and each method copies it
 * into the result unchanged.
 */
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Users;
using AppService.Frameworks.Core.Mappers;
using Neo.Core;
using AppService.Core.Models.Security;
using System.Data.SqlClient;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Users
{
    public class UserMapper : ITypeMapper<UserPRM, DralanoUserType, UserDto>, ITypeMapper<PersonWeb, DralanoUserType,FacilityUserDto>
    {
        /// <summary>
        /// Returns null for a null user. Person is dereferenced without a check, so a user with no
        /// Person throws.
        /// </summary>
        UserDto ITypeMapper<UserPRM, DralanoUserType, UserDto>.Map(UserPRM userPrm, DralanoUserType userType)
        {
            if (userPrm == null)
            {
                return null;
            }
            // IsActive is the inverse of the record's Inactive flag. SID is converted only when
            // one is present, so a user without one gets a null SID.
            return new UserDto
            {
                Id = userPrm.PersonUid,
                Login = userPrm.Login,
                FirstName = userPrm.Person.FirstName,
                LastName = userPrm.Person.LastName,
                Email1 = userPrm.Person.Email1,
                IsActive = !userPrm.Inactive,
                SID = userPrm.SID == null ? null : new System.Security.Principal.SecurityIdentifier(userPrm.SID),
                LastModifiedDate = userPrm.LastModifiedDate,
                ExternalId = userPrm.ExternalID,
                IsProvider = userPrm.IsProvider(),
                UserType = userType

            };
        }

        FacilityUserDto ITypeMapper<PersonWeb, DralanoUserType, FacilityUserDto>.Map(PersonWeb personWeb, DralanoUserType userType)
        {
            // Returns null when either the web login or its Person is missing, so callers must
            // handle null.
            var person = personWeb?.Person;
            if (personWeb == null || person == null)
            {
                return null;
            }
            // Id and Inactive come from the Person, while Username and the new-password flag come
            // from the web login. Inactive is copied as is, unlike UserDto's inverted IsActive.
            return new FacilityUserDto()
            {
                Id = person.PersonUid,
                FirstName = person.FirstName,
                LastName = person.LastName,
                Email1 = person.Email1,
                Username = personWeb.UserName,
                Inactive = person.Inactive,
                IsNewPasswordRequired = personWeb.RequireNew,
                UserType = userType
            };
        }
    }
}
