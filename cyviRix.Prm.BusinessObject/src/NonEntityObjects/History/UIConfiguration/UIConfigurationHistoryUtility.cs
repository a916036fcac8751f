/*
 * Keeps versioned JSON for a ListUIConfiguration record. Each history row has a Version, a
 * published flag and its own data row that holds the JSON text. UpdateUIConfiguration loads or
 * creates the record, then makes one of three changes. It creates version 1, edits the current
 * unpublished row in place, or, when the current row is published, derives a new row through
 * PreUpdate and PostUpdate with the version raised by one. DiscardUnpublishedHistory undoes an
 * unpublished current row, or deletes the whole record when that row is its only history.
 */
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.History.UIConfiguration
{
    public class UIConfigurationHistoryUtility : GroupedHistoryUtilityBase<UIConfigurationHistory>
    {
        public UIConfigurationHistoryUtility(Guid groupedHistoryUid, string groupedHistoryColumnName, ObjectContext objectContext,
            bool testing = false, Guid? currentUserUid = null)
            : base(groupedHistoryUid, groupedHistoryColumnName, Guid.Empty, new NeoDate(), objectContext, new List<Guid>(), testing, currentUserUid)
        {
        }

        public UIConfigurationHistory GetCurrentUiConfigurationHistory(Guid uiConfigurationUid, bool currentMajorVersion)
        {
            // With currentMajorVersion true, the highest published version is returned. Otherwise
            // the highest version of any state is returned. The result is null when no row
            // matches.
            var htmlhlist = GetUiConfigurationHistoryRows(uiConfigurationUid).OrderByDescending(x => x.Version);
            var retHtml = currentMajorVersion ? htmlhlist.FirstOrDefault(x => x.IsPublished) : htmlhlist.FirstOrDefault();

            return retHtml;
        }

        public UIConfigurationHistory UpdateUIConfiguration(Guid uiConfigurationUid, Guid uiConfigDataTypeUid, string name, JObject jsonData, bool publish, bool inactive,
            string externalId, string notes)
        {
            ListUIConfiguration uiConfig = GetOrCreateUiConfiguration(uiConfigurationUid, uiConfigDataTypeUid, name, externalId, notes);

            UIConfigurationHistory existingUiConfigurationhistory = UpdateOrCreateConfigurationHistory(uiConfig, publish, jsonData, inactive);
            return existingUiConfigurationhistory;
        }

        /// <summary>
        /// For example, with version 1 published and version 2 unpublished and current, version 2
        /// is rolled back and the base result is returned. With only an unpublished version 1, both
        /// the row and the configuration are deleted, and the method returns null.
        /// </summary>
        public UIConfigurationHistory DiscardUnpublishedHistory(Guid uiConfigurationUid)
        {
            var historyRows = GetUiConfigurationHistoryRows(uiConfigurationUid)
                .OrderBy(x => x.Version).ToList();
            var currentHistoryRow = historyRows.FirstOrDefault(x => x.IsCurrentHistoryRow);

            // The ?? true makes a missing current row behave like a published one, so nothing is
            // discarded.
            if (currentHistoryRow?.IsPublished ?? true)
            {
                return null;
            }

            var uiConfig = currentHistoryRow.UIConfiguration;

            if (historyRows.Count > 1)
            {
                return DeleteRollbackHistoryItem(currentHistoryRow);
            }

            currentHistoryRow.Delete();
            uiConfig.Delete();

            return null;
        }

        #region SafeObjectHandlers

        /// <summary>
        /// The rules are checked in order. A deleted row can never be edited. A newly added row can
        /// always be edited, even if it is published or inactive. Any other row is locked once it
        /// has an InactiveDate or is published.
        /// </summary>
        public override bool CanModifyHistory(UIConfigurationHistory uiConfigHistory)
        {
            bool canEdit = true;

            if (uiConfigHistory.IsDelete)
            {
                return false;
            }
            else if (uiConfigHistory.RowState == DataRowState.Added)
            {
                return true;
            }
            else if (uiConfigHistory.InactiveDate != null)
            {
                canEdit = false;
            }
            else if (uiConfigHistory.IsPublished)
            {
                canEdit = false;
            }

            return canEdit;
        }

        #endregion

        /// <summary>
        /// A found record with a different data type throws. A found record gets its ExternalID and
        /// Notes updated, but its Name is kept. If the uid is Guid.Empty or no record is found, a
        /// new record with a fresh Guid and "{}" data is created.
        /// </summary>
        protected ListUIConfiguration GetOrCreateUiConfiguration(Guid uiConfigUid, Guid uiConfigDataTypeUid, string name, string externalId, string notes)
        {
            ListUIConfiguration uiConfig = null;

            if (uiConfigUid != Guid.Empty)
            {
                uiConfig = objectContext.GetObject<ListUIConfiguration>(uiConfigUid);

                if (uiConfig != null && uiConfig.UIConfigurationDataTypeUid != uiConfigDataTypeUid)
                {
                    throw new Exception("Data type id of item found does not match passed data type id.");
                }

                if (uiConfig != null)
                {
                    uiConfig.ExternalID = externalId;
                    uiConfig.Notes = notes;
                    if (_currentUserUid.HasValue)
                    {
                        uiConfig.LastModifiedByUid = _currentUserUid.Value;
                    }
                    return uiConfig;
                }
            }

            uiConfig = objectContext.CreateObject<ListUIConfiguration>(Guid.NewGuid());
            uiConfig.UIConfigurationDataTypeUid = uiConfigDataTypeUid;
            uiConfig.Name = name;
            uiConfig.Data = "{}";
            uiConfig.ExternalID = externalId;
            uiConfig.Notes = notes;
            if (_currentUserUid.HasValue)
            {
                uiConfig.LastModifiedByUid = _currentUserUid.Value;
            }

            return uiConfig;
        }

        protected List<UIConfigurationHistory> GetUiConfigurationHistoryRows(Guid uiConfigUid)
        {
            DynamicQualifier dyn = new DynamicQualifier();
            dyn.AppendCondition("UIConfigurationUid", DynamicQualifier.ComparisonType.Equal, uiConfigUid);

            FetchSpecification fs = new FetchSpecification(typeof(UIConfigurationHistory));
            fs.Qualifier = dyn.Qualifer;

            var htmlhist = objectContext.GetObjects<UIConfigurationHistory>(fs).ToList();
            return htmlhist;
        }

        protected UIConfigurationHistory UpdateOrCreateConfigurationHistory(ListUIConfiguration uiConfig, bool publish, JObject jsonData, bool inactive)
        {
            // A record added in this context cannot have history rows yet, so the query is
            // skipped. The record's Inactive flag is set on every path.
            bool uiConfigIsNew = uiConfig.RowState == DataRowState.Added;
            var uiConfigCurrentHistoryRows = uiConfigIsNew ? new List<UIConfigurationHistory>() : GetUiConfigurationHistoryRows(uiConfig.UIConfigurationUid);
            uiConfig.Inactive = inactive;

            if (!uiConfigCurrentHistoryRows.Any())
            {
                UIConfigurationHistory newHistory = SetupNewUiConfiguration(uiConfig, publish, null, jsonData, inactive);
                return newHistory;
            }

            var currentHistory = GetCurrentFromList(uiConfigCurrentHistoryRows, DateTime.UtcNow);
            if (currentHistory.IsPublished)
            {
                // A published row is never edited. For example, if the current row is published
                // version 3, a new row with version 4 and a fresh data row is created, and its
                // published flag comes from the argument.
                var newHistory = PreUpdate(currentHistory);
                newHistory.Version = (short)(currentHistory.Version + 1);

                newHistory.IsPublished = publish;
                newHistory.UIConfigurationHistoryData = CreateOrUpdateHistoryData(jsonData, null);
                newHistory.Inactive = inactive;

                PostUpdate(newHistory);

                return newHistory;
            }
            else
            {
                // An unpublished row is edited in place, and its version is kept. For example,
                // saving version 4 again overwrites its existing data row.
                currentHistory.IsPublished = publish;
                currentHistory.Inactive = inactive; 
                if (_currentUserUid.HasValue)
                {
                    currentHistory.LastModifiedByUid = _currentUserUid.Value;
                }
                var history_data = currentHistory.UIConfigurationHistoryData;
                history_data.Data = jsonData.ToString();
                if (_currentUserUid.HasValue)
                {
                    history_data.LastModifiedByUid = _currentUserUid.Value;
                }
                return currentHistory;
            }
        }

        protected UIConfigurationHistory SetupNewUiConfiguration(ListUIConfiguration uiConfig, bool publish, Guid? historyDataUid, JObject jsonData, bool inactive)
        {
            // The Version starts at 1. A null historyDataUid creates a new data row, and
            // UpdateOrCreateConfigurationHistory always passes null here.
            UIConfigurationHistory newUiConfigurationHistory = CreatePatientHistoryItem();
            newUiConfigurationHistory.UIConfiguration = uiConfig;
            newUiConfigurationHistory.UIConfigurationDataTypeUid = uiConfig.UIConfigurationDataTypeUid;
            newUiConfigurationHistory.Version = 1;

            newUiConfigurationHistory.IsPublished = publish;
            newUiConfigurationHistory.Inactive = inactive;
            
            UIConfigurationHistoryData history_data = CreateOrUpdateHistoryData(jsonData, historyDataUid);
            newUiConfigurationHistory.UIConfigurationHistoryData = history_data;

            return newUiConfigurationHistory;
        }

        protected UIConfigurationHistoryData CreateOrUpdateHistoryData(JObject jsonData, Guid? historyDataUid = null)
        {
            UIConfigurationHistoryData hd = null;
            if (historyDataUid == null)
            {
                hd = objectContext.CreateObject<UIConfigurationHistoryData>(Guid.NewGuid());
            }
            else
            {
                hd = objectContext.GetObject<UIConfigurationHistoryData>(historyDataUid.Value);
            }

            // jsonData must not be null because ToString is called on it. The JSON text is stored
            // as a string.
            hd.Data = jsonData.ToString();
            if (_currentUserUid.HasValue)
            {
                hd.LastModifiedByUid = _currentUserUid.Value;
            }
            return hd;
        }
    }
}
