/*
 * Links an approval setting to a category and a procedure, adding display properties that can also
 * be fetched by name through GetProperty, plus an in-memory flag for rows shown as category
 * headers; header rows never count as complete and take their description from the category.
 * Display order runs per approval setting and category: each move swaps with whichever records
 * hold the target slot, found by a query on this object's context, while LastDisplayOrder and
 * FirstDisplayOrderItem read the two ends of that sequence. GarvivexRelApprovalSettingSort orders
 * these records so GarvivexListApprovalSetting can find its last category.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class GarvivexRelApprovalSetting : GarvivexRelApprovalSettingBase, ICategoryHeader {
        /// <summary>
        /// Kept on this object and not read from the row; callers mark header rows through
        /// IsCategoryHeader.
        /// </summary>
        private bool _isCategoryHeader;

        public GarvivexRelApprovalSetting(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        }

        public override object GetProperty(string propName) {
            #region get additional properties
            // Names are matched exactly and case-sensitively; all others fall through to the base
            // lookup.
            if (propName == "IsCategoryHeader")
                return IsCategoryHeader;
            if (propName == "LastDisplayOrder")
                return LastDisplayOrder;
            if (propName == "CategoryCodePanelInactive")
                return CategoryCodePanelInactive;
            if (propName == "ChargeReference")
                return ChargeReference;
            if (propName == "ApprovalSettingCategoryID")
                return ApprovalSettingCategoryID;
            if (propName == "Description")
                return Description;
            #endregion

            return base.GetProperty(propName);
        }

        public override bool IsComplete {
            get {
                // A header row never reports complete, whatever the base says.
                return base.IsComplete && !IsCategoryHeader;
            }
        }

        public bool FirstDisplayOrderItem(bool IncludeInactive) {
            GarvivexRelApprovalSettingFactory f = new GarvivexRelApprovalSettingFactory(this.context);
            string q = "ApprovalSettingUid = {0} AND ApprovalSettingCategoryUid = {1}";
            object[] o = new object[] { this.ApprovalSettingUid, this.ApprovalSettingCategoryUid };
            // With IncludeInactive false, records with Inactive set are left out of the search.
            if (!IncludeInactive) {
                q += " AND Inactive = 0";
            }
            Qualifier qual = Qualifier.Format(q, o);
            FetchSpecification fs = new FetchSpecification(f.EntityMap, qual, 1); //use a max of 1 - we just want the first in the list
            //PropertyComparer in ascending order
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) };
            IEntityObjectList<GarvivexRelApprovalSetting> list = f.Find(fs);

            // True when this record is the lowest-ordered one found, and also true when the search
            // returns nothing.
            return list.Count > 0 ? this.Equals(list[0]) : true;
        }

        public void IncrementDisplayOrder() {
            int currentDisplayOrder = this.DisplayOrder;
            int newDisplayOrder = currentDisplayOrder + 1;
            //find any object with the new display order value within this parent and approval object category proper
            GarvivexRelApprovalSettingFactory f = new GarvivexRelApprovalSettingFactory(this.context);
            // Swap: with this record at 2, every record at 3 under the same setting and category
            // drops to 2 and this one rises to 3; if none is at 3, only this one moves.
            IEntityObjectList<GarvivexRelApprovalSetting> existingList = f.Find("ApprovalSettingUid = {0} AND ApprovalSettingCategoryUid = {1} AND DisplayOrder = {2}",
                new object[] { this.ApprovalSettingUid, this.ApprovalSettingCategoryUid, newDisplayOrder });
            foreach (GarvivexRelApprovalSetting rel in existingList) {
                rel.DisplayOrder = currentDisplayOrder;
            }

            this.DisplayOrder = newDisplayOrder;
        }

        public void DecrementDisplayOrder() {
            int currentDisplayOrder = this.DisplayOrder;
            int newDisplayOrder = currentDisplayOrder - 1;
            // From 0 the target -1 is clamped to a swap of slots 1 and 0: records at 0 go to 1,
            // and since this one matches that query too, the final assignment puts it back at 0.
            if (newDisplayOrder < 0) {
                currentDisplayOrder = 1;
                newDisplayOrder = 0;
            }

            //find any object with the new display order value within this parent and approval object category proper
            GarvivexRelApprovalSettingFactory f = new GarvivexRelApprovalSettingFactory(this.context);
            IEntityObjectList<GarvivexRelApprovalSetting> existingList = f.Find("ApprovalSettingUid = {0} AND ApprovalSettingCategoryUid = {1} AND DisplayOrder = {2}",
                new object[] { this.ApprovalSettingUid, this.ApprovalSettingCategoryUid, newDisplayOrder });
            foreach (GarvivexRelApprovalSetting rel in existingList) {
                rel.DisplayOrder = currentDisplayOrder;
            }

            this.DisplayOrder = newDisplayOrder;
        }

        public string ChargeReference {
            get {
                // A null or unlisted posting type reports "Financials".
                switch (PostingTypeNull) {
                    case (int)GarvivexRelApprovalSettingAccountingTypeType.Financials:
                        return "Financials";
                    case (int)GarvivexRelApprovalSettingAccountingTypeType.Reference:
                        return "Reference";
                    default:
                        return "Financials";
                }
            }
        }

        public string ApprovalSettingCategoryID {
            get {
                GarvivexListApprovalSettingCategory rec = ApprovalSettingCategory;
                if (rec == null)
                    return "";

                // Prefers the category's ExternalID, then its Name; a missing category, or both
                // values empty, gives an empty string.
                if (!string.IsNullOrEmpty(rec.ExternalID)) {
                    return rec.ExternalID;
                }

                string id = "";
                if (!string.IsNullOrEmpty(rec.Name)) {
                    id = rec.Name;
                }

                return id;
            }
        }

        public override string Description {
            get {
                // Header text is the category name, or "(none)" if it is blank, with the value
                // code name appended in parentheses without a space when AddValueCode is set, e.g.
                // "A(B)".
                if (this.IsCategoryHeader) {
                    GarvivexListApprovalSettingCategory cat = ApprovalSettingCategory;
                    if (cat == null)
                        return "";

                    string descr = "";
                    if (string.IsNullOrEmpty(cat.Name)) {
                        descr = "(none)";
                    } else {
                        descr = cat.Name;
                    }

                    if (cat.AddValueCode) {
                        Guid valueCodeUid = cat.ValueCodeUid;
                        ListValueCode valueCode = cat.ValueCode;
                        if (valueCode != null && !string.IsNullOrEmpty(valueCode.Name)) {
                            descr += string.Format("({0})", valueCode.Name);
                        }
                    }

                    return descr;
                }

                // Non-header rows use the base description.
                return base.Description;
            }
        }

        #region ICategoryHeader Members
        public bool IsCategoryHeader {
            get {
                return _isCategoryHeader;
            }
            set {
                _isCategoryHeader = value;
            }
        }

        /// <summary>
        /// Returns the last (highest) display order value
        /// for rel records tied to this same approval setting
        /// and category. This method assumes that this rel record
        /// has an approval setting and category already associated
        /// with it - basically, only call this from a category header
        /// </summary>
        public int LastDisplayOrder {
            get {
                //get a list of the other rel records with the same approval setting as this one
                GarvivexRelApprovalSettingFactory f = new GarvivexRelApprovalSettingFactory(this.context);
                IEntityObjectList<GarvivexRelApprovalSetting> c = f.Find("ApprovalSettingUid = {0} AND ApprovalSettingCategoryUid = {1}",
                    new object[] { this.ApprovalSettingUid, this.ApprovalSettingCategoryUid });

                // No matching records gives 0; otherwise records at 1, 4 and 2 give 4 after the
                // descending sort.
                if (c.Count == 0) return 0;

                //now that we have all the rel records, sort them by the DisplayOrder so the last one is first in the list
                c.Sort("DisplayOrder", SortDirection.Descending);
                return c[0].DisplayOrder;
            }
        }

        /// <summary>
        /// True if either the procedure code or category object
        /// associated with this approval setting is Inactive.
        /// </summary>
        public bool CategoryCodePanelInactive {
            get {
                // A missing category or procedure counts as active.
                return (
                    this.ApprovalSettingCategory != null && this.ApprovalSettingCategory.Inactive
                    ) || (
                    this.Procedure != null && this.Procedure.Inactive
                    );
            }
        }
        #endregion ICategoryHeader Members
    }

    /// <summary>
    /// Comparer for GarvivexRelApprovalSetting objects only, since other types fail the casts. Its
    /// keys, in order, are category presence, category DisplayOrder, category uid, then the
    /// record's own DisplayOrder.
    /// </summary>
    public class GarvivexRelApprovalSettingSort : System.Collections.IComparer {
        /// <summary>
        /// Ascending unless the bool constructor is given false.
        /// </summary>
        private bool _ascending = true;

        public GarvivexRelApprovalSettingSort() {
        }

        public GarvivexRelApprovalSettingSort( bool bAscending ) {
            this._ascending = bAscending;
        }

        int System.Collections.IComparer.Compare( object x, object y ) {
            GarvivexRelApprovalSetting val1 = (GarvivexRelApprovalSetting)x;
            GarvivexRelApprovalSetting val2 = (GarvivexRelApprovalSetting)y;

            // Records with no ApprovalSettingCategory sort before those that have one.
            GarvivexListApprovalSettingCategory cat1 = val1.ApprovalSettingCategory;
            GarvivexListApprovalSettingCategory cat2 = val2.ApprovalSettingCategory;
            int rval = (cat1 != null).CompareTo(cat2 != null);
            // Category keys are compared only when both records have one; two records without a
            // category go straight to their own order.
            if (rval == 0 && cat1 != null) {
                rval = cat1.DisplayOrder.CompareTo(cat2.DisplayOrder);
                if (rval == 0) {
                    // The uid tie-break keeps the records of two categories that share a
                    // DisplayOrder in separate runs instead of mixing them.
                    rval = cat1.ApprovalSettingCategoryUid.CompareTo(cat2.ApprovalSettingCategoryUid);
                }
            }
            if (rval == 0) {
                rval = val1.DisplayOrder.CompareTo(val2.DisplayOrder);
            }

            // Descending flips every nonzero result, so the highest category order comes first and
            // records without a category go last;
            // GarvivexListApprovalSetting.LastCategoryDisplayOrder reads c[0] on that basis.
            if (_ascending) return rval;
            else {
                if (rval != 0) {
                    return -rval;
                }
                return rval;
            }
        }
    }
}
