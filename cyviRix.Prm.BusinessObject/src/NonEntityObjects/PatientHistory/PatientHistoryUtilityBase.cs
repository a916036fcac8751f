/*
 * Tracks a patient's history items of type T as chains of rows that share a GroupingUid, ordered
 * by Sequence, with IsCurrentHistoryRow marking the live row of each chain. Reads build a
 * DynamicQualifier for the patient, an optional as-of date and restricted visits, then query the
 * ObjectContext's local objects. Writes go through PreUpdate, which either edits the row in place
 * or closes it and copies it into a new row, and then PostUpdate, which stamps the visit and date
 * and may call UpdateCompleted. Timeframe helpers share one lazily created
 * TimespanControlProperties instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
	public class PatientHistoryUtilityBase<T> where T : class, IPatientHistoryItem
    {
        /// <summary>
        /// Entity map for T, used for fetch specifications, column copying and object creation; it
        /// stays null when the constructor gets testing set to true, so those members need a
        /// non-testing instance.
        /// </summary>
        private IEntityMap emap;

        #region Class Members

        protected Guid patientUid;
        protected Guid visitUid;
        protected NeoDate visitDate;
        protected ObjectContext objectContext;
		protected List<Guid> restrictedVisitUids;
        /// <summary>
        /// Set by LoadFromStoreProcedure the first time it runs with a name, so the procedure is
        /// fetched at most once per instance.
        /// </summary>
        protected bool callStoreProcedure;
        protected TimespanControlProperties tcp;
        /// <summary>
        /// Defaults to true; when false, PostUpdate still stamps the row but skips UpdateCompleted.
        /// </summary>
        protected bool allowDataBaseUpdates = true;

        #endregion

        #region Constructors
        public PatientHistoryUtilityBase(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext, List<Guid> restrictedVisitUids, bool testing = false)
        {
            this.patientUid = patientUid;
            this.visitUid = visitUid;
            this.visitDate = visitDate;
            this.objectContext = objectContext;
            this.restrictedVisitUids = restrictedVisitUids;
            if (!testing)
            {
                emap = ObjectContext.EntityMapFactory.GetMap(typeof(T), true);
            }
        }
        #endregion
        #region Protected Methods

        protected virtual void LoadFromStoreProcedure(string storeProcedureName)
        {
            // A null or empty name does nothing and leaves the flag unset, so a later call with a
            // real name can still load.
            if (!string.IsNullOrEmpty(storeProcedureName) && !callStoreProcedure)
            {
                callStoreProcedure = true;

                // ObjectContextCache gets the generic fetch; any other context uses the plain
                // FetchEntityList with the same procedure name and patient parameter.
                if (objectContext is ObjectContextCache)
                {
                    (objectContext as ObjectContextCache).FetchEntityList<IEntityObject>(storeProcedureName, "@PatientUid", patientUid);
                }
                else
                {
                    objectContext.FetchEntityList(storeProcedureName, "@PatientUid", patientUid);
                }
            }
        }

        /// <summary>
        /// Hook for subclasses to narrow queries; GetCurrentList and GetGroupHistoryList call it,
        /// while GetPatientHistoryList does not.
        /// </summary>
        protected virtual void AddAdditionalQualifier(DynamicQualifier qualifier)
        {

        }

		protected virtual DynamicQualifier CreateBasicQualifier(NeoDate asOfDate)
		{
			DynamicQualifier qualifier = new DynamicQualifier();

			// Without an as-of date there is no ActiveDate bound, so rows from every date match.
			if (asOfDate.HasValue)
			{
				qualifier.AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, asOfDate);
			}
			qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);



            // When the list is null or empty no VisitUid condition is added; otherwise the
            // NotEqual conditions and the Guid.Empty condition are built inside nested And and Or
            // groups.
            if (this.restrictedVisitUids != null && this.restrictedVisitUids.Count > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                        for (int i = 0; i < this.restrictedVisitUids.Count; i++)
                        {
                            qualifier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.NotEqual, this.restrictedVisitUids[i]);
                        }
                    qualifier.EndGroupCondition();
                    qualifier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
                qualifier.EndGroupCondition();
            }

            return qualifier;
		}

        protected virtual T CreatePatientHistoryItem()
        {
            // Create the new history object
            Type tyep = emap.ObjectType;
            // The same Guid is passed to CreateObject and stored as GroupingUid, so a new chain
            // starts from this value.
            Guid groupingUid = Guid.NewGuid();
            T phi = objectContext.CreateObject(tyep, groupingUid) as T;


            phi.PatientUid = this.patientUid;
            // The grouping uid are the same at first
            phi.GroupingUid = groupingUid;
            phi.VisitUid = this.visitUid;
            phi.IsCurrentHistoryRow = true;
            phi.ActiveDate = visitDate;

            // Sequence orders rows within a chain; this uses local time, while
            // CreateNewHistoryRowAndCopy stamps UtcNow.
            phi.Sequence = DateTime.Now;

            return phi;
        }

        protected virtual T CopyCurrentHistoryToNewHistory(T source, T destination)
        {
            string primaryKeyColumn = emap.PrimaryKeyColumn;

            // Copies every mapped column except the primary key and the two last-modified columns,
            // so the destination keeps its own key and audit stamps.
            foreach (string columnName in emap.Columns)
            {
                if (columnName != primaryKeyColumn)
                {
                    if (columnName != "LastModifiedByUid" &&
                        columnName != "LastModifiedDate")
                    {

                        object copy = source.GetProperty(columnName);

                        TimeFrame sourceTimeframe = copy as TimeFrame;
                        if (sourceTimeframe != null)
                        {
                            Guid sourceId = sourceTimeframe.TimeFrameUid;
                        }

                        destination.SetProperty(columnName, copy);

                    }
                }
            }
            return destination;
        }

        /// <summary>
        /// Closes a row as of the visit date; CreateNewHistoryRowAndCopy calls it on the old row
        /// before it builds the replacement.
        /// </summary>
        protected virtual void SetHistoryInactive(T phi)
        {
            phi.InactiveDate = visitDate;
            phi.IsCurrentHistoryRow = false;
        }
        
        protected virtual T CreateNewHistoryRowAndCopy(T existingRow, bool copyExistingRow = true)
        {
            T newHistoryRow = null;

            // Null, deleted or detached rows get no replacement, and the caller receives null.
            if (existingRow == null ||
                System.Data.DataRowState.Deleted == existingRow.RowState ||
                System.Data.DataRowState.Detached == existingRow.RowState)
            {
                return newHistoryRow;
            }

            // Read before SetHistoryInactive clears the flag, so the new row inherits whether the
            // old one was the current row.
            bool isCurrentRow = existingRow.IsCurrentHistoryRow;
            this.SetHistoryInactive(existingRow);

            // CreatePatientHistoryItem assigns a fresh GroupingUid; the copied value is
            // overwritten below with the existing row's GroupingUid so the new row joins the same
            // chain.
            newHistoryRow = CreatePatientHistoryItem();

            if (copyExistingRow)
            {
                CopyCurrentHistoryToNewHistory(existingRow, newHistoryRow);
            }
            newHistoryRow.ActiveDate = visitDate;
            newHistoryRow.GroupingUid = existingRow.GroupingUid;
            newHistoryRow.VisitUid = this.visitUid;

            newHistoryRow.Sequence = System.DateTime.UtcNow;
            newHistoryRow.InactiveDate = null;
            newHistoryRow.IsDelete = false;
            newHistoryRow.IsCurrentHistoryRow = isCurrentRow;

            newHistoryRow.LastModifiedDate = System.DateTime.Now;

            return newHistoryRow;
        }

        /// <summary>
        /// Null counts as empty, as does a timeframe whose Answer, Value and FuzzyDate are all
        /// unset; a FuzzyDate alone makes it non-empty.
        /// </summary>
        protected virtual bool IsTimeFrameEmpty(TimeFrame timeFrame)
        {
            if (timeFrame == null)
            {
                return true;
            }

            if (timeFrame.Answer == null && timeFrame.Value == null && !timeFrame.FuzzyDate.HasValue)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Returns the row itself when CanModifyHistory allows editing it in place, otherwise a new
        /// copy in the same chain, which can be null for deleted or detached rows.
        /// </summary>
        protected virtual T PreUpdate(T phi)
        {
            if (CanModifyHistory(phi))
            {
                return phi;
            }
            else
            {
                return CreateNewHistoryRowAndCopy(phi);
            }
        }

        /// <summary>
        /// Pairs with PreUpdate: UpdateNotes calls PreUpdate, changes a field, then calls this to
        /// move the row onto the current visit and date.
        /// </summary>
        protected virtual void PostUpdate(T phi)
        {
            phi.VisitUid = this.visitUid;
            phi.ActiveDate = this.visitDate;
            phi.LastModifiedDate = System.DateTime.Now;
            
            phi.Sequence = System.DateTime.Now;
            
            if (allowDataBaseUpdates)
            {
                phi.UpdateCompleted(null);
            }
        }

        /// <summary>
        /// GetGroupHistoryList sorts by Sequence descending, so index 0 is the newest row: it is
        /// reopened and made current, every older row is marked not current, and an empty chain
        /// returns null.
        /// </summary>
        protected virtual T SetMostRecentActive(Guid groupingUid)
        {
            T mostRecentitem = null;

            IEntityObjectList<T> groupList = GetGroupHistoryList(groupingUid, null);
            for (int i = 0; i < groupList.Count; i++)
            {
                T phi = groupList[i];
                if (i == 0)
                {
                    phi.InactiveDate = null;
                    phi.IsCurrentHistoryRow = true;
                    mostRecentitem = phi;
                }
                else
                {
                    phi.IsCurrentHistoryRow = false;
                }
            }

            return mostRecentitem;
        }

        /// <summary>
        /// Finds phi by primary key and returns the element after it in the list's current order;
        /// returns null when phi is absent or last.
        /// </summary>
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

        #endregion

        #region Public methods

        /// <summary>
        /// Checks run in order and the first match decides: deleted rows can't be edited, added
        /// rows can, rows of the current unfinished visit can, and anything else needs a same-day
        /// last modification plus the later conditions below.
        /// </summary>
        public virtual bool CanModifyHistory(T phi)
        {
            bool canModify = true;

            // This is false if the item is marked as delete
            if (phi.IsDelete)
            {
                return false;
            }

            // if the item is in the state of created then we are not inactivating it, 
            // so it can be modified.
            if (phi.RowState == System.Data.DataRowState.Added)
            {
                return true;
            }

            // May be null when the visit isn't loaded locally; the checks below then skip the
            // completed-visit tests.
            Visit currentVisit = objectContext.GetLocalObject(typeof(Visit), visitUid) as Visit;

            // if the history item's visit uid matches ours and the visit we're checking
            // is not completed then we can modify it as well
            if (phi.VisitUid != Guid.Empty
                && currentVisit != null
                && phi.VisitUid == visitUid
                && !currentVisit.IsCompleted)
            {
                return true;
            }

            DateTime lastModifiedDate = phi.LastModifiedDate;

            // If the last modified date is not the same day then create a new history
            if (!this.SameDay(lastModifiedDate, DateTime.Now))
            {
                canModify = false;
            }
            // If the current list is inactive, create a new history
            else if (phi.InactiveDate.HasValue)
            {
                canModify = false;
            }
            // only modify if visit dates match
            else if (phi.VisitUid == Guid.Empty)
            {
                if (phi.ActiveDate != this.visitDate)
                {
                    canModify = false;
                }
            }
            // if the visit of the current item doesn't match ours, create a new entry
            else if (visitUid != Guid.Empty && phi.VisitUid != visitUid)
            {
                canModify = false;
            }
            // Finally, if we're trying to edit something from a completed visit, make a new entry
            else if (!phi.IsCreated && currentVisit != null && currentVisit.IsCompleted)
            {
                canModify = false;
            }

            return canModify;
        }

        /// <summary>
        /// Wraps both values in NeoDate and compares those, so the result follows NeoDate equality
        /// rather than the exact DateTime values.
        /// </summary>
        public virtual bool SameDay(DateTime date1, DateTime date2)
        {
            NeoDate first = new NeoDate(date1);
            NeoDate second = new NeoDate(date2);
            if (first == second)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public virtual IEntityObjectList<T> GetCurrentList(NeoDate asOfDate, bool showingDeleted, string sortColumnName, SortDirection dir)
        {
            FetchSpecification fetchSpec = new FetchSpecification(emap);

            DynamicQualifier qualifier = CreateBasicQualifier(asOfDate);
            this.AddAdditionalQualifier(qualifier);

            // Without an as-of date the query itself keeps only rows flagged as current.
            if (!asOfDate.HasValue)
            {
                qualifier.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, true);
            }
            
            fetchSpec.Qualifier = qualifier.Qualifer;
			IEntityObjectList<T> phiList = objectContext.GetLocalObjects<T>(fetchSpec);

			IEntityObjectList<T> returnableList = ObjectContext.EntityMapFactory.CreateEntityList<T>(); 



			if(!asOfDate.HasValue)
            {
				for (int i = 0; i < phiList.Count; i++)
				{
					T phi = phiList[i];

					if (phi != null)
					{
						// Non-deleted rows with no InactiveDate are returned; when showingDeleted
						// is true every fetched row is returned, whether deleted or inactive.
						if (showingDeleted || !phi.IsDelete)
						{
							if (!phi.InactiveDate.HasValue)
							{
								returnableList.Add(phi);
								continue;
							}
						}

						if (showingDeleted)
						{
							returnableList.Add(phi);
							continue;
						}
					}
				}
			}
			else
			{
				// To get the correct current list, we need to find the most recent items that have a ActiveDate < filter date order by sequence desc
				phiList.Sort(new string[] { "GroupingUid", "Sequence" }, SortDirection.Descending);

				Guid currentGrouping = Guid.Empty;
				for (int i = 0; i < phiList.Count; i++)
				{
					T phi = phiList[i];
					if (phi != null)
					{
						// Only the first row of each GroupingUid is taken, so rows with
						// GroupingUid equal to Guid.Empty never differ from the starting value and
						// are not returned.
						if (phi.GroupingUid != currentGrouping)
						{
							if (showingDeleted)
							{
								returnableList.Add(phi);								
							}
							else if (!phi.IsDelete)
							{
								// A chain counts as current when its newest row is not deleted and
								// was either never closed or closed after the as-of date.
								if (!phi.InactiveDate.HasValue  || phi.InactiveDate > asOfDate)
								{
									returnableList.Add(phi);
								}
							}

							currentGrouping = phi.GroupingUid;
						}
					}
				}
			}


			// The grouping sort above only serves the selection; the result is re-sorted by the
			// caller's column and direction.
			returnableList.Sort(sortColumnName, dir);

            return returnableList;
        }

        public virtual IEntityObjectList<T> GetGroupHistoryList(Guid groupingUid, NeoDate asOfDate)
        {
            FetchSpecification fetchSpec = new FetchSpecification(emap);

            DynamicQualifier qualifier = CreateBasicQualifier(asOfDate);
            qualifier.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, groupingUid);
            this.AddAdditionalQualifier(qualifier);
            fetchSpec.Qualifier = qualifier.Qualifer;

            // Returns every row of one chain up to the as-of date, newest first;
            // SetMostRecentActive and PreviousHistoryItem depend on this order.
            IEntityObjectList<T> phiList = objectContext.GetLocalObjects<T>(fetchSpec);

            phiList.Sort("Sequence", SortDirection.Descending);

            return phiList;
        }

        /// <summary>
        /// Returns all rows for the patient, current or not, with no GroupingUid filter and no
        /// subclass qualifier.
        /// </summary>
        public virtual IEntityObjectList<T> GetPatientHistoryList(NeoDate asOfDate)
        {
            FetchSpecification fetchSpec = new FetchSpecification(emap);

            DynamicQualifier qualifier = this.CreateBasicQualifier(asOfDate);

            fetchSpec.Qualifier = qualifier.Qualifer;
            
            IEntityObjectList<T> phiList = objectContext.GetLocalObjects<T>(fetchSpec);
            
            return phiList;
        }

        /// <summary>
        /// Number of rows in phi's chain with ActiveDate on or before the as-of date, or in the
        /// whole chain when the date has no value.
        /// </summary>
        public virtual int HistoryCount(T phi, NeoDate asOfDate)
        {
            IEntityObjectList<T> phiList = GetGroupHistoryList(phi.GroupingUid, asOfDate);

            return phiList.Count;
        }

        public virtual void EmptyTimeframe(TimeFrame timeFrame)
        {
            this.timespanControlProperties.EmptyTimeframe(timeFrame);
        }

        public virtual void SetTimeframeValues(TimeFrame timeFrame, TimespanControlProperties properties)
        {
            // The clear marker and Guid.Empty both reset the timeframe and point it at the default
            // timeframe.
            if (properties.TimeFrameUid == SystemGuid.TimeFrame_Clear || properties.TimeFrameUid == Guid.Empty)
            {
                timeFrame.Answer = null;
                timeFrame.Value = null;
                timeFrame.FuzzyDate = null;
                timeFrame.TimeFrameUid = SystemGuid.TimeFrame_Default;
            }
            else
            {
                timeFrame.Answer = properties.ResultText;
                timeFrame.Value = properties.Value;
                timeFrame.TimeFrameUid = properties.TimeFrameUid;

                if (properties.CalculatedDateTime.HasValue)
                {
                    // Only the date part of the calculated value is stored.
                    timeFrame.FuzzyDate = new NeoDate(properties.CalculatedDateTime.Value.Date);
                }
                else
                {
                    timeFrame.FuzzyDate = null;
                }
            }
        }
        
        public virtual bool TimeFramesEqualsProperties(TimeFrame timeFrame, TimespanControlProperties properties)
        {
            return timespanControlProperties.TimeFramesEqualsProperties(timeFrame, properties);
        }

        public virtual TimespanControlProperties CreateTimespanControlProperties(Guid timeFrameUid, string timeFrameDate, string timeFrameValue, NeoDate birthDate)
        {
            TimespanControlProperties tcp = new TimespanControlProperties();

            ListTimeFrameFactory factory = new ListTimeFrameFactory(this.objectContext);
            ListTimeFrame ltf = null;
    
            // Guid.Empty falls back to the default timeframe; the loaded entry supplies the
            // display text and date-calculation settings.
            ltf = factory.FindObject(timeFrameUid != Guid.Empty ? timeFrameUid : SystemGuid.TimeFrame_Default);

            tcp.EditText = ltf.Name;
            tcp.DateTimeProperties.AddToDate = ltf.AddToDate;
            tcp.DateTimeProperties.UserBirthDate = ltf.UseBirthDate;
            tcp.DateTimeProperties.TimespanUnit = (TimespanUnits)ltf.TimespanUnitType;
            tcp.TimeFrameUid = ltf.TimeFrameUid;
            tcp.DateTimeProperties.EventDate = this.visitDate;
            tcp.DateTimeProperties.BirthDate = birthDate;

            // For calendar timeframes the date text is preferred and the value is the fallback;
            // text that DateTime.TryParse accepts is reformatted as MM/dd/yyyy, anything else
            // becomes empty, and the result is stored under the default timeframe.
            if (tcp.TimeFrameUid == SystemGuid.TimeFrame_Calendar)
            {
                tcp.Value = timeFrameDate;

                if (string.IsNullOrEmpty(tcp.Value))
                {
                    tcp.Value = timeFrameValue;
                }

                DateTime newDate = new DateTime();
                if(DateTime.TryParse(tcp.Value, out newDate))
                {
                    tcp.Value = newDate.ToString("MM/dd/yyyy");
                }
                else
                {
                    tcp.Value = "";
                }

                tcp.EditText = tcp.Value;
                tcp.TimeFrameUid = SystemGuid.TimeFrame_Default;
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
                // With no value given, a positive DefaultValue on the entry is used, otherwise
                // null.
                tcp.Value = ltf.DefaultValue > 0 ? ltf.DefaultValue.ToString() : null;
            }

            // Tests the Guid the caller passed, not the resolved one, so a calendar entry
            // rewritten to default above keeps its edit text.
            if (timeFrameUid == SystemGuid.TimeFrame_Default && string.IsNullOrEmpty(timeFrameValue))
            {
                tcp.EditText = "";
            }
            
            return tcp;
        }

        public virtual TimespanControlProperties CreateTimespanControlProperties(Guid timeFrameUid, string value, NeoDate birthDate)
        {
            TimespanControlProperties tcp = new TimespanControlProperties();
            tcp.TimeFrameUid = timeFrameUid;

            // Sets birth and event dates on the shared timespanControlProperties instance, so
            // these values persist for later calls that use it.
            timespanControlProperties.DateTimeProperties.BirthDate = birthDate;
            timespanControlProperties.DateTimeProperties.EventDate = this.visitDate;

            timespanControlProperties.SetProperties(value, tcp, objectContext);
            return tcp;
        }

        public virtual T NextHistoryItem(T phi)
        {
            // Re-sorted ascending so the row after phi is the next later one; PreviousHistoryItem
            // keeps the descending order and so gets the earlier one.
            IEntityObjectList<T> list = GetGroupHistoryList(phi.GroupingUid, null);
            list.Sort("Sequence", SortDirection.Ascending);

            return FindNextHistoryRow(phi, list);
        }

        public virtual T PreviousHistoryItem(T phi)
        {
            IEntityObjectList<T> list = GetGroupHistoryList(phi.GroupingUid, null);
            return FindNextHistoryRow(phi, list);
        }

        public virtual T MarkAsDeleted(T phi, string reason, bool createHistoryRow)
        {
            T deletedItem = null;

            string existing = "";
            // A current row is closed and copied into a new row that carries the delete flag; in
            // this branch the copied notes are replaced by the reason alone.
            if (createHistoryRow && phi.IsCurrentHistoryRow)
            {
                deletedItem = CreateNewHistoryRowAndCopy(phi);
            }
            else
            {
                // When the row is edited in place, its existing notes are appended after the
                // reason.
                if (!string.IsNullOrEmpty(phi.Notes))
                {
                    existing = " Existing notes: " + phi.Notes;
                }

                // The phi is only new for the current visit, can modify
                deletedItem = phi;
            }

            deletedItem.IsDelete = true;
            deletedItem.Notes = "Delete Reason: " + reason + existing;
            
            return deletedItem;
        }

        public virtual T DeleteRollbackHistoryItem(T phi)
        {
            // Captured before Delete so the chain can still be found and its newest remaining row
            // made current again.
            var groupingUid = phi.GroupingUid;
            phi.Delete();
            return SetMostRecentActive(groupingUid);
        }

        public virtual T UpdateNotes(T sourcePPH, string notes)
        {
            // Don't try previous visit because that would require a second PatientObjectiveHistory
            if (sourcePPH.Notes == notes)
            {
                return sourcePPH;
            }

            T pph = PreUpdate(sourcePPH);
            pph.Notes = notes;
            PostUpdate(pph);

            return pph;
        }

        #endregion

        #region Public Properties

        [Description("Sets or gets AllowDataBaseUpdates.  When true will allows method \"UpdateCompleted\" to be called on the business object.")]
        [DefaultValue(true)]
        public bool AllowDataBaseUpdates
        {
            get { return allowDataBaseUpdates; }
            set { allowDataBaseUpdates = value; }
        }

        [Description("Returns the PatientUid. readonly")]
        public Guid PatientUid { get { return patientUid; } }

        [Description("Returns the VisitUid. readonly")]
        public Guid VisitUid { get { return visitUid; } }

        [Description("Returns the VisitDate. readonly")]
        public NeoDate VisitDate { get { return visitDate; } }

        [Description("Returns the object context.")]
        public ObjectContext Context { get { return objectContext; } }

        /// <summary>
        /// Lazily creates the shared instance on first read; EmptyTimeframe,
        /// TimeFramesEqualsProperties and the three-argument CreateTimespanControlProperties all
        /// use it.
        /// </summary>
        public TimespanControlProperties timespanControlProperties
        {
            get
            {
                if (this.tcp == null)
                {
                    tcp = new TimespanControlProperties();
                }
                return this.tcp;
            }
        }
        #endregion
    }
}
