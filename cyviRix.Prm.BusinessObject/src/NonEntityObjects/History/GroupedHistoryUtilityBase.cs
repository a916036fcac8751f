using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.History
{
    /// <summary>
    /// Used on History that has multiple items with one Grouping ID
    /// </summary>
    public class GroupedHistoryUtilityBase<T> where T : class, IGroupedHistoryItem
    {
        protected IEntityMap emap;
        protected bool allowDataBaseUpdates = true;
        protected List<Guid> preUpdatedPKs;
        protected Guid groupedHistoryUid;
        protected string groupedHistoryColumnName;
        protected Guid visitUid;
        protected NeoDate visitDate;
        protected ObjectContext objectContext;
        protected List<Guid> restrictedVisitUids;
        protected bool callStoreProcedure;
        protected Guid? _currentUserUid;
        protected TimespanControlProperties tcp;

        public GroupedHistoryUtilityBase(Guid groupedHistoryUid, string groupedHistoryColumnName, Guid visitUid,
            NeoDate visitDate, ObjectContext objectContext, List<Guid> restrictedVisitUids, bool testing = false, Guid? currentUserUid = null)
        {
            // This list lives as long as the utility instance. A new instance starts a new edit
            // session, and its first update branches rows again.
            preUpdatedPKs = new();
            this.groupedHistoryUid = groupedHistoryUid;
            this.groupedHistoryColumnName = groupedHistoryColumnName;
            this.visitUid = visitUid;
            this.visitDate = visitDate;
            this.objectContext = objectContext;
            this.restrictedVisitUids = restrictedVisitUids;
            _currentUserUid = currentUserUid;
            if (testing)
            {
                return;
            }
            emap = ObjectContext.EntityMapFactory.GetMap(typeof(T), true);
        }

        protected virtual void LoadFromStoreProcedure(string storeProcedureName)
        {
            // The procedure runs at most once per instance. Later calls, or a null or empty name,
            // do nothing.
            if (!string.IsNullOrEmpty(storeProcedureName) && !callStoreProcedure)
            {
                callStoreProcedure = true;
                objectContext.FetchEntityList(storeProcedureName, new object[] { "@GroupedHistoryUid", groupedHistoryUid });
            }
        }

        /// <summary>
        /// Add any additional qualifiers required by inheritors.
        /// </summary>
        /// <param name="qualifier">The qualifier object we are creating.</param>
        protected virtual void AddAdditionalQualifier(DynamicQualifier qualifier)
        {
        }

        /// <summary>
        /// Creates a basic qualifier so they can be used in all cases.
        /// </summary>
        /// <param name="asOfDate">The date as to which the query should be run.</param>
        /// <param name="useGroupedHistoryColumn">Should we use the GroupedHistoryColumn or not.</param>
        /// <returns>The qualifier that should be used.</returns>
        protected virtual DynamicQualifier CreateBasicQualifier(NeoDate asOfDate, bool useGroupedHistoryColumn = true)
        {
            DynamicQualifier dq = new();
            // we may add in the issue date this should occur before this date
            if (asOfDate.HasValue)
            {
                dq.AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, asOfDate);
            }
            if (useGroupedHistoryColumn)
            {
                dq.AppendCondition(groupedHistoryColumnName, DynamicQualifier.ComparisonType.Equal, groupedHistoryUid);
            }

            // this means either or needs to be added
            if (restrictedVisitUids != null && restrictedVisitUids.Count > 0)
            {
                // This builds (VisitUid matches any restricted visit OR VisitUid is empty), ANDed
                // with the earlier conditions. Rows not tied to a visit are always included.
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                for (int i = 0; i < restrictedVisitUids.Count; i++)
                {
                    dq.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Like, restrictedVisitUids[i]);
                }
                dq.EndGroupCondition();
                // to combine with no visit subquery so we get all.
                dq.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
                dq.EndGroupCondition();
            }
            return dq;
        }

        /// <summary>
        /// Create a new patient history item for the record.
        /// </summary>
        /// <returns>A new history row.</returns>
        protected virtual T CreatePatientHistoryItem()
        {
            Type t = emap.ObjectType;

            Guid newGroupUid = Guid.NewGuid();
            // The new object's PK and its GroupingUid are the same value. Only the first row of a
            // group has GroupingUid == PK, and GetGroupCreatedDate depends on that.
            T phi = objectContext.CreateObject(t, new object[] { newGroupUid }) as T;
            phi.GroupedHistoryUid = groupedHistoryUid;
            phi.GroupingUid = newGroupUid;
            phi.VisitUid = visitUid;
            phi.IsCurrentHistoryRow = true;
            phi.ActiveDate = visitDate;
            phi.Sequence = DateTime.UtcNow;
            phi.CreatedDateTime = DateTime.UtcNow;
            return phi;
        }

        /// <summary>
        /// Copy the values of the current row down into the new row.
        /// </summary>
        /// <param name="source">The source item to copy from.</param>
        /// <param name="destination">The destination item to copy to.</param>
        /// <returns>A new history row.</returns>
        protected virtual T CopyCurrentHistoryToNewHistory(T source, T destination)
        {
            string primaryKeyColumn = emap.PrimaryKeyColumn;

            foreach (string column in emap.Columns)
            {
                // The key and the audit columns stay as the new row set them. Every other mapped
                // column, GroupingUid included, is copied from the source.
                if (column != primaryKeyColumn && column != "LastModifiedByUid" && column != "LastModifiedDate" &&
                    column != "CreatedDate")
                {
                    destination.SetProperty(column, source.GetProperty(column));
                }
            }
            return destination;
        }

        /// <summary>
        /// Makes phi history and not current.
        /// </summary>
        /// <param name="phi">The item we want to mark as not current.</param>
        protected virtual void SetHistoryInactive(T phi)
        {
            phi.InactiveDate = visitDate;
            phi.IsCurrentHistoryRow = false;
        }

        // creates a modified history row and copy the data from the current row.
        protected virtual T CreateNewModifiedHistoryRowAndCopy(T existingRow, bool copyExistingRow = true)
        {
            // A current row is closed and replaced. A past row gets a sibling that keeps the same
            // InactiveDate, so the copy stays inside the same closed period.
            if (existingRow.IsCurrentHistoryRow)
            {
                return CreateNewHistoryRowAndCopy(existingRow, copyExistingRow);
            }

            // Here this is always false, so the new row stays non-current like its source.
            bool isCurrent = existingRow.IsCurrentHistoryRow;
            T newRow = CreatePatientHistoryItem();
            if (copyExistingRow)
            {
                CopyCurrentHistoryToNewHistory(existingRow, newRow);
            }
            newRow.ActiveDate = visitDate;
            newRow.GroupingUid = existingRow.GroupingUid;
            newRow.VisitUid = visitUid;
            newRow.Sequence = DateTime.UtcNow;
            newRow.CreatedDateTime = DateTime.UtcNow;
            newRow.InactiveDate = existingRow.InactiveDate;
            newRow.IsDelete = false;

            newRow.IsCurrentHistoryRow = isCurrent;
            return newRow;
        }

        protected virtual T CreateNewHistoryRowAndCopy(T existingRow, bool copyExistingRow = true)
        {
            bool isCurrent = existingRow.IsCurrentHistoryRow;
            // The source is closed before the copy is made, so the copy carries its InactiveDate
            // and IsCurrentHistoryRow = false. The lines below reset both.
            SetHistoryInactive(existingRow);
            T newRow = CreatePatientHistoryItem();
            if (copyExistingRow)
            {
                CopyCurrentHistoryToNewHistory(existingRow, newRow);
            }
            newRow.ActiveDate = visitDate;
            newRow.GroupingUid = existingRow.GroupingUid;
            newRow.VisitUid = visitUid;
            newRow.Sequence = DateTime.UtcNow;
            newRow.CreatedDateTime = DateTime.UtcNow;
            // The replacement row is open-ended. Only the old row now has an end date.
            newRow.InactiveDate = null;
            newRow.IsDelete = false;

            newRow.IsCurrentHistoryRow = isCurrent;
            return newRow;
        }

        protected virtual T UpdateModifiedHistoryRow(T existingRow)
        {
            existingRow.VisitUid = visitUid;
            return existingRow;
        }

        protected virtual bool IsTimeFrameEmpty(TimeFrame timeFrame)
        {
            if (timeFrame == null)
            {
                return true;
            }
            // A time frame counts as empty only when Answer, Value and FuzzyDate are all null. A
            // null time frame is also empty.
            return timeFrame.Answer == null && timeFrame.Value == null && timeFrame.FuzzyDate == null;
        }

        protected virtual T PreUpdate(T phi)
        {
            // this uses a list of the PKs that have been updated which stops us from creating new rows for every update.
            // we need to see the new row created so we have to monitor.
            if (preUpdatedPKs.Contains(phi.PK))
            {
                // update the new item don't create a new row
                return UpdateModifiedHistoryRow(phi);
            }
            preUpdatedPKs.Add(phi.PK);
            // update the record and return
            if (phi.IsCurrentHistoryRow)
            {
                if (!CanModifyHistory(phi))
                {
                    // this is a current history row but we can't update it so create a new row.
                    T newRow = CreateNewHistoryRowAndCopy(phi);
                    // The new row's PK is recorded so that a later PreUpdate on the returned row
                    // edits it in place instead of branching again.
                    preUpdatedPKs.Add(newRow.PK);
                    return newRow;
                }
                return UpdateModifiedHistoryRow(phi);
            }
            // A non-current row is never edited directly. A copy is made for this visit and the
            // original stays as it was.
            T newModifiedHistoryRow = CreateNewModifiedHistoryRowAndCopy(phi);
            preUpdatedPKs.Add(newModifiedHistoryRow.PK);
            return newModifiedHistoryRow;
        }

        protected virtual void PostUpdate(T phi)
        {
            phi.VisitUid = visitUid;
            phi.ActiveDate = visitDate;
            phi.LastModifiedDate = DateTime.UtcNow;
            phi.Sequence = DateTime.UtcNow;
            phi.CreatedDateTime = DateTime.UtcNow;

            // With updates turned off, the row is stamped but UpdateCompleted is not called.
            if (AllowDataBaseUpdates)
            {
                phi.UpdateCompleted();
            }
        }

        /// <summary>
        /// Sets the current items in the history to a set order. The
        /// list of PKs to exclude are set to be inactive always while
        /// the rest will just have the active and inactive dates sorted
        /// accordingly and the most recent active will be set as the current.
        /// </summary>
        /// <param name="groupingUid">The group UID of the record.</param>
        /// <param name="PKsToExclude">The PKs to be set to inactive.</param>
        /// <returns>The most recent item in the history list.</returns>
        protected virtual T SetMostRecentActiveAndExcludeList(Guid groupingUid, List<Guid> PKsToExclude)
        {
            // The last row of the list (ActiveDate, then Sequence, ascending) that is not excluded
            // or already inactive becomes current. If no such row exists, null is returned.
            T currentRow = null;
            IEntityObjectList<T> historyList = GetGroupHistoryList(groupingUid, null);
            for (int i = historyList.Count - 1; i >= 0; i--)
            {
                T item = historyList[i];

                if (PKsToExclude.Contains(historyList[i].PK) || item.Inactive)
                {
                    item.IsCurrentHistoryRow = false;
                    item.Inactive = true;
                }
                else if (currentRow == null)
                {
                    item.InactiveDate = null;
                    item.IsCurrentHistoryRow = true;
                    currentRow = item;
                }
                else
                {
                    item.IsCurrentHistoryRow = false;
                }
            }
            return currentRow;
        }

        /// <summary>
        /// Sets the most recent item as the current with a blank inactive date.
        /// </summary>
        /// <param name="groupingUid">The group UID of the record.</param>
        /// <returns>The most recent item in the history list.</returns>
        protected virtual T SetMostRecentActive(Guid groupingUid)
        {
            T currentRow = null;
            IEntityObjectList<T> historyList = GetGroupHistoryList(groupingUid, null);
            for (int i = 0; i < historyList.Count; i++)
            {
                T item = historyList[i];

                if (i == historyList.Count - 1)
                {
                    item.InactiveDate = null;
                    item.IsCurrentHistoryRow = true;
                    currentRow = item;
                }
                else
                {
                    item.IsCurrentHistoryRow = false;
                }
            }
            return currentRow;
        }

        protected virtual T FindNextHistoryRow(T phi, IEntityObjectList list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (phi.PK == ((T)list[i]).PK)
                {
                    if (i + 1 < list.Count)
                    {
                        return (T)list[i + 1];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks to see if the row that was passed in can be updated.  Subclasses should provide additional checks as needed.
        /// </summary>
        public virtual bool CanModifyHistory(T phi)
        {
            bool result = true;
            if (phi.IsDelete)
            {
                return false;
            }

            // A row added in this context has not been saved yet, so it can always be edited,
            // whatever its dates or visit.
            if (((IEntityObject)phi).RowState == DataRowState.Added)
            {
                return true;
            }

            // LastModifiedDate is converted to local time before it is compared with today. Rows
            // last changed on an earlier day are never edited in place.
            DateTime localTime = phi.LastModifiedDate.ToLocalTime();
            if (!SameDay(localTime, (DateTime)NeoDate.Today))
            {
                result = false;
            }
            else if (phi.InactiveDate.HasValue)
            {
                result = false;
            }
            else if ((visitUid == Guid.Empty) && visitUid != phi.VisitUid)
            {
                result = false;
            }
            else if ((visitUid != Guid.Empty) && (phi.VisitUid != Guid.Empty) && visitUid != phi.VisitUid)
            {
                result = false;
            }
            else if (!phi.IsCreated && (visitUid != Guid.Empty))
            {
                Visit visit = objectContext.GetLocalObject(typeof(Visit), visitUid) as Visit;
                if (visit != null && visit.IsCompleted)
                {
                    result = false;
                }
            }

            return result;
        }

        public virtual bool SameDay(DateTime date1, DateTime date2)
        {
            NeoDate localDate = new(date1);
            NeoDate compareDate = new(date2);
            if (localDate == compareDate)
            {
                return true;
            }
            return false;
        }

        public virtual IEntityObjectList<T> GetCurrentList(NeoDate asOfDate, bool showingDeleted, string sortColumnName,
            SortDirection dir)
        {
            FetchSpecification fs = new(emap);
            DynamicQualifier dq = CreateBasicQualifier(asOfDate);
            // the any specifc qualifiers these become ANDED together if not null
            AddAdditionalQualifier(dq);

            // history tables need to use the inactive date because SQL Server considers a NULL greater than any date.
            if (!asOfDate.HasValue)
            {
                dq.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, true);
            }

            if (!showingDeleted)
            {
                // get those who have not been removed yet that is inActiveDate is null
                dq.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
            }
            else
            {
                // Deleted view: rows still open, or closed rows, or rows flagged IsDelete.
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                dq.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
                // to convert the date
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                // 1753-01-01 is the smallest SQL Server datetime, so this matches any non-null
                // InactiveDate.
                dq.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.GreaterThan, new NeoDate(1753, 01, 01));
                dq.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.Equal, 1);
                dq.EndGroupCondition();
                dq.EndGroupCondition();
            }
            fs.Qualifier = dq.Qualifer;
            IEntityObjectList<T> workingList = objectContext.GetLocalObjects<T>(fs);
            if (asOfDate.HasValue)
            {
                // this is the list that we return
                IEntityObjectList<T> finalList = ObjectContext.EntityMapFactory.CreateEntityList<T>();

                // sorts the items by cluster taking the most recent Sequence as the first line of the cluster.
                workingList.Sort(new PropertyComparer("GroupingUid", SortDirection.Ascending),
                    new PropertyComparer("Sequence", SortDirection.Descending));

                Guid clusterUid = Guid.Empty;
                for (int i = 0; i < workingList.Count; i++)
                {
                    T item = workingList[i];
                    if (item != null)
                    {
                        if (item.GroupingUid != clusterUid)
                        {
                            finalList.Add(item);
                        }
                        clusterUid = item.GroupingUid;
                    }
                }

                workingList = finalList;
            }

            // we sort once the history items are also sorted.
            workingList.Sort(sortColumnName, dir);

            return workingList;
        }

        public virtual T GetCurrentFromList(IEnumerable<T> historyItemList, DateTime asOfDate)
        {
            // Both ends are inclusive. When ActiveDates are equal, the later Sequence wins.
            // Returns null if no row covers the date.
            return historyItemList.Where(item => item.ActiveDate <= asOfDate &&
                    (item.InactiveDate == null || item.InactiveDate >= asOfDate)).
                OrderByDescending(item => item.ActiveDate).
                ThenByDescending(item => item.Sequence).FirstOrDefault();
        }

        public virtual IEntityObjectList<T> GetGroupHistoryList(Guid groupingUid, NeoDate asOfDate, bool useGroupedHistoryColumn = true)
        {
            FetchSpecification fs = new(emap);

            PropertyComparer activeDatePc = new("ActiveDate", SortDirection.Ascending);

            // we want the last modified Created to be the last one for sorting
            PropertyComparer sequencePc = new("Sequence", SortDirection.Ascending);

            fs.SortOrderings = new PropertyComparer[]
            {
               activeDatePc, sequencePc
            };

            DynamicQualifier dq = CreateBasicQualifier(asOfDate, useGroupedHistoryColumn);
            dq.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, groupingUid);


            // the any specific qualifiers these become ANDED together if not null
            AddAdditionalQualifier(dq);

            fs.Qualifier = dq.Qualifer;

            IEntityObjectList<T> workingList = objectContext.GetLocalObjects<T>(fs);

            return workingList;
        }

        public virtual DateTime? GetGroupCreatedDate(Guid groupingUid, bool useGroupedHistoryColumn = true)
        {
            // Only rows active on or before today are searched.
            IEntityObjectList<T> workingList = GetGroupHistoryList(groupingUid, NeoDate.Today, useGroupedHistoryColumn);

            // The first row of a group has PK == GroupingUid (see CreatePatientHistoryItem).
            // Returns null if that row is not in the filtered list.
            IGroupedHistoryItem foundItem = workingList.FirstOrDefault(x => x.GroupingUid == x.PK);
            if (foundItem == null)
            {
                return null;
            }
            return foundItem.CreatedDateTime;
        }

        /// <summary>
        /// Grabs the count of the items matching the group ID.
        /// </summary>
        /// <param name="phi">The item to pull the GroupingUid from.</param>
        /// <returns>The count of the items.</returns>
        public virtual int HistoryCount(T phi, NeoDate asOfDate)
        {
            return GetGroupHistoryList(phi.GroupingUid, asOfDate).Count;
        }

        /// <summary>
        /// Empty the values of a TimespanControlProperties.
        /// </summary>
        /// <param name="timeFrame">The timeframe we are resetting.</param>
        public virtual void EmptyTimeframe(TimeFrame timeFrame)
        {
            timespanControlProperties.EmptyTimeframe(timeFrame);
        }

        /// <summary>
        /// Sets the TimespanControl Values from the timeframe.
        /// </summary>
        /// <param name="timeFrame">The timeframe we are updating.</param>
        /// <param name="properties">The TimespanControlProperties to update.</param>
        public virtual void SetTimeframeValues(TimeFrame timeFrame, TimespanControlProperties properties)
        {
            timeFrame.Answer = properties.ResultText;
            timeFrame.Value = properties.Value;
            timeFrame.TimeFrameUid = properties.TimeFrameUid;
            if (properties.CalculatedDateTime != null)
            {
                // Only the date part is kept; the time of day is dropped.
                timeFrame.FuzzyDate = properties.CalculatedDateTime.Value.Date;
            }
            else
            {
                timeFrame.FuzzyDate = null;
            }
        }

        public virtual bool TimeFramesEqualsProperties(TimeFrame timeFrame, TimespanControlProperties properties)
        {
            return timespanControlProperties.TimeFramesEqualsProperties(timeFrame, properties);
        }

        public virtual TimespanControlProperties CreateTimespanControlProperties(Guid timeFrameUid, string timeFrameDate, string timeFrameValue, NeoDate birthDate)
        {
            TimespanControlProperties tcp = new();
            //create a timeproperty to use everywhere the control is used
            ListTimeFrameFactory ltff = new(objectContext);
            ListTimeFrame initialTimeFrame = null;
            // An empty uid falls back to the default time frame.
            initialTimeFrame = ltff.FindObject(timeFrameUid != Guid.Empty ? timeFrameUid : SystemGuid.TimeFrame_Default);

            tcp.EditText = initialTimeFrame.Name;
            tcp.DateTimeProperties.AddToDate = initialTimeFrame.AddToDate;
            tcp.DateTimeProperties.UserBirthDate = initialTimeFrame.UseBirthDate;
            tcp.DateTimeProperties.TimespanUnit = (TimespanUnits)initialTimeFrame.TimespanUnitType;
            tcp.TimeFrameUid = initialTimeFrame.TimeFrameUid;
            tcp.DateTimeProperties.EventDate = visitDate;
            tcp.DateTimeProperties.BirthDate = birthDate;

            // Calendar frames take the given date string, and birth frames take the birth date.
            // Every other frame uses the given value, or else the frame's default.
            if (tcp.TimeFrameUid == SystemGuid.TimeFrame_Calendar)
            {
                tcp.Value = timeFrameDate;
            }
            else if (tcp.TimeFrameUid == SystemGuid.TimeFrame_Birth)
            {
                tcp.Value = birthDate.ToString(CultureInfo.InvariantCulture);
            }
            else if (!string.IsNullOrEmpty(timeFrameValue))
            {
                tcp.Value = timeFrameValue;
            }
            else
            {
                // A default of zero or less gives a null value, not "0".
                tcp.Value = initialTimeFrame.DefaultValue > 0 ? initialTimeFrame.DefaultValue.ToString() : null;
            }
            return tcp;
        }

        public virtual TimespanControlProperties CreateTimespanControlProperties(Guid timeFrameUid, string value, NeoDate birthDate)
        {
            TimespanControlProperties tcp = new();
            tcp.TimeFrameUid = timeFrameUid;
            // Birth and event dates go on the shared timespanControlProperties instance, not on
            // the returned tcp. SetProperties reads them from there.
            timespanControlProperties.DateTimeProperties.BirthDate = birthDate;
            timespanControlProperties.DateTimeProperties.EventDate = visitDate;

            timespanControlProperties.SetProperties(value, tcp, objectContext);
            return tcp;
        }

        public virtual T NextHistoryItem(T phi)
        {
            // This is the row that follows phi in ActiveDate, then Sequence order. Null if phi is
            // last or not found.
            IEntityObjectList<T> modelList = GetGroupHistoryList(phi.GroupingUid, null);
            modelList.Sort(new PropertyComparer("ActiveDate", SortDirection.Ascending),
                new PropertyComparer("Sequence", SortDirection.Ascending));
            return FindNextHistoryRow(phi, modelList);
        }

        public virtual T PreviousHistoryItem(T phi)
        {
            IEntityObjectList<T> modelList = GetGroupHistoryList(phi.GroupingUid, null);
            modelList.Sort(new PropertyComparer("ActiveDate", SortDirection.Descending),
                new PropertyComparer("Sequence", SortDirection.Descending));
            return FindNextHistoryRow(phi, modelList);
        }

        public virtual T MarkAsDeleted(T phi, string reason, bool createHistoryRow)
        {
            T result = null;
            string originalNote = "";
            // A new history row is closed and replaced first, so the deletion is recorded on a new
            // row. Only the in-place path keeps the existing notes, by appending them to the
            // reason.
            if (createHistoryRow)
            {
                result = CreateNewHistoryRowAndCopy(phi);
            }
            else
            {
                if (!string.IsNullOrEmpty(phi.Notes))
                {
                    originalNote = " Existing notes: " + phi.Notes;
                }
                result = phi;
            }

            result.IsDelete = true;
            // Any earlier notes are replaced by the reason. Example: reason "dup" with notes "x"
            // gives "Delete Reason: dup Existing notes: x".
            result.Notes = "Delete Reason: " + reason + originalNote;
            return result;
        }

        public virtual T RollBackHistoryItem(T phi, bool deleteItem)
        {
            // The grouping uid is read before Delete so the group can still be found afterwards.
            Guid groupingUid = phi.GroupingUid;
            if (deleteItem)
            {
                phi.Delete();
            }

            // this should be the next one in the list which will be the one the user would want to show now
            return SetMostRecentActiveAndExcludeList(groupingUid, new List<Guid> { phi.PK });
        }

        public virtual T DeleteRollbackHistoryItem(T phi)
        {
            Guid groupingUid = phi.GroupingUid;
            phi.Delete();

            // this should be the next one in the list which will be the one the user would want to show now
            return SetMostRecentActive(groupingUid);
        }

        public virtual T UpdateNotes(T sourcePPH, string notes)
        {
            // Unchanged notes create no new history row and make no update call.
            if (sourcePPH.Notes == notes)
            {
                return sourcePPH;
            }

            T phi = PreUpdate(sourcePPH);
            phi.Notes = notes;

            PostUpdate(phi);

            return phi;
        }

        /// <summary>
        /// Sets or gets AllowDataBaseUpdates.  When true will allows method "UpdateCompleted" to
        /// be called on the business object.
        /// </summary>
        [Description(
            "Sets or gets AllowDataBaseUpdates.  When true will allows method \"UpdateCompleted\" to be called on the business object.")]
        [DefaultValue(true)]
        public bool AllowDataBaseUpdates
        {
            get => allowDataBaseUpdates;
            set => allowDataBaseUpdates = value;
        }

        [Description("Returns the GroupedHistoryUid. readonly")] public Guid GroupedHistoryUid => groupedHistoryUid;

        [Description("Returns the VisitUid. readonly")]
        public Guid VisitUid => visitUid;

        [Description("Returns the VisitDate. readonly")]
        public NeoDate VisitDate => visitDate;

        /// <summary>
        /// Returns the current Context object used by GroupedHistoryUtilityBase to search the database at design-time. readonly
        /// </summary>
        [Description("Returns the object context.")]
        public ObjectContext Context => objectContext;

        public TimespanControlProperties timespanControlProperties
        {
            get
            {
                // Created on first use and then shared by every time-frame helper on this
                // instance.
                tcp ??= new TimespanControlProperties();
                return tcp;
            }
        }
    }
}
