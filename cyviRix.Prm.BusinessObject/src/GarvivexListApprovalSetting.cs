using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Approval setting; it orders its category rel records and keeps its approval periods
    /// contiguous.
    /// </summary>
    public class GarvivexListApprovalSetting : GarvivexListApprovalSettingBase {
        public GarvivexListApprovalSetting(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        }

        /// <summary>
        /// Returns 0 when no rel records exist, which is also a valid display order, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public short LastCategoryDisplayOrder {
            get {
                GarvivexRelApprovalSettingFactory f = new GarvivexRelApprovalSettingFactory(this.context);
                IEntityObjectList<GarvivexRelApprovalSetting> c = f.Find("ApprovalSettingUid = {0}", new object[] { this.ApprovalSettingUid });
                if (c.Count == 0) {
                    return 0;
                }

                //now that we have all the rel records, sort them by the category DisplayOrder so the last one is first in the list
                c.Sort(new GarvivexRelApprovalSettingSort(false));
                //by now, c[0] should be the one with the category which has the highest DisplayOrder, which is the last one
                return c[0].ApprovalSettingCategory.DisplayOrder;
            }
        }

        /// <summary>
        /// Calculates the effective and expiration dates of all the approval period records
        /// based on the value of the IsUserModified property and certain, possible,
        /// user-entered dates
        /// </summary>
        public void ProcessApprovalPeriods() {
            //get all the related approval period records, latest effective date first
            IEntityObjectList<GarvivexApprovalPeriod> list = this.GarvivexApprovalPeriodApprovalSetting.GetSortedList("EffectiveDate", SortDirection.Descending);
            // An empty list leaves nothing to adjust.
            int count = list.Count;
            if (count <= 0) return;

            // The list is sorted latest first, so index 0 is the current period, and its
            // expiration is cleared so it stays open-ended.
            GarvivexApprovalPeriod obj = list[0];
            //the latest period gets no expiration date
            DateTime earliestEffectiveDate = obj.EffectiveDate;
            if (!obj.IsDBNullValue("ExpirationDate")) {
                obj.SetProperty("ExpirationDate", null); //calling SetProperty() this way effectively sets the value to DBNull
            }

            // Each later period (firstObj) bounds the one before it (obj), walking back in time
            // one pair at a time.
            if (count > 1) {
                //loop through the rest of the list, going back in time
                for (int i = 1; i < count; i++) {
                    GarvivexApprovalPeriod firstObj = (GarvivexApprovalPeriod)list[i - 1];
                    obj = (GarvivexApprovalPeriod)list[i];

                    if (!obj.IsDBNullValue("EffectiveDate")) {
                        //touch member properties to make sure they have values assigned
                        obj.EffectiveDate = obj.EffectiveDate;
                    }
                    if (!obj.IsDBNullValue("ExpirationDate")) {
                        //touch member properties to make sure they have values assigned
                        obj.ExpirationDate = obj.ExpirationDate;
                    }
                    if (!firstObj.IsDBNullValue("EffectiveDate")) {
                        //touch member properties to make sure they have values assigned
                        firstObj.EffectiveDate = firstObj.EffectiveDate;
                    }
                    if (!firstObj.IsDBNullValue("ExpirationDate")) {
                        //touch member properties to make sure they have values assigned
                        firstObj.ExpirationDate = firstObj.ExpirationDate;
                    }

                    // When true, the later period's start was moved to follow this period's
                    // user-entered end, so this end must not be overwritten.
                    bool previousAdjusted = false;
                    if (obj.IsUserModified && !obj.IsDBNullValue("ExpirationDate")) {
                        //this object has been modified by the user and has a valid expiration date
                        if (firstObj.IsDBNullValue("ExpirationDate") || DateTime.Compare(obj.ExpirationDate.AddDays(1), firstObj.ExpirationDate) < 0) {
                            //keep the user-entered expiration date and move the effective date of the later object
                            //to the expiration date of the current object + 1 day
                            firstObj.EffectiveDate = obj.ExpirationDate.AddDays(1);
                            previousAdjusted = true;
                        }
                    }

                    // Default case: a period ends the day before the later one starts, for example
                    // a later start of March 10 gives an end of March 9.
                    if (!previousAdjusted) {
                        //set the expiration date of the current object to the effective date of the later object - 1 day
                        obj.ExpirationDate = firstObj.EffectiveDate.AddDays(-1);
                    }

                    // Moves the start back until it is not after the end, so no period has a
                    // negative span.
                    while (DateTime.Compare(obj.ExpirationDate, obj.EffectiveDate) < 0) {
                        //just to be safe
                        obj.EffectiveDate = obj.EffectiveDate.AddDays(-1);
                    }
                }
            }
        }
    }
}
