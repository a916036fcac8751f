/*
 * Serves the user find lookup from ViewFindUser records: one user by id, or a filtered, sorted and
 * capped list for a quick search text. The quick search is split on commas. The row cap comes from
 * the find table named ViewFindUser when its MaxRows is positive, and is 100 otherwise. Map turns
 * each record into the DTO that both lookups return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Users;
using AppService.Core.Services.Events;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.ViewFindUser
{
    /// <summary>
    /// The users as the user find lists them (ViewFindUser): by id, or the active ones whose last name, first name or
    /// login starts with the quick search (a "last, first" search matches both), at most the user find table's MaxRows.
    /// </summary>
    public class ViewFindUserService : IViewFindUserService
    {
        /// <summary>
        /// Row cap used when there is no ViewFindUser find table or its MaxRows is zero or
        /// negative.
        /// </summary>
        private const int DefaultMaxRows = 100;

        public CommandResult<ViewFindUserDto> Get(ObjectContext context, Guid id)
        {
            var user = new ViewFindUserFactory(context).FindObject(id);
            // A missing user gives a failure result carrying the id, not an exception.
            return user == null ? CommandResult.Failure<ViewFindUserDto>($"No user {id}") : CommandResult.Success(Map(user));
        }

        public CommandResult<IEnumerable<ViewFindUserDto>> Get(ObjectContext context, string quickSearch)
        {
            // A null search becomes empty. Example: "smi, jo" gives parts ["smi", "jo"]. With more
            // commas only the first two parts are used, but any comma switches to last-and-first
            // matching.
            var parts = (quickSearch ?? "").Split(',').Select(p => p.Trim()).ToArray();
            string first = parts[0], second = parts.Length > 1 ? parts[1] : "";
            var table = new ListFindTableFactory(context).FindFirst("Name = {0}", "ViewFindUser");
            // Example: MaxRows 25 caps the list at 25; MaxRows 0, or no table, gives 100.
            int maxRows = table != null && table.MaxRows > 0 ? table.MaxRows : DefaultMaxRows;
            // Inactive users are always excluded. With a comma, the last name must start with the
            // first part and the first name with the second. Without one, a match on last name,
            // first name or login is enough. An empty part matches everything, so an empty search
            // lists active users up to the cap. Sorting happens before Take, so the cap keeps the
            // alphabetically first users.
            IEnumerable<ViewFindUserDto> users = new ViewFindUserFactory(context).FindAllObjects()
                .Where(u => !u.Inactive)
                .Where(u => parts.Length > 1
                    ? StartsWith(u.LastName, first) && StartsWith(u.FirstName, second)
                    : StartsWith(u.LastName, first) || StartsWith(u.FirstName, first) || StartsWith(u.Login, first))
                .OrderBy(u => u.LastName).ThenBy(u => u.FirstName).Take(maxRows).Select(Map).ToList();
            return CommandResult.Success(users);
        }

        private static bool StartsWith(string value, string start)
        {
            // Case-insensitive ordinal prefix test: an empty start always matches, and a null
            // value is treated as empty.
            return start.Length == 0 || (value ?? "").StartsWith(start, StringComparison.OrdinalIgnoreCase);
        }

        private static ViewFindUserDto Map(cyviRix.Prm.BusinessObject.ViewFindUser user)
        {
            return new ViewFindUserDto
            {
                Id = user.PersonUid,
                ExternalId = user.ExternalID,
                Login = user.Login,
                Prefix = user.Prefix,
                FirstName = user.FirstName,
                MiddleName = user.MiddleName,
                LastName = user.LastName,
                Suffix = user.Suffix,
                FormattedName = user.FormattedInternalName,
                Type = user.Type,
                Inactive = user.Inactive
            };
        }
    }
}
