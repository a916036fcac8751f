using System;
using System.Linq;
using AppService.Core.Models.Filter;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Filters
{
    /// <summary>
    /// The screens' filters (ListUIFilter rows of a filter type; the subtype is the row's ExternalID): each user's own
    /// filter of a type (restricted to the user) and the one every user starts from (restricted to no one).
    /// </summary>
    public class UIFilterService : IUIFilterService
    {
        public CommandResult<UIFilterDto> GetFilterData(ObjectContext objectContext, Guid id, Guid userId)
        {
            var filter = new ListUIFilterFactory(objectContext).FindObject(id);
            if (filter == null || !IsVisibleTo(filter, userId))
            {
                return CommandResult.Failure<UIFilterDto>($"No filter {id}");
            }

            return CommandResult.Success(Map(filter));
        }

        /// <summary>The user's own filter of the type and subtype, else the one every user starts from, else a new empty one.</summary>
        public CommandResult<UIFilterDto> GetDefault(ObjectContext objectContext, Guid filterTypeId, Guid userId, string subType)
        {
            var filters = new ListUIFilterFactory(objectContext).Find("UIFilterTypeUid = {0} AND Inactive = {1}", filterTypeId, false)
                .Where(f => string.Equals(f.ExternalID ?? "", subType ?? "", StringComparison.OrdinalIgnoreCase)).ToList();
            var filter = filters.FirstOrDefault(f => f.RestrictedToUid == userId) ?? filters.FirstOrDefault(f => f.RestrictedToUid == Guid.Empty);
            return CommandResult.Success(filter == null ? new UIFilterDto { FilterTypeId = filterTypeId, SubType = subType } : Map(filter));
        }

        /// <summary>Saves the filter as the user's own: the user's filter is updated, any other one is copied for the user.</summary>
        public CommandResult<UIFilterDto> CreateOrUpdate(ObjectContext objectContext, UIFilterDto filterDto, Guid userId)
        {
            if (filterDto == null || filterDto.FilterTypeId == Guid.Empty || string.IsNullOrWhiteSpace(filterDto.Name))
            {
                return CommandResult.Failure<UIFilterDto>("A filter needs its filter type and a name.");
            }

            var factory = new ListUIFilterFactory(objectContext);
            var filter = filterDto.Id.HasValue ? factory.FindObject(filterDto.Id.Value) : null;
            if (filter == null || filter.RestrictedToUid != userId)
            {
                filter = factory.Find("UIFilterTypeUid = {0} AND RestrictedToUid = {1} AND Inactive = {2}", filterDto.FilterTypeId, userId, false)
                    .FirstOrDefault(f => string.Equals(f.ExternalID ?? "", filterDto.SubType ?? "", StringComparison.OrdinalIgnoreCase));
            }

            if (filter == null)
            {
                filter = factory.CreateObject(Guid.NewGuid());
                filter.UIFilterTypeUid = filterDto.FilterTypeId;
                filter.RestrictedToUid = userId;
                filter.ExternalID = filterDto.SubType;
                // The user's own filter: the user keeps it, and no security group guards it.
                filter.AllowMaintenance = true;
                filter.HasSecurity = false;
            }

            filter.Name = filterDto.Name;
            filter.Data = filterDto.Data;
            filter.UIConfigurationUid = filterDto.UIConfigurationId ?? Guid.Empty;
            filter.LastModifiedByUid = userId;
            objectContext.SaveChanges();
            return CommandResult.Success(Map(filter));
        }

        private static bool IsVisibleTo(ListUIFilter filter, Guid userId)
        {
            return filter.RestrictedToUid == Guid.Empty || filter.RestrictedToUid == userId;
        }

        private static UIFilterDto Map(ListUIFilter filter)
        {
            return new UIFilterDto
            {
                Id = filter.UIFilterUid,
                FilterTypeId = filter.UIFilterTypeUid,
                SubType = filter.ExternalID,
                Name = filter.Name,
                Data = filter.Data,
                UIConfigurationId = filter.UIConfigurationUid == Guid.Empty ? (Guid?)null : filter.UIConfigurationUid,
                IsUserFilter = filter.RestrictedToUid != Guid.Empty
            };
        }
    }
}
