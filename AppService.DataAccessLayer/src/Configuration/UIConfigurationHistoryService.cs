/*
 * Keeps the versions of a UI configuration as history rows, each pointing to a data row.
 * SaveUIConfigHistory writes into the latest unpublished version or opens a new one, numbered
 * after every active row. Publishing moves the current-row flag to that version and copies its
 * data onto the configuration. Reads prefer the draft unless the published version is asked for,
 * and fall back to the configuration's own data when no row qualifies. Discarding deletes the
 * drafts with their data rows, then reads the published version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>
    /// The versions of a UI configuration (UIConfigurationHistory rows, their data in UIConfigurationHistoryData): the
    /// published version in use is the current history row; edits go to one unpublished version until it is published
    /// (it becomes the current row and the configuration's data) or discarded.
    /// </summary>
    public class UIConfigurationHistoryService : IUIConfigurationHistoryService
    {
        /// <summary>
        /// The published version in use, or with getCurrentMajorVersion false the unpublished version being edited when
        /// there is one; a configuration without versions answers its own data as version 0.
        /// </summary>
        public CommandResult<UIConfigurationHistoryDto> GetCurrentUIConfigHistory(ObjectContext objectContext, Guid configId, bool getCurrentMajorVersion, Guid userId)
        {
            var config = new ListUIConfigurationFactory(objectContext).FindObject(configId);
            if (config == null)
            {
                return CommandResult.Failure<UIConfigurationHistoryDto>($"No UI configuration {configId}");
            }

            // Only active rows take part, as in SaveUIConfigHistory and in the discard.
            var rows = Rows(objectContext, configId);
            // With getCurrentMajorVersion false, the draft wins. Otherwise, or when there is no
            // draft, the published row flagged current is taken.
            var row = (getCurrentMajorVersion ? null : Draft(rows)) ?? rows.FirstOrDefault(r => r.IsPublished && r.IsCurrentHistoryRow);
            // With no such row, the configuration itself is answered as a published version with
            // no history Id.
            return CommandResult.Success(row == null ? FromConfig(config) : Map(row));
        }

        /// <summary>Saves the data as the unpublished version (a new version the first time) and, when asked, publishes it.</summary>
        public CommandResult<UIConfigurationHistoryDto> SaveUIConfigHistory(ObjectContext objectContext, UIConfigurationHistoryDto uiConfigHistoryDto, Guid userId)
        {
            // A null DTO skips the lookup, so it fails with an empty id in the message.
            var config = uiConfigHistoryDto == null ? null : new ListUIConfigurationFactory(objectContext).FindObject(uiConfigHistoryDto.UIConfigurationId);
            if (config == null)
            {
                return CommandResult.Failure<UIConfigurationHistoryDto>($"No UI configuration {uiConfigHistoryDto?.UIConfigurationId}");
            }

            var rows = Rows(objectContext, config.UIConfigurationUid);
            var row = Draft(rows);
            if (row == null)
            {
                // The data row is created first, so its Uid can be linked from the new history
                // row.
                var data = new UIConfigurationHistoryDataFactory(objectContext).CreateObject(Guid.NewGuid());
                row = new UIConfigurationHistoryFactory(objectContext).CreateObject(Guid.NewGuid());
                row.UIConfigurationUid = config.UIConfigurationUid;
                row.UIConfigurationDataTypeUid = config.UIConfigurationDataTypeUid;
                row.GroupingUid = config.UIConfigurationUid;
                row.UIConfigurationHistoryDataUid = data.UIConfigurationHistoryDataUid;
                // The new version is one above the highest active version: versions 1, 2 and 3
                // give 4, and no rows give 1.
                row.Version = (short)(rows.Select(r => (int)r.Version).DefaultIfEmpty(0).Max() + 1);
                row.CreatedDateTime = DateTime.Now;
            }

            row.UIConfigurationHistoryData.Data = uiConfigHistoryDto.Data;
            row.UIConfigurationHistoryData.LastModifiedByUid = userId;
            row.LastModifiedByUid = userId;
            if (uiConfigHistoryDto.IsPublished)
            {
                // Every active row loses the current flag first, which leaves the published row as
                // the only current one.
                foreach (var other in rows.Where(r => r.IsCurrentHistoryRow))
                {
                    other.IsCurrentHistoryRow = false;
                }

                row.IsPublished = true;
                row.IsCurrentHistoryRow = true;
                row.ActiveDate = new NeoDate(DateTime.Today);
                // Publishing also copies the data to the configuration, so readers of the
                // configuration itself see the published version.
                config.Data = uiConfigHistoryDto.Data;
                config.LastModifiedByUid = userId;
            }

            objectContext.SaveChanges();
            return CommandResult.Success(Map(row));
        }

        /// <summary>Drops the unpublished version and answers the published one in use.</summary>
        public CommandResult<UIConfigurationHistoryDto> DiscardUnpublishedUIConfigHistory(ObjectContext objectContext, Guid configId, Guid userId)
        {
            // Every active unpublished row is deleted, not just the latest. Each data row is taken
            // before its history row is deleted.
            foreach (var draft in Rows(objectContext, configId).Where(r => !r.IsPublished))
            {
                var data = draft.UIConfigurationHistoryData;
                draft.Delete();
                data?.Delete();
            }

            objectContext.SaveChanges();
            // Answers the published version, or the configuration's own data when none is
            // published.
            return GetCurrentUIConfigHistory(objectContext, configId, true, userId);
        }

        private static List<UIConfigurationHistory> Rows(ObjectContext objectContext, Guid configId)
        {
            return new UIConfigurationHistoryFactory(objectContext).Find("UIConfigurationUid = {0} AND Inactive = {1}", configId, false).ToList();
        }

        private static UIConfigurationHistory Draft(IEnumerable<UIConfigurationHistory> rows)
        {
            // The draft is the unpublished row with the highest version.
            return rows.Where(r => !r.IsPublished).OrderByDescending(r => r.Version).FirstOrDefault();
        }

        private static UIConfigurationHistoryDto Map(UIConfigurationHistory row)
        {
            return new UIConfigurationHistoryDto
            {
                Id = row.UIConfigurationHistoryUid,
                UIConfigurationId = row.UIConfigurationUid,
                Version = row.Version,
                IsPublished = row.IsPublished,
                CreatedDateTime = row.CreatedDateTime,
                Data = row.UIConfigurationHistoryData?.Data
            };
        }

        /// <summary>
        /// Its CreatedDateTime is the configuration's last modification date.
        /// </summary>
        private static UIConfigurationHistoryDto FromConfig(ListUIConfiguration config)
        {
            return new UIConfigurationHistoryDto
            {
                UIConfigurationId = config.UIConfigurationUid,
                IsPublished = true,
                Data = config.Data,
                CreatedDateTime = config.LastModifiedDate
            };
        }
    }
}
